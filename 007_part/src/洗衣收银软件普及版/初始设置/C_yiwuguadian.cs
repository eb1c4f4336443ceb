/*
 * Manages garment hanging areas kept in the t_yiwuguadian table, where every slot is its own row
 * holding the area name, a slot number, an in-use flag, a linked-computer flag and a serial port.
 * On load the form lists the machine's serial ports and fills the grid through Load_data, which
 * groups rows by area and then runs further per-area queries for the used count, the computer flag
 * and the port. Adding goes through the checks in bt_add_Click and then Inset_gudian, which saves
 * the new slot rows and reloads the grid. The grid's clear and delete button columns change rows
 * by area name and also reload. All database work goes through the local_class helper, with text
 * values passed through SqlText before they are placed in SQL.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace 洗衣收银软件普及版.初始设置
{
    /// <summary>
    /// Form for the garment hanging areas: each area is stored as one t_yiwuguadian row per slot,
    /// so an area's slot count is its row count.
    /// </summary>
    public class C_yiwuguadian : Form
    {
        public C_yiwuguadian()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shared helper instance used for every query, update, insert and message box on this
        /// form.
        /// </summary>
        local_class local_class= new local_class();
       /// <summary>
       /// Becomes true once a clear is confirmed, or as soon as the delete button is clicked, even
       /// if that delete is then refused or cancelled.
       /// </summary>
       bool del_clear_quadian = false;  // 是否有删除  清空挂点操作
      /// <summary>
      /// The keyboard button returns focus here; clicking the name box or the slot count box
      /// switches it to that control.
      /// </summary>
      Control folseControl =null;//记录键盘对应输入控件
      /// <summary>
      /// Target that SetText writes into; while it is null, SetText does nothing.
      /// </summary>
      Control control = null;

      /// <summary>
      /// Doubles single quotes so a value can sit inside a quoted SQL literal; null becomes an
      /// empty string.
      /// </summary>
      private static string SqlText(string value)
      {
          // For example, O'Neil becomes O''Neil, so the quote no longer ends the literal.
          return value == null ? "" : value.Replace("'", "''");
      }

      /// <summary>
      /// Rebuilds the grid from scratch, one row per area, so it can be called after every add,
      /// clear or delete.
      /// </summary>
      private void Load_data()
      {
          // Clearing first matters because each call appends a fresh row per area, so without it
          // every reload would duplicate the list.
          dataSet1.Tables[0].Rows.Clear();
      // No filter on shifou_zhanyong here, so guadian counts every slot in the area, used or not.
      string   var = "select quyu,count(yijiahao)as guadian    from t_yiwuguadian     group by  quyu " ; // and shifou_zhanyong='未占用'  去掉此条件，统计已经占用部分
       DataSet  ds= local_class.p_dataset(var,"t_yiwuguadian");
          for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
          {
              DataRow dr = dataSet1.Tables[0].NewRow();
              dr["quyu"] = ds.Tables[0].Rows[i]["quyu"].ToString();
              dr["guadian"] = ds.Tables[0].Rows[i]["guadian"].ToString();
              // Used slots are counted by a separate query per area; an empty result is shown as
              // 0.
              string linjianguadiansu = local_class.p_fieldvalue("select count(yijiahao)as zhanyong_guadian  from t_yiwuguadian where quyu='" + SqlText(dr["quyu"].ToString())
                  + "' and shifou_zhanyong='占用'", "t_yiwuguadian", "zhanyong_guadian").ToString();
              if (linjianguadiansu == "") linjianguadiansu = "0";
              // Takes the value from a single row of the area; all slots of an area are written
              // with the same value by Inset_gudian, so any row serves. An empty value is shown as
              // 否.
              string linjianzuosheping = local_class.p_fieldvalue("select  shifou_DianNao  from t_yiwuguadian where quyu='" + SqlText(dr["quyu"].ToString())
                  + "'", "t_yiwuguadian", "shifou_DianNao").ToString();
              if (linjianzuosheping == "") linjianzuosheping = "否";
              // Read from one row of the area, like the computer flag; an empty port stays empty
              // in the grid.
              string linjianchuankou = local_class.p_fieldvalue("select portNum  from t_yiwuguadian where quyu='" + SqlText(dr["quyu"].ToString())
                  + "'", "t_yiwuguadian", "portNum").ToString();
              dr["yiyong_guadian"] = linjianguadiansu;
              dr["lianjieidannao"] = linjianzuosheping;
              dr["chuankou"] = linjianchuankou;
              // These fields are bound to the two button columns, so each row's buttons show this
              // text.
              dr["shanchu"] = "删除";
              dr["qingkong"] = "清空";
              dataSet1.Tables[0].Rows.Add(dr);
          }
          // The designer's grid columns pick their values from this table by DataPropertyName.
          dgv_guadian.DataSource=dataSet1.Tables[0].DefaultView;

}
      /// <summary>
      /// Checks run in order: name present, name unused, port unused (only when a port is picked),
      /// slot count above zero; the first failure stops the add.
      /// </summary>
      private void bt_add_Click(object sender, EventArgs e)
      {
          if (tb_quyuname.Text.Trim() == "")
          {
              local_class.info_message("请输入区域名称!");
          }
          else if ( local_class.p_dataIsNull("select id from t_yiwuguadian where quyu='" + SqlText(tb_quyuname.Text.Trim())
              + "'")!=0)
          {
              local_class.info_message("区域名称不能重复");
              tb_quyuname.Focus();
              tb_quyuname.SelectAll();
          }
          else
          {
              // An empty port skips the port check, so any number of areas may be saved with no
              // port.
              if (cmbAllPorts.Text.Trim()!="")
              {
                  if (local_class.p_dataIsNull("select id from t_yiwuguadian where portNum='" + SqlText(cmbAllPorts.Text.Trim())
                  + "'") != 0)
                  {
                      local_class.info_message("通讯端口不能重复");
                      cmbAllPorts.Focus();
                      cmbAllPorts.SelectAll();
                      // Returns straight away so that no rows are written for a port already tied
                      // to another area.
                      return;
                  }
              }
              // The designer leaves Minimum at its default of 0, so this branch only catches zero.
              if (num_guadianshu.Value <= 0)
              {
                  local_class.info_message("请输入挂点数");
                  num_guadianshu.Focus();
              }
              else
              {
                  Inset_gudian();
                  local_class.info_message("区域添加成功");
              }
          }
      }
      /// <summary>
      /// Writes one row per slot, numbered from 1, all marked 未占用 and carrying the same computer
      /// and port settings. For example, 3 slots in area A gives rows A/1, A/2 and A/3.
      /// </summary>
      private void Inset_gudian()
      {
         // The existing rows are loaded so the new rows share the table's column order (quyu,
         // yijiahao, shifou_zhanyong, shifou_DianNao, portNum), which dr[0] to dr[4] below follow.
         DataSet ds=
          local_class.p_dataset("select quyu,yijiahao,shifou_zhanyong,shifou_DianNao,portNum from t_yiwuguadian","t_yiwuguadian");
          // num_guadianshu.Value is capped at 2000 by the designer, so one add writes at most 2000
          // rows.
          for (int i = 1; i <= num_guadianshu.Value; i++)
          {
              DataRow dr = ds.Tables[0].NewRow();
              dr[0] = tb_quyuname.Text.Trim();
              dr[1] = i;
              dr[2] = "未占用";
              dr[3] = cmbLianJieDianNao.Text.Trim();
              dr[4] = cmbAllPorts.Text.Trim();
              ds.Tables[0].Rows.Add(dr);

          }
          // Only the new rows are in the Added state; the rows that were loaded stay Unchanged.
          local_class.inset_guadian(ds);
          // Reloads so the new area appears in the grid with its slot count.
          Load_data();

      }
      private void bt_esc_Click(object sender, EventArgs e)
      {
          this.Close();
      }
      private void C_yiwuguadian_Load(object sender, EventArgs e)
      {
          // Turns off the WinForms check for control access from other threads for this whole
          // process, not just this form.
          Control.CheckForIllegalCrossThreadCalls = false;
          Load_data();
          this.tb_quyuname.Focus();
          // The keyboard button gives focus back to this control, so it must not be null before
          // that button is first clicked.
          this.folseControl = tb_quyuname;
          // Only ports present when the form loads are listed; a port attached later needs the
          // form to be opened again.
          string[] allPorts = System.IO.Ports.SerialPort.GetPortNames();//获取电脑串口列表

          //绑定在comboBox里面
          cmbAllPorts.Items.Clear();
          for (int i = 0; i < allPorts.Length; i++)
          {
              cmbAllPorts.Items.Add(allPorts[i]);
          }
      }



      private void dgv_guadian_CurrentCellChanged(object sender, EventArgs e)
      {

      }
      /// <summary>
      /// The clear and delete buttons are told apart by the header text of the clicked column, so
      /// renaming those headers stops them from working.
      /// </summary>
      private void dgv_guadian_CellClick(object sender, DataGridViewCellEventArgs e)
      {
          // MultiSelect is off and selection is full-row, so at most one row is selected here.
          if (dgv_guadian.SelectedRows.Count > 0)
          {
              // A click on a header row or on the row header column has an index of -1 and does
              // nothing.
              if (e.ColumnIndex == -1 || e.RowIndex == -1)
                  return;
              // Cells[0] is the area-name column, so moving grid columns changes which value the
              // clear and delete queries use.
              string quyu_value = dgv_guadian.SelectedRows[0].Cells[0].Value.ToString();
              string bt_name= this.dgv_guadian.Columns[e.ColumnIndex].HeaderText;
              if (bt_name== "清空")
              {
                  // The query is not limited to the clicked area, so the prompt appears whenever
                  // any area has a used slot.
                  if ( local_class.p_dataIsNull("select id from t_yiwuguadian where  shifou_zhanyong='占用' ")!=0)
                  {
                      if (DialogResult.OK == MessageBox.Show("确定要清空该区域所有挂点吗？", "软件提示",
                     MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                      {
                          // Only the in-use flags are reset; the slot rows and their numbers stay,
                          // so the area's total slot count is unchanged.
                          local_class.p_exen("update t_yiwuguadian  set   shifou_zhanyong='未占用'   where  quyu='" + SqlText(quyu_value) + "'");
                          del_clear_quadian = true;
                          local_class.info_message("挂点清空完成");
                      }
                  }
                 
                 // Reloads even if the user cancels, so the used-slot counts always match the
                 // database.
                 Load_data();
              }
              else if (bt_name== "删除")
              {
                  del_clear_quadian = true;
                  // An area is only deleted when none of its slots are in use.
                  if ( local_class.p_dataIsNull("select id from t_yiwuguadian where    quyu='"+SqlText(quyu_value)+"'  and shifou_zhanyong='占用' ")!=0)
                  {
                      this.local_class.info_message("此区域有衣物，请先清空该区域衣物，再删除该区域");
                  }
                  else 
                  {
                      if (DialogResult.OK == MessageBox.Show("确定要删除该区域吗？", "软件提示",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                      {
                          // Deletes every slot row of the area at once, since the area exists only
                          // as those rows.
                          local_class.p_exen("delete  from  t_yiwuguadian  where  quyu='" + SqlText(quyu_value) + "'");
                          
                         // Garment records that pointed at the deleted area are left with an empty
                         // area name.
                         this.local_class.p_exen("update t_yiwuxinxi set quyu='' where quyu='"+SqlText(quyu_value)+"'");

                          local_class.info_message("挂点删除完成");
                      }
                  }
                  Load_data();
              }
          }
      }

        /// <summary>
        /// Works whichever control has focus, because the designer sets KeyPreview, so the form
        /// sees Escape first.
        /// </summary>
        private void C_yiwuguadian_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            GongGongData.GetJianPan();  //调用键盘

             // Focus goes to whichever of the name box or the slot count box was clicked last, the
             // name box by default.
             this.folseControl.Focus();
        }
        /// <summary>
        /// Writes keyboard text into the control that matches its type. A NumericUpDown is capped
        /// at 100 here, below the designer's maximum of 2000. Text that is not a number makes
        /// Convert.ToDecimal throw.
        /// </summary>
        private void SetText(string rtn)
        {
            if (control != null)
            { 
                TextBox txb = control as TextBox;
                if (txb!= null)
                {
                    txb.Text = rtn;
                    return;
                }
                NumericUpDown tsDown = control as NumericUpDown;
                if (tsDown != null)
                {
                    // For example, "150" sets the value to 100 and "40" sets 40.
                    decimal sum = Convert.ToDecimal(rtn);
                    if (sum <= 100)
                        tsDown.Value = sum;
                    else
                        tsDown.Value = 100;
                    return;
                }

                ComboBox cb = control as ComboBox;
                if (cb != null)
                {
                     cb.Text = rtn;
                    return;
                }
            }
        }

        private void tb_quyuname_Click(object sender, EventArgs e)
        {
            this.folseControl = tb_quyuname;
        }

        private void num_guadianshu_Click(object sender, EventArgs e)
        {
            this.folseControl = num_guadianshu;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Any value other than 是 disables and empties the port box, so areas not linked to a
        /// computer are saved with no port.
        /// </summary>
        private void cmbLianJieDianNao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A blank or typed value other than 是 also disables the port box, not only choosing 否.
            if (cmbLianJieDianNao.Text.Trim() != "是")
            {
                cmbAllPorts.Enabled = false;
                cmbAllPorts.Text = "";
            }
            else
            {
                cmbAllPorts.Enabled = true;
            }
            
        }

        private void button3_Click(object sender, EventArgs e)
        {
                // ShowDialog keeps this form blocked until the test window closes.
                FrmChuanSongXianTest sons = new FrmChuanSongXianTest();
                sons.ShowDialog();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Also modal, so this form waits until the setup window closes.
            FrmShuSongXianSet shusongxian = new FrmShuSongXianSet();
            shusongxian.ShowDialog();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container, which owns toolTip1, before the base form
        /// cleans up its controls.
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
        /// The header texts 清空 and 删除 set here must match the strings that dgv_guadian_CellClick
        /// compares, and each DataPropertyName must match a column of dt_yiwuguadian for
        /// Load_data's values to show.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.num_guadianshu = new System.Windows.Forms.NumericUpDown();
            this.dgv_guadian = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guadian = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yiyong_guadian = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bt_qingkong = new System.Windows.Forms.DataGridViewButtonColumn();
            this.bt_shanchu = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataSet1 = new System.Data.DataSet();
            this.dt_yiwuguadian = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.bt_add = new System.Windows.Forms.Button();
            this.tb_quyuname = new System.Windows.Forms.ComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbLianJieDianNao = new System.Windows.Forms.ComboBox();
            this.cmbAllPorts = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.num_guadianshu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_guadian)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_yiwuguadian)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "区域名称";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(234, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "本区挂点个数";
            // 
            // num_guadianshu
            // 
            this.num_guadianshu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.num_guadianshu.Location = new System.Drawing.Point(331, 14);
            this.num_guadianshu.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.num_guadianshu.Name = "num_guadianshu";
            this.num_guadianshu.Size = new System.Drawing.Size(118, 23);
            this.num_guadianshu.TabIndex = 1;
            this.num_guadianshu.Click += new System.EventHandler(this.num_guadianshu_Click);
            // 
            // dgv_guadian
            // 
            this.dgv_guadian.AllowUserToAddRows = false;
            this.dgv_guadian.AllowUserToDeleteRows = false;
            this.dgv_guadian.BackgroundColor = System.Drawing.SystemColors.Info;
            this.dgv_guadian.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_guadian.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.guadian,
            this.yiyong_guadian,
            this.Column2,
            this.Column3,
            this.bt_qingkong,
            this.bt_shanchu});
            this.dgv_guadian.Location = new System.Drawing.Point(13, 104);
            this.dgv_guadian.MultiSelect = false;
            this.dgv_guadian.Name = "dgv_guadian";
            this.dgv_guadian.ReadOnly = true;
            this.dgv_guadian.RowHeadersWidth = 20;
            this.dgv_guadian.RowTemplate.Height = 23;
            this.dgv_guadian.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_guadian.ShowRowErrors = false;
            this.dgv_guadian.Size = new System.Drawing.Size(826, 324);
            this.dgv_guadian.TabIndex = 3;
            this.dgv_guadian.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_guadian_CellClick);
            this.dgv_guadian.CurrentCellChanged += new System.EventHandler(this.dgv_guadian_CurrentCellChanged);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.DataPropertyName = "quyu";
            this.Column1.HeaderText = "区域名称";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // guadian
            // 
            this.guadian.DataPropertyName = "guadian";
            this.guadian.HeaderText = "挂点个数";
            this.guadian.Name = "guadian";
            this.guadian.ReadOnly = true;
            // 
            // yiyong_guadian
            // 
            this.yiyong_guadian.DataPropertyName = "yiyong_guadian";
            this.yiyong_guadian.HeaderText = "已用挂点";
            this.yiyong_guadian.Name = "yiyong_guadian";
            this.yiyong_guadian.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "lianjieidannao";
            this.Column2.HeaderText = "连接电脑";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "chuankou";
            this.Column3.HeaderText = "通讯串口";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // bt_qingkong
            // 
            this.bt_qingkong.DataPropertyName = "qingkong";
            this.bt_qingkong.FillWeight = 60F;
            this.bt_qingkong.HeaderText = "清空";
            this.bt_qingkong.Name = "bt_qingkong";
            this.bt_qingkong.ReadOnly = true;
            this.bt_qingkong.Text = "清空";
            // 
            // bt_shanchu
            // 
            this.bt_shanchu.DataPropertyName = "shanchu";
            this.bt_shanchu.FillWeight = 60F;
            this.bt_shanchu.HeaderText = "删除";
            this.bt_shanchu.Name = "bt_shanchu";
            this.bt_shanchu.ReadOnly = true;
            this.bt_shanchu.Text = "删除";
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dt_yiwuguadian});
            // 
            // dt_yiwuguadian
            // 
            this.dt_yiwuguadian.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn4,
            this.dataColumn5});
            this.dt_yiwuguadian.TableName = "t_yiwuguadian";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "quyu";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "guadian";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "yiyong_guadian";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "lianjieidannao";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "chuankou";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "qingkong";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "shanchu";
            // 
            // bt_add
            // 
            this.bt_add.Location = new System.Drawing.Point(623, 9);
            this.bt_add.Name = "bt_add";
            this.bt_add.Size = new System.Drawing.Size(91, 32);
            this.bt_add.TabIndex = 4;
            this.bt_add.Text = "添加";
            this.bt_add.UseVisualStyleBackColor = true;
            this.bt_add.Click += new System.EventHandler(this.bt_add_Click);
            // 
            // tb_quyuname
            // 
            this.tb_quyuname.FormattingEnabled = true;
            this.tb_quyuname.Items.AddRange(new object[] {
            "输送线",
            "输送线2",
            "A区",
            "B区",
            "C区",
            "西服区",
            "大衣区",
            "布草区"});
            this.tb_quyuname.Location = new System.Drawing.Point(79, 16);
            this.tb_quyuname.Name = "tb_quyuname";
            this.tb_quyuname.Size = new System.Drawing.Size(149, 21);
            this.tb_quyuname.TabIndex = 0;
            this.tb_quyuname.Click += new System.EventHandler(this.tb_quyuname_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(745, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 31);
            this.button1.TabIndex = 16;
            this.button1.Text = "退出";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 17;
            this.label3.Text = "连接电脑";
            // 
            // cmbLianJieDianNao
            // 
            this.cmbLianJieDianNao.FormattingEnabled = true;
            this.cmbLianJieDianNao.Items.AddRange(new object[] {
            "是",
            "否"});
            this.cmbLianJieDianNao.Location = new System.Drawing.Point(79, 51);
            this.cmbLianJieDianNao.Name = "cmbLianJieDianNao";
            this.cmbLianJieDianNao.Size = new System.Drawing.Size(149, 21);
            this.cmbLianJieDianNao.TabIndex = 18;
            this.cmbLianJieDianNao.SelectedIndexChanged += new System.EventHandler(this.cmbLianJieDianNao_SelectedIndexChanged);
            // 
            // cmbAllPorts
            // 
            this.cmbAllPorts.Enabled = false;
            this.cmbAllPorts.FormattingEnabled = true;
            this.cmbAllPorts.Location = new System.Drawing.Point(331, 51);
            this.cmbAllPorts.Name = "cmbAllPorts";
            this.cmbAllPorts.Size = new System.Drawing.Size(118, 21);
            this.cmbAllPorts.TabIndex = 20;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(262, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 14);
            this.label4.TabIndex = 19;
            this.label4.Text = "通讯串口";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(623, 47);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(91, 30);
            this.button3.TabIndex = 21;
            this.button3.Text = "测试输送线";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Image = global::洗衣收银软件普及版.Properties.Resources.QQ图片20131206092203;
            this.button2.Location = new System.Drawing.Point(510, 9);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(99, 32);
            this.button2.TabIndex = 15;
            this.button2.Text = "键盘";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(510, 47);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(99, 31);
            this.button4.TabIndex = 22;
            this.button4.Text = "输送线设置";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // C_yiwuguadian
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(850, 440);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.cmbAllPorts);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbLianJieDianNao);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.tb_quyuname);
            this.Controls.Add(this.bt_add);
            this.Controls.Add(this.dgv_guadian);
            this.Controls.Add(this.num_guadianshu);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("宋体", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "C_yiwuguadian";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "衣物挂点设置";
            this.Load += new System.EventHandler(this.C_yiwuguadian_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.C_yiwuguadian_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.num_guadianshu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_guadian)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_yiwuguadian)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown num_guadianshu;
        private System.Windows.Forms.DataGridView dgv_guadian;
        /// <summary>
        /// Holds the single table, dt_yiwuguadian, that Load_data rebuilds and the grid displays.
        /// </summary>
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dt_yiwuguadian;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Windows.Forms.Button bt_add;
        private System.Windows.Forms.ComboBox tb_quyuname;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbLianJieDianNao;
        private System.Windows.Forms.ComboBox cmbAllPorts;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn guadian;
        private System.Windows.Forms.DataGridViewTextBoxColumn yiyong_guadian;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewButtonColumn bt_qingkong;
        private System.Windows.Forms.DataGridViewButtonColumn bt_shanchu;
        private System.Windows.Forms.Button button4;
    }
}
