/*
 * Looks up a member's stored password in t_huiyuan_faka by card number, name or phone, and shows
 * it in a red label. Each textbox's Enter event ticks its matching radio button, and each radio
 * button's Click moves focus to its textbox, which keeps choice and input paired. The query runs
 * from the Query button or the Enter key. For a card lookup whose stored card type is 射频卡, it
 * first reads the card through DcCardfei and replaces the typed number with the one read.
 * folseControl holds the last clicked textbox so the keyboard button can send focus back there.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace 洗衣收银软件普及版.顾客管理
{
    public class G_huiyuanmima : Form
    {
        /// <summary>
        /// Database helper that every query in bt_chaxun_Click goes through.
        /// </summary>
        local_class local = new local_class();

        /// <summary>
        /// This instance opens, reads and closes the reader, but the card number comes back through
        /// the static DcCardfei.vipCard.
        /// </summary>
        DcCardfei dccardfei = new DcCardfei();//射频卡

        #region 构造函数
        //构造函数
        public G_huiyuanmima()
        {
            InitializeComponent();
        }

        #endregion

        #region 查询方式
        //进入输入框时选中对应的查询方式
        private void tb_xingming_Enter(object sender, EventArgs e)
        {
            // All three textboxes share this Enter handler, so the sender's Name decides which
            // radio button gets ticked.
            TextBox ll = (TextBox)sender;
            if (ll.Name == tb_xingming.Name)
            {
                rb_xingming.Checked = true;
            }
            else if (ll.Name == tb_dianhua.Name)
            {
                rb_dianhua.Checked = true;
            }
            else if (ll.Name == tb_kahao.Name)
            {
                rb_kahao.Checked = true;
            }


        }
        //查询方式选择
        private void rb_kahao_Click(object sender, EventArgs e)
        {
            RadioButton ll = (RadioButton)sender;
            // Matches on the radio button's Text, including the two spaces. If that Text is edited
            // in the designer, no branch matches and focus stays put.
            if (ll.Text == "卡  号")
            {
                tb_kahao.Focus();
            }
            else if (ll.Text == "姓  名")
            {
                tb_xingming.Focus();
            }
            else if (ll.Text == "电  话")
            {
                tb_dianhua.Focus();
            }
        }
        //转义查询条件中的单引号
        private static string SqlText(string text)
        {
            // Trims the text, then doubles each single quote so the value fits inside the '...'
            // literal. Example: " O'Neil " becomes "O''Neil".
            return text.Trim().Replace("'", "''");
        }


        #endregion

        #region 界面事件
        //界面事件
        private void G_huiyuanmima_Load(object sender, EventArgs e)
        {
            LoadData();
            // Set before focusing so the keyboard button has a target even before any textbox is
            // clicked.
            folseControl = tb_kahao;
            tb_kahao.Focus();
            
        }
        //加载数据
        private void LoadData()
        {
            DataSet ds = local.p_dataset("select  * from t_huiyuan_faka where huiyuan_kahao<>''", "t_huiyuan_faka");
        }
        //查询函数
        private void bt_chaxun_Click(object sender, EventArgs e)
        {
            
            DataSet ds = null;
            string password = "";
            // The checked radio button picks the column to search. If none is checked, password
            // stays "" and later shows as 无.
            if (rb_kahao.Checked)
            {
                if (tb_kahao.Text.Trim() != "")
                {
                    // The card-type check runs only when the card box is not blank and
                    // p_dataIsNull returns nonzero for a matching row with guashi=0.
                    if (local.p_dataIsNull("select  id from  t_huiyuan_faka  where huiyuan_kahao='" + SqlText(tb_kahao.Text) + "' and guashi=0 ") != 0)
                    {
                        string faka_leiixng = local.p_fieldvalue("select  faka_leixing from  t_huiyuan_faka  where huiyuan_kahao='" + SqlText(tb_kahao.Text) + "' and guashi=0 ", "t_huiyuan_faka", "faka_leixing");
                        if (faka_leiixng == "射频卡")//如果是射频卡
                        {
                            // Init, read and exit run in that order. ExitIC is reached whether or
                            // not a card was read.
                            dccardfei.InitIC();//初始化射频卡
                            dccardfei.readCard2();
                            // The typed number is overwritten before the password query below, so
                            // that query searches with whatever the reader returned.
                            tb_kahao.Text = DcCardfei.vipCard;
                            if (DcCardfei.vipCard == "" || DcCardfei.vipCard == null)
                            {
                                local.info_message("请出示卡，将卡放在读卡器上！");    
                            }
                            dccardfei.ExitIC();
                        }
                    }
                }
                // huiyuan_kahao<>'' limits the lookup to rows that have a card number.
                // p_fieldvalue takes the huiyuan_mima column from the result.
                password = local.p_fieldvalue("select  huiyuan_mima from t_huiyuan_faka where huiyuan_kahao<>''  and  huiyuan_kahao='" + SqlText(tb_kahao.Text) + "'", "t_huiyuan_faka", "huiyuan_mima");
            }
            else if (rb_xingming.Checked)
            {
                password = local.p_fieldvalue("select  huiyuan_mima from t_huiyuan_faka where huiyuan_kahao<>''  and  huiyuan_xingming='" + SqlText(tb_xingming.Text) + "'", "t_huiyuan_faka", "huiyuan_mima");
            }
            else if (rb_dianhua.Checked)
            {
                password = local.p_fieldvalue("select  huiyuan_mima from t_huiyuan_faka where huiyuan_kahao<>''  and  huiyuan_shouji='" + SqlText(tb_dianhua.Text) + "'", "t_huiyuan_faka", "huiyuan_mima"); 
            }
            
            // An empty or null result becomes 无, the same text the label starts with, so a miss
            // looks like the initial state.
            if (password == "" || password == null)
            {
                password = "无";
            }
            lab_mima.Text = password;

        }
        //退出函数
        private void bt_esc_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //虚拟键盘
        private void button4_Click(object sender, EventArgs e)
        {
            GongGongData.GetJianPan();//输出虚拟键盘
            // Focus returns to the last clicked textbox, or to tb_kahao if none has been clicked
            // since Load.
            folseControl.Focus();
        }
        //设置返回值
        private void SetText(string rtn)
        {
            if (control != null)
            {
                //txb //textbox
                TextBox txb = control as TextBox;
                if (txb != null)
                {
                    txb.Text = rtn;
                }
                else
                {
                    //nud //NumericUpDown
                    NumericUpDown nud = control as NumericUpDown;
                    if (nud != null)
                    {
                        decimal value = Convert.ToDecimal(rtn);
                        if (value <= 100.0M)
                            nud.Value = value;
                        else
                            nud.Value = 100M;
                    }
                    else
                    {
                        //cob //combobox
                        ComboBox cob = control as ComboBox;
                        if (cob != null)
                        {
                            cob.Text = rtn;
                        }
                    }
                }
            }
        }

        private void tb_kahao_Click(object sender, EventArgs e)
        {
            // Each textbox Click records itself as the focus target for the keyboard button.
            folseControl = tb_kahao;
        }

        private void tb_xingming_Click(object sender, EventArgs e)
        {
            folseControl = tb_xingming;
        }

        private void tb_dianhua_Click(object sender, EventArgs e)
        {
            folseControl = tb_dianhua;
        }

        private Control folseControl = null;
        private Control control = null;

        #endregion

        #region 窗体设计

        private System.ComponentModel.IContainer components = null;

        private DataColumn dataColumn5;
        private DataColumn dataColumn4;
        private DataColumn dataColumn6;
        private DataColumn dataColumn8;
        private DataColumn dataColumn7;
        private DataColumn dataColumn3;
        private DataSet dataSet1;
        private DataTable dataTable1;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private DataColumn dataColumn15;
        private DataColumn dataColumn16;
        private DataColumn dataColumn17;
        private DataColumn dataColumn18;
        private GroupBox gb_chaxun;
        private Button bt_esc;
        private Button bt_chaxun;
        private TextBox tb_xingming;
        private TextBox tb_kahao;
        private TextBox tb_dianhua;
        private RadioButton rb_dianhua;
        private RadioButton rb_xingming;
        private RadioButton rb_kahao;
        private Label label1;
        private Label lab_mima;
        private Button button4;

        /// <summary>
        /// Disposes designer components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton ties Enter to the query and CancelButton ties Esc to closing. rb_kahao
        /// starts checked, so card lookup is the default. The three textboxes share one Enter
        /// handler, and the three radio buttons share one Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataColumn5 = new DataColumn();
            this.dataColumn4 = new DataColumn();
            this.dataColumn6 = new DataColumn();
            this.dataColumn8 = new DataColumn();
            this.dataColumn7 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.dataSet1 = new DataSet();
            this.dataTable1 = new DataTable();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn9 = new DataColumn();
            this.dataColumn10 = new DataColumn();
            this.dataColumn11 = new DataColumn();
            this.dataColumn12 = new DataColumn();
            this.dataColumn13 = new DataColumn();
            this.dataColumn14 = new DataColumn();
            this.dataColumn15 = new DataColumn();
            this.dataColumn16 = new DataColumn();
            this.dataColumn17 = new DataColumn();
            this.dataColumn18 = new DataColumn();
            this.gb_chaxun = new GroupBox();
            this.button4 = new Button();
            this.lab_mima = new Label();
            this.label1 = new Label();
            this.bt_esc = new Button();
            this.bt_chaxun = new Button();
            this.tb_xingming = new TextBox();
            this.tb_kahao = new TextBox();
            this.tb_dianhua = new TextBox();
            this.rb_dianhua = new RadioButton();
            this.rb_xingming = new RadioButton();
            this.rb_kahao = new RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.gb_chaxun.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "xiaofei_cishu";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "xiaofei_jine";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "zuihou_xiaofeishijian";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "ka_name";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "huiyuan_kahao";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "huiyuan_shouji";
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18});
            this.dataTable1.TableName = "t_huiyuan_faka";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "huiyuan_id";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "huiyuan_xingming";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "ka_yue";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "faka_shijian";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "xingbie";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "kadazhelv";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "faka_shoufei";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "chongzhi_jine";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "zengkuan_jine";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "faka_leixing";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "ka_keyongfei";
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "huiyuan_mima";
            // 
            // gb_chaxun
            // 
            this.gb_chaxun.Controls.Add(this.button4);
            this.gb_chaxun.Controls.Add(this.lab_mima);
            this.gb_chaxun.Controls.Add(this.label1);
            this.gb_chaxun.Controls.Add(this.bt_esc);
            this.gb_chaxun.Controls.Add(this.bt_chaxun);
            this.gb_chaxun.Controls.Add(this.tb_xingming);
            this.gb_chaxun.Controls.Add(this.tb_kahao);
            this.gb_chaxun.Controls.Add(this.tb_dianhua);
            this.gb_chaxun.Controls.Add(this.rb_dianhua);
            this.gb_chaxun.Controls.Add(this.rb_xingming);
            this.gb_chaxun.Controls.Add(this.rb_kahao);
            this.gb_chaxun.Location = new Point(14, 1);
            this.gb_chaxun.Margin = new Padding(3, 4, 3, 4);
            this.gb_chaxun.Name = "gb_chaxun";
            this.gb_chaxun.Padding = new Padding(3, 4, 3, 4);
            this.gb_chaxun.Size = new Size(394, 209);
            this.gb_chaxun.TabIndex = 4;
            this.gb_chaxun.TabStop = false;
            // 
            // button4
            // 
            this.button4.Image = 洗衣收银软件普及版.Properties.Resources.QQ图片20131206092203;
            this.button4.Location = new Point(269, 156);
            this.button4.Margin = new Padding(3, 4, 3, 4);
            this.button4.Name = "button4";
            this.button4.Size = new Size(86, 39);
            this.button4.TabIndex = 22;
            this.button4.Text = "键盘";
            this.button4.TextAlign = ContentAlignment.MiddleRight;
            this.button4.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // lab_mima
            // 
            this.lab_mima.AutoSize = true;
            this.lab_mima.ForeColor = Color.Red;
            this.lab_mima.Location = new Point(95, 169);
            this.lab_mima.Name = "lab_mima";
            this.lab_mima.Size = new Size(24, 16);
            this.lab_mima.TabIndex = 8;
            this.lab_mima.Text = "无";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(16, 169);
            this.label1.Name = "label1";
            this.label1.Size = new Size(40, 16);
            this.label1.TabIndex = 7;
            this.label1.Text = "密码";
            // 
            // bt_esc
            // 
            this.bt_esc.DialogResult = DialogResult.Cancel;
            this.bt_esc.Location = new Point(269, 95);
            this.bt_esc.Margin = new Padding(3, 4, 3, 4);
            this.bt_esc.Name = "bt_esc";
            this.bt_esc.Size = new Size(86, 39);
            this.bt_esc.TabIndex = 6;
            this.bt_esc.Text = "退出";
            this.bt_esc.UseVisualStyleBackColor = true;
            this.bt_esc.Click += new EventHandler(this.bt_esc_Click);
            // 
            // bt_chaxun
            // 
            this.bt_chaxun.Location = new Point(269, 27);
            this.bt_chaxun.Margin = new Padding(3, 4, 3, 4);
            this.bt_chaxun.Name = "bt_chaxun";
            this.bt_chaxun.Size = new Size(86, 39);
            this.bt_chaxun.TabIndex = 6;
            this.bt_chaxun.Text = "查询";
            this.bt_chaxun.UseVisualStyleBackColor = true;
            this.bt_chaxun.Click += new EventHandler(this.bt_chaxun_Click);
            // 
            // tb_xingming
            // 
            this.tb_xingming.Location = new Point(91, 68);
            this.tb_xingming.Margin = new Padding(3, 4, 3, 4);
            this.tb_xingming.Name = "tb_xingming";
            this.tb_xingming.Size = new Size(116, 26);
            this.tb_xingming.TabIndex = 4;
            this.tb_xingming.Click += new EventHandler(this.tb_xingming_Click);
            this.tb_xingming.Enter += new EventHandler(this.tb_xingming_Enter);
            // 
            // tb_kahao
            // 
            this.tb_kahao.Location = new Point(91, 18);
            this.tb_kahao.Margin = new Padding(3, 4, 3, 4);
            this.tb_kahao.Name = "tb_kahao";
            this.tb_kahao.Size = new Size(116, 26);
            this.tb_kahao.TabIndex = 3;
            this.tb_kahao.Click += new EventHandler(this.tb_kahao_Click);
            this.tb_kahao.Enter += new EventHandler(this.tb_xingming_Enter);
            // 
            // tb_dianhua
            // 
            this.tb_dianhua.Location = new Point(91, 121);
            this.tb_dianhua.Margin = new Padding(3, 4, 3, 4);
            this.tb_dianhua.Name = "tb_dianhua";
            this.tb_dianhua.Size = new Size(116, 26);
            this.tb_dianhua.TabIndex = 5;
            this.tb_dianhua.Click += new EventHandler(this.tb_dianhua_Click);
            this.tb_dianhua.Enter += new EventHandler(this.tb_xingming_Enter);
            // 
            // rb_dianhua
            // 
            this.rb_dianhua.AutoSize = true;
            this.rb_dianhua.Location = new Point(11, 122);
            this.rb_dianhua.Margin = new Padding(3, 4, 3, 4);
            this.rb_dianhua.Name = "rb_dianhua";
            this.rb_dianhua.Size = new Size(74, 20);
            this.rb_dianhua.TabIndex = 0;
            this.rb_dianhua.Text = "电  话";
            this.rb_dianhua.UseVisualStyleBackColor = true;
            this.rb_dianhua.Click += new EventHandler(this.rb_kahao_Click);
            // 
            // rb_xingming
            // 
            this.rb_xingming.AutoSize = true;
            this.rb_xingming.Location = new Point(11, 70);
            this.rb_xingming.Margin = new Padding(3, 4, 3, 4);
            this.rb_xingming.Name = "rb_xingming";
            this.rb_xingming.Size = new Size(74, 20);
            this.rb_xingming.TabIndex = 0;
            this.rb_xingming.Text = "姓  名";
            this.rb_xingming.UseVisualStyleBackColor = true;
            this.rb_xingming.Click += new EventHandler(this.rb_kahao_Click);
            // 
            // rb_kahao
            // 
            this.rb_kahao.AutoSize = true;
            this.rb_kahao.Checked = true;
            this.rb_kahao.Location = new Point(11, 22);
            this.rb_kahao.Margin = new Padding(3, 4, 3, 4);
            this.rb_kahao.Name = "rb_kahao";
            this.rb_kahao.Size = new Size(74, 20);
            this.rb_kahao.TabIndex = 0;
            this.rb_kahao.TabStop = true;
            this.rb_kahao.Text = "卡  号";
            this.rb_kahao.UseVisualStyleBackColor = true;
            this.rb_kahao.Click += new EventHandler(this.rb_kahao_Click);
            // 
            // G_huiyuanmima
            // 
            this.AcceptButton = this.bt_chaxun;
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CancelButton = this.bt_esc;
            this.ClientSize = new Size(425, 230);
            this.Controls.Add(this.gb_chaxun);
            this.Font = new Font("宋体", 12F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_huiyuanmima";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "会员密码";
            this.Load += new EventHandler(this.G_huiyuanmima_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.gb_chaxun.ResumeLayout(false);
            this.gb_chaxun.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
