using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace 洗衣收银软件普及版
{
    public class F_ruanjian_zhuce : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox tb_jiqixinxi;
        private TextBox tb_dianming;
        private TextBox tb_luming;
        private TextBox tb_zhucema;
        private Button bt_zhuce;
        private Button bt_esc;
        private IContainer components = null;

        public F_ruanjian_zhuce()
        {
            InitializeComponent();
        }

        private void bt_zhuce_Click(object sender, EventArgs e)
        {
            zhuce();
        }

        private void bt_esc_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void zhuce()
        {
            if (tb_jiqixinxi.Text.Trim() == "")
            {
                MessageBox.Show("机器信息不能为空！", "系统提示");
                tb_jiqixinxi.Focus();
            }
            else if (tb_dianming.Text.Trim() == "")
            {
                MessageBox.Show("企业名称不能为空！", "系统提示");
                tb_dianming.Focus();
            }
            else if (tb_luming.Text.Trim() == "")
            {
                MessageBox.Show("企业代码不能为空！", "系统提示");
                tb_luming.Focus();
            }
            else if (tb_zhucema.Text.Trim() == "")
            {
                MessageBox.Show("注册码不能为空！", "系统提示");
                tb_zhucema.Focus();
            }
            else
            {
               
                    if (MessageBox.Show("确认当前的系统日期正确吗？一旦注册时间将不能修改！", "退出提示", MessageBoxButtons.OKCancel,MessageBoxIcon.Question) == DialogResult.Cancel)
                    {
                        MessageBox.Show("系统时间:" + DateTime.Now.ToString(), "系统提示");
                    }
                
                        string dase = tb_dianming.Text.Trim() + tb_jiqixinxi.Text.Trim() + tb_luming.Text.Trim();
                        byte[] source = Encoding.Default.GetBytes(dase);//将字符编码为一个字节序列

                        MD5 md5 = new MD5CryptoServiceProvider();
                        byte[] crypto = md5.ComputeHash(source);//计算source的hash值，存储在crypto中                                                              

                       string zhuma = BitConverter.ToString(crypto);//BitConverter是格式转换类，源中间用“-”隔开 
                        zhuma = zhuma.Replace("-", "").Substring(0, 8);
                        tb_zhucema.Text = zhuma;
            }
        }

        private string Du_YingPanID()
        {
            string strID = GetHardId.AtapiDevice.GetHddInfo(0).SerialNumber;
            return strID;
        }

        private void F_ruanjian_zhuce_Load(object sender, EventArgs e)
        {
            string str = Du_YingPanID();
            tb_jiqixinxi.Text = str;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.tb_jiqixinxi = new TextBox();
            this.tb_dianming = new TextBox();
            this.tb_luming = new TextBox();
            this.tb_zhucema = new TextBox();
            this.bt_zhuce = new Button();
            this.bt_esc = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(26, 43);
            this.label1.Name = "label1";
            this.label1.Size = new Size(63, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "企业名称";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(26, 11);
            this.label2.Name = "label2";
            this.label2.Size = new Size(63, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "机器信息";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(26, 76);
            this.label3.Name = "label3";
            this.label3.Size = new Size(63, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "企业代码";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(26, 108);
            this.label4.Name = "label4";
            this.label4.Size = new Size(63, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "注 册 码";
            // 
            // tb_jiqixinxi
            // 
            this.tb_jiqixinxi.Location = new Point(94, 8);
            this.tb_jiqixinxi.Name = "tb_jiqixinxi";
            this.tb_jiqixinxi.Size = new Size(174, 23);
            this.tb_jiqixinxi.TabIndex = 1;
            // 
            // tb_dianming
            // 
            this.tb_dianming.Location = new Point(94, 40);
            this.tb_dianming.Name = "tb_dianming";
            this.tb_dianming.Size = new Size(174, 23);
            this.tb_dianming.TabIndex = 1;
            // 
            // tb_luming
            // 
            this.tb_luming.Location = new Point(94, 73);
            this.tb_luming.Name = "tb_luming";
            this.tb_luming.Size = new Size(174, 23);
            this.tb_luming.TabIndex = 1;
            // 
            // tb_zhucema
            // 
            this.tb_zhucema.Location = new Point(94, 105);
            this.tb_zhucema.Name = "tb_zhucema";
            this.tb_zhucema.Size = new Size(174, 23);
            this.tb_zhucema.TabIndex = 1;
            // 
            // bt_zhuce
            // 
            this.bt_zhuce.Location = new Point(68, 134);
            this.bt_zhuce.Name = "bt_zhuce";
            this.bt_zhuce.Size = new Size(75, 32);
            this.bt_zhuce.TabIndex = 2;
            this.bt_zhuce.Text = "注册";
            this.bt_zhuce.UseVisualStyleBackColor = true;
            this.bt_zhuce.Click += new EventHandler(this.bt_zhuce_Click);
            // 
            // bt_esc
            // 
            this.bt_esc.Location = new Point(182, 134);
            this.bt_esc.Name = "bt_esc";
            this.bt_esc.Size = new Size(75, 32);
            this.bt_esc.TabIndex = 2;
            this.bt_esc.Text = "退出";
            this.bt_esc.UseVisualStyleBackColor = true;
            this.bt_esc.Click += new EventHandler(this.bt_esc_Click);
            // 
            // F_ruanjian_zhuce
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(313, 177);
            this.Controls.Add(this.bt_esc);
            this.Controls.Add(this.bt_zhuce);
            this.Controls.Add(this.tb_zhucema);
            this.Controls.Add(this.tb_luming);
            this.Controls.Add(this.tb_dianming);
            this.Controls.Add(this.tb_jiqixinxi);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new Font("宋体", 10F);
            this.Name = "F_ruanjian_zhuce";
            this.Text = "洗衣收银软件普及版";
            this.Load += new EventHandler(this.F_ruanjian_zhuce_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
