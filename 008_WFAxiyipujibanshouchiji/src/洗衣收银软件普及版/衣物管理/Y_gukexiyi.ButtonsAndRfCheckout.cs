/*
 * Handles the garment-intake side of the Y_gukexiyi form: building touch buttons from database
 * rows, writing the chosen garment and its attributes into the dgv_shouyilist grid, and
 * cross-filling a member's name and phone. A category click runs YiWuXinXi_Load to build garment
 * buttons. A garment click (btn_Click) adds a row to ds_shouyi and opens the service attribute
 * page. Attribute pages are built by ShuXing_Load, and btnShuXing_Click writes each chosen value
 * into grid columns 4 to 9. The shared field yiwu_shuxing names the active attribute page and
 * picks both the query column and the grid column, while the *HuanCun fields cache query results
 * across clicks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using 洗衣收银软件普及版.订单;
using 洗衣收银软件普及版.基础设置;
using 洗衣收银软件普及版;

namespace 洗衣收银软件普及版.衣物管理
{
    public partial class Y_gukexiyi : Form
    {
		#region  按键

		/// <summary>
		/// Lays a combo box over the current cell when it is in the 区域 or 挂点号 column, and hides
		/// both combos for any other column. GetCellDisplayRectangle is called with cutOverflow
		/// false, so the combo takes the cell's full size even when the cell is partly scrolled out
		/// of view.
		/// </summary>
		private void dgv_shouyilist_SelectionChanged(object sender, EventArgs e)
        {
            // During grid rebinding or clearing there can be no current cell, and every step below
            // reads from it.
            if (dgv_shouyilist.CurrentCell == null)
            {
                return;
            }
            Rectangle r;
            if (dgv_shouyilist.Columns[dgv_shouyilist.CurrentCell.ColumnIndex].HeaderText == "区域")
            {
                r = this.dgv_shouyilist.GetCellDisplayRectangle(dgv_shouyilist.CurrentCell.ColumnIndex, dgv_shouyilist.CurrentCell.RowIndex, false);
                int h = quyu_cbb.Items.Count;
                this.quyu_cbb.Visible = true;
                this.yijiahao_cbb.Visible = false;
                this.quyu_cbb.Left = r.Left;
                this.quyu_cbb.Top = r.Top;
                quyu_cbb.Width = r.Width;
                quyu_cbb.Height = r.Height;
                // The grid cell is set read-only so the value is picked through the overlaid combo
                // rather than typed into the cell.
                dgv_shouyilist["quyu", dgv_shouyilist.CurrentCell.RowIndex].ReadOnly = true;
                // FindString returns -1 when no item starts with the cell text, and an index of -1
                // leaves the combo with nothing selected.
                this.quyu_cbb.SelectedIndex = this.quyu_cbb.FindString(dgv_shouyilist.CurrentCell.Value.ToString());
            }
            else if (dgv_shouyilist.Columns[dgv_shouyilist.CurrentCell.ColumnIndex].HeaderText == "挂点号")
            {
                r = this.dgv_shouyilist.GetCellDisplayRectangle(dgv_shouyilist.CurrentCell.ColumnIndex, dgv_shouyilist.CurrentCell.RowIndex, false);
                this.quyu_cbb.Visible = false;
                this.yijiahao_cbb.Left = r.Left;
                this.yijiahao_cbb.Top = r.Top;
                this.yijiahao_cbb.Width = r.Width;
                this.yijiahao_cbb.Height = r.Height;
                this.yijiahao_cbb.Visible = true;
                this.yijiahao_cbb.SelectedIndex = this.yijiahao_cbb.FindString(dgv_shouyilist.CurrentCell.Value.ToString());
                // As with the 区域 branch, the cell is read-only so the value comes from
                // yijiahao_cbb.
                dgv_shouyilist["yijiahao", dgv_shouyilist.CurrentCell.RowIndex].ReadOnly = true;
            }
            else
            {
                this.quyu_cbb.Visible = false;
                this.yijiahao_cbb.Visible = false;
            }
            ClearSelect_Item();
        }

        /// <summary>
        /// Restores the print-count combo from the 收衣现金 column of the first PrintNummber row.
        /// SetPrint writes the same cell back as the combo's SelectedIndex in text form, so the
        /// stored value must parse as an int within the combo's item range.
        /// </summary>
        private void LoadPrint()
        {
            DataSet ds = this.local_class.GetPint_Nummber();
            this.cbb_dayin.SelectedIndex = int.Parse( ds.Tables["PrintNummber"].Rows[0]["收衣现金"].ToString());
        }

        /// <summary>
        /// Mirror of LoadPrint: it fetches the same DataSet, changes only the 收衣现金 cell of row 0,
        /// and hands the whole set back to SetPint_Nummber.
        /// </summary>
        private void SetPrint()
        {
            DataSet ds = this.local_class.GetPint_Nummber();
            ds.Tables["PrintNummber"].Rows[0]["收衣现金"] = this.cbb_dayin.SelectedIndex.ToString();
            this.local_class.SetPint_Nummber(ds);
        }

        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {

        }

        private void panel2_MouseEnter(object sender, System.EventArgs e)
        {

        }

        private void lv_yanse_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
        }

        private void dgv_shouyilist_MouseHover(object sender, System.EventArgs e)
        {
           
        }

        private void dgv_shouyilist_MouseLeave(object sender, System.EventArgs e)
        {
            // Hide is called with the form as the window, matching the window the tooltip is
            // expected to have been shown on.
            this.toolTip1.Hide(this);
        }

        private void btshepin_jiezhang_Click(object sender, System.EventArgs e)
        {
            
        }

        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Switches the right side to the garment page. A null sender only swaps the panels and
        /// returns, which lets code show the garment panel without changing highlights or reloading
        /// buttons.
        /// </summary>
        private void bt_YiWuType_Click(object sender, EventArgs e)
        {
            this.plYiWu.Visible = true;
            this.plFuWu.Visible = false;
            this.plABC.Visible = false;
            if (sender==null)
            {
                return;
            }
            this.tableShuXing.Visible = false;
            this.tableLayoutPanel1.Visible = true;
            // Turning AutoScroll off and back on makes panel4 recompute its scroll area for the
            // newly shown table.
            this.panel4.AutoScroll = false;
            this.panel4.AutoScroll = true;
            // All six attribute buttons go back to the light orange (255,192,128) before the
            // clicked category button is painted dark orange (255,128,0). Only one button looks
            // selected at a time.
            this.bt_fuwuxiangmu.BackColor = Color.FromArgb(255, 192, 128);
            this.bt_xiaci.BackColor = Color.FromArgb(255, 192, 128);
            this.bt_yanse.BackColor = Color.FromArgb(255, 192, 128);
            this.bt_pinpai.BackColor = Color.FromArgb(255, 192, 128);
            this.bt_tezheng.BackColor = Color.FromArgb(255, 192, 128);
            this.bt_fujian.BackColor = Color.FromArgb(255, 192, 128);

            Button bt = ((Button)sender);
            bt.BackColor = Color.FromArgb(255, 128, 0);
            // The category comes from the button text. The parameterless YiWuXinXi_Load called
            // next does not filter on it.
            yw_dalei = bt.Text;
            YiWuXinXi_Load();
            SetTopStyle(sender);
            SetLeftStyle(sender);
            // Clearing yiwu_shuxing means no attribute page is active until bt_YiWuShuXing_Click
            // sets one again.
            yiwu_shuxing = "";
            panel4.Refresh();
        }
        /// <summary>
        /// Resets the seven top tab icons to their normal image index, then sets the tab whose Tag
        /// matches the sender to its highlighted image. In each pair the highlighted index is the
        /// normal index + 1, for example 颜色 goes from 10 to 11 and 服务 from 0 to 1. A sender that is
        /// not a Button, has no Tag, or has an unlisted Tag leaves every tab at its normal image.
        /// </summary>
        private void SetTopStyle(object sender )
        {
            this.bt_shangyi.ImageIndex = 12;
            this.bt_fuwuxiangmu.ImageIndex = 0;
            this.bt_yanse.ImageIndex = 10;
            this.bt_pinpai.ImageIndex = 4;
            this.bt_xiaci.ImageIndex =8;
            this.bt_tezheng.ImageIndex = 6;
            this.bt_fujian.ImageIndex = 2;
            Button bt = (sender as Button);
            if (bt != null&&bt.Tag!=null)
            {
                switch (bt.Tag.ToString())
                { 
                   case "衣物":
                           this.bt_shangyi.ImageIndex = 13;
                      break;
                   case "服务":
                           this.bt_fuwuxiangmu.ImageIndex = 1;
                      break;
                   case "颜色":
                           this.bt_yanse.ImageIndex = 11;
                      break;
                   case "品牌":
                           this.bt_pinpai.ImageIndex = 5;
                      break;
                   case "瑕疵":
                           this.bt_xiaci.ImageIndex = 9;
                      break;
                   case "特征":
                           this.bt_tezheng.ImageIndex = 7;
                      break;
                   case "附件":
                           this.bt_fujian.ImageIndex = 3;
                      break;
                        
                }
            }
        }
        /// <summary>
        /// Same idea as SetTopStyle for the six garment-category buttons on the left. Here the
        /// highlighted index is the normal index + 6, for example 上衣 goes from 4 to 10 and 裤子 from
        /// 0 to 6. An unmatched Tag leaves all six at normal.
        /// </summary>
        private void SetLeftStyle(object sender)
        {
            button9.ImageIndex = 4;
            button10.ImageIndex =0;
            button11.ImageIndex = 3;
            button12.ImageIndex = 1;
            button13.ImageIndex = 5;
            button14.ImageIndex = 2;
            Button bt = (sender as Button);
            if (bt != null && bt.Tag != null)
            {
                string val = bt.Tag.ToString();
                switch (val)
                { 
                    case "上衣":
                        button9.ImageIndex = 10;
                        break;
                    case "裤子":
                        button10.ImageIndex =6;
                        break;
                    case "裙子":
                        button11.ImageIndex = 9;
                        break;
                    case "皮衣":
                        button12.ImageIndex = 7;
                        break;
                    case "套装":
                        button13.ImageIndex = 11;
                        break;
                    case "其他":
                        button14.ImageIndex = 8; break;
                
                }
            }
        }
        /// <summary>
        /// Fills tableLayoutPanel1 with one button per row of t_yiwuxinxi. The query has no filter,
        /// so every garment name is listed. The first call caches the result in YiWuHuanCun, and
        /// later calls reuse it without going back to the database.
        /// </summary>
        private void YiWuXinXi_Load()
        {
            this.tableLayoutPanel1.Controls.Clear();
            this.panel4.AutoScroll = false;
            this.panel4.AutoScroll = true;
            DataSet ds = null;
            
            if (YiWuHuanCun==null )
            {
                ds = this.local_class.p_dataset("select  yw_name from t_yiwuxinxi ", "t_yiwuxinxi");
                YiWuHuanCun = ds;
            }
            else
            {
                ds = YiWuHuanCun;
            }
            
            // UpdateHeight is sized from the row count once. tablePanelInit stops later calls from
            // resizing the table again, and that works because the cached row count does not
            // change.
            if (!tablePanelInit)
            {
                this.tableLayoutPanel1.UpdateHeight(ds.Tables[0].Rows.Count);
                this.tablePanelInit = true;
            }
            if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Every garment button shares the same click and hover handlers. btn_Click
                    // reads the button's Text as the garment name, so Text must hold exactly the
                    // yw_name value.
                    Button bt = new Button();
                    bt.Click += new EventHandler(btn_Click);
                    bt.MouseEnter += new EventHandler(btn_MouseEnter);
                    bt.MouseLeave += new EventHandler(btn_MouseLeave);
                    
                    bt.Dock =DockStyle .Fill ;
                    bt.Image = imageList1.Images[2];
                    bt.TextAlign = ContentAlignment.MiddleRight;
                    bt.TextImageRelation = TextImageRelation.ImageBeforeText;
                    bt.Text = ds.Tables[0].Rows[i][0].ToString();
                    this.tableLayoutPanel1.Controls.Add(bt);
                }
            }
            this.panel4.Refresh();
        }
        /// <summary>
        /// Variant that lists only the garments whose yw_dalei equals tiaojian. It queries each
        /// time and does not use or fill YiWuHuanCun. A null tiaojian becomes an empty string.
        /// Single quotes are doubled, so a category of a'b is sent as 'a''b'.
        /// </summary>
        private void YiWuXinXi_Load(string tiaojian)
        {
            this.tableLayoutPanel1.Controls.Clear();
            this.panel4.AutoScroll = false;
            this.panel4.AutoScroll = true;
            DataSet ds = this.local_class.p_dataset("select  yw_name from t_yiwuxinxi where yw_dalei='" + (tiaojian ?? "").Replace("'", "''") + "'", "t_yiwuxinxi");
            if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    Button bt = new Button();
                    bt.Click += new EventHandler(btn_Click);
                    bt.MouseEnter += new EventHandler(btn_MouseEnter);
                    bt.MouseLeave += new EventHandler(btn_MouseLeave);
                    bt.Dock = DockStyle.Fill;
                    bt.Image = imageList1.Images[2];
                    bt.TextAlign = ContentAlignment.MiddleRight;
                    bt.TextImageRelation = TextImageRelation.ImageBeforeText;
                    bt.Text = ds.Tables[0].Rows[i][0].ToString();
                    this.tableLayoutPanel1.Controls.Add(bt);
                }
            }
        }

        /// <summary>
        /// On mouse-leave, image and text return to the centre. Buttons start with MiddleRight
        /// text, so after the first hover they stay centred.
        /// </summary>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            Button bt = (sender as Button);
            bt.ImageAlign = ContentAlignment.MiddleCenter;
            bt.TextAlign = ContentAlignment.MiddleCenter;
        }

        private void btn_MouseEnter(object sender, EventArgs e)
        {
            Button bt = (sender as Button);
            bt.ImageAlign = ContentAlignment.MiddleLeft;
            bt.TextAlign = ContentAlignment.MiddleLeft;
        }

        /// <summary>
        /// Turns a garment button into a new order row. It looks up the price and category by name
        /// in t_yiwuxinxi, appends a row to ds_shouyi.Tables[0], and selects the last grid row. It
        /// then moves to grid column 4, the service column, and opens the service page.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            Button bt = ((Button)sender);
            string sjg = "";
            // The name is trimmed before the lookups, so it must match yw_name without surrounding
            // spaces. The quote-doubled copy is used only inside the SQL text.
            string yiwu = bt.Text.Trim();
            string yiwuSql = yiwu.Replace("'", "''");
            string yijia = local_class.p_fieldvalue("select yw_jiage from t_yiwuxinxi where yw_name='" + yiwuSql + "'", "t_yiwuxinxi", "yw_jiage");
            sjg = local_class.p_fieldvalue("select quyu from t_yiwuxinxi where yw_name='" + yiwuSql + "'", "t_yiwuxinxi", "quyu");
            // yw_dalei is overwritten with the looked-up category of this garment, which replaces
            // whatever category button set it.
            yw_dalei = local_class.p_fieldvalue("select yw_dalei from t_yiwuxinxi where yw_name ='" + yiwuSql + "'", "t_yiwuxinxi", "yw_dalei");
            DataRow dr = ds_shouyi.Tables[0].NewRow();
            dr["yw_name"] = yiwu;
            dr["yw_jiage"] = yijia;
            dr["yw_jiage"] = yijia;
            dr["yw_dalei"] =yw_dalei.ToString();
            ds_shouyi.Tables[0].Rows.Add(dr);
            // The new row is assumed to be the last grid row, so the select shows the row just
            // added.
            dgv_shouyilist.Rows[dgv_shouyilist.Rows.Count - 1].Selected = true;

            tableLayoutPanel1.Visible = false;
            ClearSelect_Item();
            GetCellFouse(4);
            // Calling the attribute handler with bt_fuwuxiangmu as sender opens the 服务 page as if
            // that tab had been clicked. The handler reads only sender's Tag and ignores the null
            // event args.
            this.bt_YiWuShuXing_Click(this.bt_fuwuxiangmu, null);
            if (dgv_shouyilist.CurrentRow!=null)
            {
                this.yijiahao_cbb.Items.Clear();
                string danhao_ss = "";
                
                 // Each newly added item starts with area 000 and an empty hanger combo.
                 dgv_shouyilist.CurrentRow.Cells["quyu"].Value = "000";
            }
            this.ckb_houfu_Click(sender, e);
        }
        /// <summary>
        /// Opens an attribute page named by the sender's Tag, so sender must be a Button with a
        /// non-null Tag. 服务 shows plFuWu and resets its five icons. Any other tag shows plABC with
        /// the letter filter reset by SetDefaultABCDEFG. The buttons are then rebuilt through
        /// ShuXing_Load.
        /// </summary>
        private void bt_YiWuShuXing_Click(object sender, EventArgs e)
        {
            this.tableShuXing.Visible = true;
            this.tableLayoutPanel1.Visible = false;
            this.panel4.AutoScroll = false;
            this.panel4.AutoScroll = true;
            this.bt_fuwuxiangmu.BackColor = Color.FromArgb(255, 192, 128);
            this.bt_xiaci.BackColor = Color.FromArgb(255, 192, 128);
            this.bt_yanse.BackColor = Color.FromArgb(255, 192, 128);
            this.bt_pinpai.BackColor = Color.FromArgb(255, 192, 128);
            this.bt_tezheng.BackColor = Color.FromArgb(255, 192, 128);
            this.bt_fujian.BackColor = Color.FromArgb(255, 192, 128);
            // Unlike bt_YiWuType_Click, this also resets bt_shangyi, so the garment tab loses its
            // highlight while an attribute page is open.
            this.bt_shangyi.BackColor = Color.FromArgb(255, 192, 128);
            Button bt = ((Button)sender);
            yiwu_shuxing = bt.Tag.ToString();
            bt.BackColor = Color.FromArgb(255,128,0);
            if (yiwu_shuxing == "服务")
            {
                plFuWu.Visible = true;
                plYiWu.Visible = false;
                plABC.Visible = false;
                btnGanxi.ImageIndex = 2;
                btnShuiXi.ImageIndex = 10;
                btnJingXi.ImageIndex = 6;
                btnDanTang.ImageIndex = 0;
                btnZhibu.ImageIndex = 12;
            }
            else
            {
                plABC.Visible = true;
                plFuWu.Visible = false;
                plYiWu.Visible = false;
                SetDefaultABCDEFG();
            }
            ShuXing_Load();
            ClearSelect_Item();
            SetTopStyle(sender);
            panel4.Refresh();
        }
        /// <summary>
        /// Builds the attribute buttons for the page in yiwu_shuxing. The mapping is 颜色 to yanse
        /// and grid column 5, 品牌 to pinpai and 6, 瑕疵 to zhuangtai and 7, 特征 to tezheng and 8, 附件 to
        /// fujian and 9, and 服务 to t_fuwuxiangmu and 4. btnShuXing_Click uses the same column
        /// numbers. Each column's rows are queried once and then served from its cache field.
        /// </summary>
        private void ShuXing_Load()
        {
            DataSet ds = null;
            string column_shuxingname = "yanse";
            DataSet dsTemp = null;
            int index = -1;
            if (yiwu_shuxing == "颜色")
            {
                column_shuxingname = "yanse";
                dsTemp = YanSeHuanCun;
                index = 5;
            }
            else if (yiwu_shuxing == "品牌")
            {
                column_shuxingname = "pinpai";
                dsTemp = PinPaiHuanCun;
                index = 6;
            }
            else if (yiwu_shuxing == "附件")
            {
                column_shuxingname = "fujian";
                dsTemp = FuJianHuanCun;
                index = 9;
            }
            else if (yiwu_shuxing == "特征")
            {
                column_shuxingname = "tezheng";
                dsTemp = TeZhengHuanCun;
                index = 8;
            }
            else if (yiwu_shuxing == "瑕疵")
            {
                column_shuxingname = "zhuangtai";
                dsTemp = XiaCiHuanCun;
                index = 7;
            }
           
            // The service list comes from its own table and is cached in FuWuHuanCun. The other
            // attributes share t_yiwushuxing, one column each.
            if (yiwu_shuxing == "服务")
            {
                 if (FuWuHuanCun==null)
                {
                    ds = this.local_class.p_dataset("select  fuwu_name from t_fuwuxiangmu ", "t_fuwuxiangmu");
                    this.FuWuHuanCun = ds;
                }
                 else
                {
                    ds = FuWuHuanCun;
                }
                 index = 4;
            }
            else
            {
                // On a cache miss the column is queried, skipping nulls, and stored through
                // SetHuanCun. An unlisted yiwu_shuxing falls through with the default yanse and an
                // index of -1, so it loads colours without highlighting any button.
                if (dsTemp==null)
                {
                    ds = this.local_class.p_dataset("select  " + column_shuxingname + " from t_yiwushuxing where " + column_shuxingname + " is not null", "t_yiwushuxing");
                    SetHuanCun(column_shuxingname, (ds));
                }
                else
                {
                    ds = dsTemp;
                }
                
            }
            // panel4.Tag records which attribute page the buttons belong to.
            this.panel4.Tag = yiwu_shuxing;
            this.tableShuXing.Controls.Clear();
            this.panel4.AutoScroll = true;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                Button bt = new Button();
                bt.Click += new EventHandler(btnShuXing_Click);
                bt.MouseEnter += new EventHandler(btnShuXing_MouseEnter);
                bt.MouseLeave += new EventHandler(btnShuXing_MouseLeave);
                bt.ImageList = imageList1;
                bt.Dock = DockStyle.Fill;
                bt.Text = ds.Tables[0].Rows[i][0].ToString();
                // A button is painted green (102,205,170) when its text appears anywhere in the
                // selected row's cell for this attribute. Because this is a substring test, a cell
                // holding 深蓝 lights a button named 蓝 as well.
                if (dgv_shouyilist.SelectedRows.Count >0&&index!=-1)
                {
                    object val = dgv_shouyilist.SelectedRows[0].Cells[index].Value;
                    if (val!=null&&!string.IsNullOrEmpty (val.ToString ()))
                    {
                        if (val.ToString().Contains(bt.Text))
                        {
                            bt.BackColor = Color.FromArgb(102, 205, 170);
                        }
                    }
                   
                }
               
                this.tableShuXing.Controls.Add(bt);
            }
        }
        /// <summary>
        /// Stores a freshly queried attribute set in the cache field that matches its column name.
        /// Any other name is ignored, and nothing is cached for it.
        /// </summary>
        private void SetHuanCun(string column_shuxingname,DataSet dsTemp)
        {
            if (column_shuxingname == "yanse")
            {
                YanSeHuanCun = dsTemp;
            }
            else if (column_shuxingname == "pinpai")
            {
                PinPaiHuanCun = dsTemp;
            }
            else if (column_shuxingname == "fujian")
            {
                FuJianHuanCun = dsTemp;
            }
            else if (column_shuxingname == "tezheng")
            {
                TeZhengHuanCun = dsTemp;
            }
            else if (column_shuxingname == "zhuangtai")
            {
                XiaCiHuanCun = dsTemp;
            }
        }
        /// <summary>
        /// Same page build as ShuXing_Load, filtered to values whose first character starts with
        /// one of the letters in strABCDEFG. It always queries the database. Because PinYinGuoLv
        /// deletes rows from the DataSet it is given, working on a fresh set leaves the cached sets
        /// whole.
        /// </summary>
        private void ShuXing_Load(string strABCDEFG)
        {
            // Both panels are hidden first, and then only the one for the current page is shown
            // again.
            this.plFuWu.Visible = false;
            this.plABC.Visible  = false;
            DataSet ds = null;
            string column_shuxingname = "yanse";
            int index = -1;
            if (yiwu_shuxing == "颜色")
            {
                column_shuxingname = "yanse";
                index = 5;
            }
            else if (yiwu_shuxing == "品牌")
            {
                column_shuxingname = "pinpai";
                index = 6;
            }
            else if (yiwu_shuxing == "附件")
            {
                column_shuxingname = "fujian";
                index = 9;
            }
            else if (yiwu_shuxing == "特征")
            {
                column_shuxingname = "tezheng";
                index = 8;
            }
            else if (yiwu_shuxing == "瑕疵")
            {
                column_shuxingname = "zhuangtai";
                index = 7;
            }
            if (yiwu_shuxing == "服务")
            {
                this.plFuWu.Visible = true;
                ds = this.local_class.p_dataset("select  fuwu_name from t_fuwuxiangmu ", "t_fuwuxiangmu");
                index = 4;
            }
            else
            {
                this.plABC.Visible = true;
                ds = this.local_class.p_dataset("select  " + column_shuxingname + " from t_yiwushuxing where " + column_shuxingname + " is not null", "t_yiwushuxing");
            }
            ds = PinYinGuoLv(ds, strABCDEFG);
            this.panel4.Tag = yiwu_shuxing;
            this.tableShuXing.Controls.Clear();
            this.panel4.AutoScroll = true;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                Button bt = new Button();
                bt.Click += new EventHandler(btnShuXing_Click);
                bt.MouseEnter += new EventHandler(btnShuXing_MouseEnter);
                bt.MouseLeave += new EventHandler(btnShuXing_MouseLeave);
                bt.ImageList = imageList1;
                bt.Dock = DockStyle.Fill;
                bt.Text = ds.Tables[0].Rows[i][0].ToString();
                if (dgv_shouyilist.SelectedRows.Count > 0 && index != -1)
                {
                    object val = dgv_shouyilist.SelectedRows[0].Cells[index].Value;
                    if (val != null && !string.IsNullOrEmpty(val.ToString()))
                    {
                        if (val.ToString().Contains(bt.Text))
                        {
                            bt.BackColor = Color.FromArgb(102, 205, 170);
                        }
                    }

                }
                this.tableShuXing.Controls.Add(bt);
            }
        }
        /// <summary>
        /// Returns the capital initials of up to the first two readings of ch, using the
        /// PinYinConverter ChineseChar class. Readings come with a tone digit, for example CHANG2,
        /// which is trimmed away before the first letter is taken. A character with readings CHANG2
        /// and ZHANG3 gives C and Z. A non-Chinese character gives itself in upper case, so a gives
        /// A.
        /// </summary>
        private List<string> GetChinesePinYin(char ch)
        {
            
            List<string> pinyins = new List<string>();
            if (Microsoft.International.Converters.PinYinConverter.ChineseChar.IsValidChar(ch))
            {
                Microsoft.International.Converters.PinYinConverter.ChineseChar chineseChar = new Microsoft.International.Converters.PinYinConverter.ChineseChar(ch);
                for (int i = 0; i < 2; i++)
                {
                    // Readings past the character's count are null in Pinyins, so a character with
                    // a single reading adds only one initial.
                    if (chineseChar.Pinyins[i] != null)
                    {
                        pinyins.Add(chineseChar.Pinyins[i].Trim(new char[5] { '1', '2', '3', '4', '5' })[0].ToString());
                    }
                }
            }
            else
            {
                pinyins.Add(ch.ToString().ToUpper()[0].ToString());
            }
            return pinyins;
        }
        /// <summary>
        /// Removes from ds every row whose first value does not begin with a character whose
        /// initial appears in strABCDEFG, and returns the same DataSet. With filter ABCDEFG, a row
        /// starting with 红 (initial H) is removed and one starting with 白 (initial B) stays. Rows
        /// with blank text, and rows where the lookup throws, are kept.
        /// </summary>
        private DataSet PinYinGuoLv(DataSet ds, string strABCDEFG)
        {
            // The walk goes from the last row down, so RemoveAt does not shift the rows still to
            // be checked.
            for (int i = ds.Tables[0].Rows.Count - 1; i >= 0; i--)
            {
                if (ds.Tables[0].Rows[i][0].ToString().Trim() != "")
                {
                    try
                    {
                        List<string> temp = GetChinesePinYin(ds.Tables[0].Rows[i][0].ToString()[0]);
                        bool show = false;
                        for (int j = 0; j < temp.Count; j++)
                        {
                            // Contains tests each initial as a substring of the filter string, so
                            // the filter can hold any set of letters in any order.
                            if (strABCDEFG.Contains(temp[j]))
                            {
                                show = true;
                                break;
                            }
                        }
                        if (!show)
                        {
                            ds.Tables[0].Rows.RemoveAt(i);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            return ds;
        }

        /// <summary>
        /// Hover feedback for attribute buttons only moves the text, since these buttons get no
        /// image.
        /// </summary>
        private void btnShuXing_MouseLeave(object sender, EventArgs e)
        {
            Button bt = sender as Button;
            bt.TextAlign=ContentAlignment.MiddleCenter ;
        }

        private void btnShuXing_MouseEnter(object sender, EventArgs e)
        {
            Button bt = sender as Button;
            bt.TextAlign = ContentAlignment.MiddleLeft;
        }

        /// <summary>
        /// Writes the clicked attribute into the matching grid column of the current row. Colour
        /// and brand are single-valued and replace the cell. Defect, feature, accessory and service
        /// toggle: a missing value is appended with no separator, and a present value has every
        /// occurrence removed. With the cell holding 污渍破洞, clicking 破洞 leaves 污渍, and clicking 油渍
        /// gives 污渍破洞油渍.
        /// </summary>
        private void btnShuXing_Click(object sender, EventArgs e)
        {
            bool readyOk = false;
            Button bt = sender as Button;
            bool onlyOne = true;
            if (yiwu_shuxing=="颜色")
            {
              readyOk=  GetCellFouse(5);
              onlyOne = true;
            }
            else if (yiwu_shuxing == "品牌")
            {
                readyOk = GetCellFouse(6);
                onlyOne = true;
            }
            else if (yiwu_shuxing == "瑕疵")
            {
                readyOk = GetCellFouse(7);
                onlyOne = false;
            }
            else if (yiwu_shuxing == "特征")
            {
                readyOk = GetCellFouse(8);
                onlyOne = false;
            }
            else if (yiwu_shuxing == "附件")
            {
                readyOk = GetCellFouse(9);
                onlyOne = false;
            }
            else if (yiwu_shuxing == "服务")
            {
                readyOk = GetCellFouse(4);
                onlyOne = false;
            }
             string add = "";
            // The result of GetCellFouse for the attribute's column decides whether anything is
            // written. An unlisted yiwu_shuxing leaves readyOk false, so the click does nothing.
            if (readyOk)
            {
                string content = dgv_shouyilist.CurrentCell.Value.ToString();
                if (onlyOne)
                {
                    content = "";
                   add=bt.Text;
                }
                else
                {
                    if (!content.Contains(bt.Text))
                    {
                        add = bt.Text;
                        bt.BackColor = System.Drawing.Color.FromArgb(102, 205, 170);
                    }
                    else
                    {
                        content = content.Replace(bt.Text, "");
                        bt.BackColor = Color.White;
                    }
                }

                dgv_shouyilist.CurrentCell.Value = content + add;
                // After a colour or brand is chosen, SetShuXingFoused moves straight to the next
                // attribute page before the edit is committed.
                SetShuXingFoused();
                // Ending and then restarting the edit commits the new cell value into the grid,
                // then puts the cell back in edit mode with its text selected.
                dgv_shouyilist.EndEdit();
                dgv_shouyilist.BeginEdit(true);
            }
        }

        private void bt_fuwuxiangmu_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Steps through the single-valued attributes in a fixed order, colour to brand to defect.
        /// Pages from defect onward stay open until the user changes them.
        /// </summary>
        private void SetShuXingFoused()
        {
            if (yiwu_shuxing == "颜色")
            {
                bt_YiWuShuXing_Click(this.bt_pinpai, null);
            }
            else if (yiwu_shuxing == "品牌")
            {
                bt_YiWuShuXing_Click(this.bt_xiaci, null);
            }
        }

        private void listView_shuxing_MouseDown(object sender, MouseEventArgs e)
        {
            string content = "";
        }

        private void bt_youhuijiezhang_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Puts the chosen default service into the service column, grid column 4, of the current
        /// row. An empty combo text skips the move, and nothing is written when GetCellFouse
        /// returns false.
        /// </summary>
        private void cbb_morenfuwuxiangmu_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool focusable = false;
            if (this.cbb_morenfuwuxiangmu.Text != "")
            {
                focusable = this.GetCellFouse(4);
            }
            if (focusable)
            {
                this.dgv_shouyilist.CurrentCell.Value =  this.cbb_morenfuwuxiangmu.Text;
            }
        }
        private void PingJiaQiPingLun()
        {
        }

        #region   关闭
        private void Y_gukexiyi_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            

        }
        #endregion

        /// <summary>
        /// Any grid conversion or validation error shows one generic message, and the event is
        /// marked as cancelled.
        /// </summary>
        private void dgv_shouyilist_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            this.local_class.info_message("请查看输入信息是否合法!");
            e.Cancel = true;
        }

        /// <summary>
        /// Each keystroke in the name box reruns the member search with a LIKE pattern around the
        /// trimmed text, with quotes doubled, so a'b becomes like '%a''b%'. The suggestion list is
        /// shown only when BingDataName left it holding items.
        /// </summary>
        private void tb_name_TextChanged(object sender, EventArgs e)
        {
            BingDataName(tb_name.Text.Trim(), " huiyuan_xingming like '%" + tb_name.Text.Trim().Replace("'", "''") + "%'", 0, this.listBox1);
            if (this.listBox1.Items.Count > 0)
            {
                this.listBox1.Visible = true;
            }
            else
            {
                this.listBox1.Visible = false;;
            }
        }

        /// <summary>
        /// Picking a suggestion copies it into the name box and then tries to fill the phone. The
        /// list is hidden after the Text assignment because TextChanged reruns the search and can
        /// show the list again.
        /// </summary>
        private void listBox1_Click(object sender, EventArgs e)
        {
            if (this.listBox1.SelectedItem!=null)
            {
                tb_name.Text = this.listBox1.SelectedItem.ToString ();
                this.listBox1.Visible = false;
                GetShouJiHaoByName();
            }
        }
        /// <summary>
        /// Fills the phone box from the name, but only when the phone box is empty. Only members
        /// without a card number (null or empty huiyuan_kahao) are searched. One distinct phone is
        /// filled in directly. Several phones are bound to listBox2 for the user to pick. No match
        /// changes nothing.
        /// </summary>
        private void GetShouJiHaoByName()
        {
            if (this.tb_tel.Text.Length>0)
            {
                return;
            }
            string sql = "select distinct huiyuan_shouji from t_huiyuan_faka where huiyuan_xingming ='" + this.tb_name.Text.Trim().Replace("'", "''") + "' and (huiyuan_kahao is  null or huiyuan_kahao ='') ";
            DataTable mydt = local_class.p_dataset(sql, "shoujis").Tables[0];
            if (mydt!=null)
            {
                if (mydt.Rows.Count>0)
                {
                    if (mydt.Rows.Count==1)
                    {
                        // Setting tb_tel.Text also fires tb_tel_TextChanged, which reruns the
                        // phone search on this number.
                        this.tb_tel.Text = mydt.Rows[0][0].ToString();
                        this.listBox2.Visible = true;
                        this.tb_tel.Focus();
                        this.tb_tel.Select();
                    }
                    else
                    {
                        List<string> myList = new List<string>();
                        for (int i = 0; i < mydt.Rows.Count; i++)
                        {
                            myList.Add(mydt.Rows[i][0].ToString());
                        }
                        this.tb_tel.Focus();
                        this.tb_tel.Select();
                        this.listBox2.DataSource = myList;
                        this.listBox2.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Phone counterpart of tb_name_TextChanged. The LIKE pattern matches the typed digits
        /// anywhere in huiyuan_shouji, and listBox2 is shown only when it has items.
        /// </summary>
        private void tb_tel_TextChanged(object sender, EventArgs e)
        {
            BingDataShouJi(tb_tel.Text.Trim(), " huiyuan_shouji like '%" + tb_tel.Text.Trim().Replace("'", "''") + "%'", 0, this.listBox2);
            if (this.listBox2.Items.Count > 0)
            {
                this.listBox2.Visible = true;
            }
            else
            {
                this.listBox2.Visible = false; ;
            }
        }

        private void listBox2_Click(object sender, EventArgs e)
        {
            if (this.listBox2.SelectedItem != null)
            {
                this.tb_tel.Text = this.listBox2.SelectedItem.ToString();
                this.listBox2.Visible = false;
                GetNamebyShouJiHao();
            }
        }
        /// <summary>
        /// Mirror of GetShouJiHaoByName: fills the name from the phone when the name box is empty,
        /// searching only members without a card number. A single name hides listBox1, and several
        /// names are bound to it for picking.
        /// </summary>
        private void GetNamebyShouJiHao()
        {
            if (this.tb_name.Text.Length > 0)
            {
                return;
            }
            string sql = "select distinct huiyuan_xingming  from t_huiyuan_faka where huiyuan_shouji ='" + this.tb_tel.Text.Trim().Replace("'", "''") + "' and (huiyuan_kahao is  null or huiyuan_kahao ='') ";
            DataTable mydt = local_class.p_dataset(sql, "shoujis").Tables[0];
            if (mydt != null)
            {
                if (mydt.Rows.Count > 0)
                {
                    if (mydt.Rows.Count == 1)
                    {

                        this.tb_name.Text = mydt.Rows[0][0].ToString();
                        this.listBox1.Visible = false;
                        this.tb_name.Focus();
                        this.tb_name.Select();
                    }
                    else
                    {
                        List<string> myList = new List<string>();
                        for (int i = 0; i < mydt.Rows.Count; i++)
                        {
                            myList.Add(mydt.Rows[i][0].ToString());
                        }
                        this.listBox1.DataSource = myList;
                        this.listBox1.Visible = true;
                        this.tb_name.Focus();
                        this.tb_name.Select();
                    }
                }
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
        }

        #region  检测会员卡名及手机号
        private void txtNameAndPhone_Enter(object sender, EventArgs e)
        {
            
        }
        
        private void txtNameAndPhone_Leave(object sender, EventArgs e)
        {

        }

        private void tb_tel_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Keyboard control of the phone suggestions, active only while listBox2 is visible. Up and
        /// Down wrap around the list ends, and Return accepts the selected item and looks up the
        /// matching name.
        /// </summary>
        private void tb_tel_KeyDown(object sender, KeyEventArgs e)
        {
            if (!this.listBox2.Visible)
            {
                return;
            }
            if (e.KeyCode==Keys.Up)
            {
                int selectIndex = this.listBox2.SelectedIndex;
                if (selectIndex == -1)
                {
                    // With nothing selected, Up starts at the last item.
                    this.listBox2.SelectedItem = this.listBox2.Items[listBox2.Items.Count - 1];
                }
                else
                {
                    if (selectIndex == 0)
                    {
                        this.listBox2.SelectedItem = this.listBox2.Items[listBox2.Items.Count - 1];
                        // At the top, selectIndex is set to Count so the next line selects Count -
                        // 1. With 3 items, index 0 moves to index 2.
                        selectIndex = this.listBox2.Items.Count;
                    }
                    this.listBox2.SelectedItem = this.listBox2.Items[selectIndex - 1];
                    
                }
                
            }
            else if (e.KeyCode == Keys.Down)
            {
                int selectIndex = this.listBox2.SelectedIndex;
                if (selectIndex ==-1)
                {
                    this.listBox2.SelectedItem = this.listBox2.Items[0];
                }
                else
                {
                    if (selectIndex == listBox2.Items.Count - 1)
                    {
                        // Down from the last item wraps to the first.
                        this.listBox2.SelectedItem = this.listBox2.Items[0];
                    }
                    else
                    {
                        this.listBox2.SelectedItem = this.listBox2.Items[selectIndex + 1];
                    }
                    
                }

                selectIndex = this.listBox2.SelectedIndex;
            }
            else if(e.KeyCode==Keys.Return)
            {
                if (this.listBox2.Visible&&this.listBox2.SelectedItem!=null)
                {
                    // The phone is taken from the selection before GetNamebyShouJiHao runs,
                    // because that lookup reads tb_tel.Text.
                    this.tb_tel.Text = listBox2.SelectedItem.ToString();
                    GetNamebyShouJiHao();
                    listBox2.Visible = false;
                }
            }
        }

        /// <summary>
        /// Same wrap-around keyboard handling as tb_tel_KeyDown, for the name suggestions in
        /// listBox1. Return fills the phone through GetShouJiHaoByName.
        /// </summary>
        private void tb_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (!this.listBox1.Visible)
            {
                return;
            }
            if (e.KeyCode == Keys.Up)
            {
                int selectIndex = this.listBox1.SelectedIndex;
                if (selectIndex == -1)
                {
                    this.listBox1.SelectedItem = this.listBox1.Items[listBox1.Items.Count - 1];
                }
                else
                {
                    if (selectIndex == 0)
                    {
                        this.listBox1.SelectedItem = this.listBox1.Items[listBox1.Items.Count - 1];
                        // Setting selectIndex to Count makes the following line land on the last
                        // item, so Up from the first item wraps to the bottom.
                        selectIndex = this.listBox1.Items.Count;
                    }
                    this.listBox1.SelectedItem = this.listBox1.Items[selectIndex - 1];

                }

            }
            else if (e.KeyCode == Keys.Down)
            {
                int selectIndex = this.listBox1.SelectedIndex;
                if (selectIndex == -1)
                {
                    this.listBox1.SelectedItem = this.listBox1.Items[0];
                }
                else
                {
                    if (selectIndex == listBox1.Items.Count - 1)
                    {
                        this.listBox1.SelectedItem = this.listBox1.Items[0];
                    }
                    else
                    {
                        this.listBox1.SelectedItem = this.listBox1.Items[selectIndex + 1];
                    }

                }

                selectIndex = this.listBox1.SelectedIndex;
            }
            else if (e.KeyCode == Keys.Return)
            {
                if (this.listBox1.Visible && this.listBox1.SelectedItem != null)
                {
                    this.tb_name.Text = listBox1.SelectedItem.ToString();
                    GetShouJiHaoByName();
                    listBox1.Visible = false;
                }
            }
        }

        /// <summary>
        /// Return in the name or phone box runs the button3 click handler with null sender and
        /// args.
        /// </summary>
        private void txtNameAndPhone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Return)
            {
                    button3_Click(null, null);
            }
        }
        #endregion

        #region  赠送物品会员卡
        private void listBox3_Click(object sender, EventArgs e)
        {
        }

        private void listBox3_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tb_kahao_KeyDown(object sender, KeyEventArgs e)
        {
            
            
        }
        #endregion

        /// <summary>
        /// Calls GongGongData.GetJianPan, then moves focus to folseControl.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            WFAxiyipujibanshouchiji.GongGongData.GetJianPan();
            this.folseControl.Focus();
        }
    }
}
