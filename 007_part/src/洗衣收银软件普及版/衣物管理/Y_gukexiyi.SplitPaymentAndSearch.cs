/*
 * Event handlers for the garment checkout form. They split one amount, num_xiaofeijine, across
 * txtXianJinMoney, txtYinLianMoney and txtQuanMoney. They renumber receipt rows and apply service
 * price rates to the selected row. They also rebuild the item or attribute button grids from
 * textBox1, matching pinyin initials. The payment handlers share the xianjin_temp, yinlian_temp
 * and quan_temp fields, and each rereads all three boxes before use. panel4.Tag holds the last
 * attribute shown, which the four letter-range buttons need before they can reload it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Text;
using System.Windows.Forms;
using Valnoria;
using 洗衣收银软件普及版.zhifu;
using 洗衣收银软件普及版.顾客管理;

using 洗衣收银软件普及版.Properties;
using 洗衣收银软件普及版.店内管理;
using WFAxiyipujibanshouchiji;
using WFA拍照;

using ICSharpCode.SharpZipLib.Zip;

namespace 洗衣收银软件普及版.衣物管理
{
    public partial class Y_gukexiyi : Form
    {
        private void txtXianJinMoney_TextChanged(object sender, EventArgs e)
        {
           // TryParse writes 0 when parsing fails, so blank or non-numeric text counts as zero
           // here. All three values are reread so the result reflects every box.
           Decimal.TryParse( txtXianJinMoney.Text.Trim(),out xianjin_temp);
           Decimal.TryParse(txtYinLianMoney.Text.Trim(), out yinlian_temp);
           Decimal.TryParse(txtQuanMoney.Text.Trim(), out quan_temp);
            // A zero cash amount makes no change, so clearing the box leaves txtYinLianMoney as it
            // was. Setting txtYinLianMoney below fires txtYinLianMoney_TextChanged, which
            // recomputes this box from the new value.
            if (xianjin_temp == 0)
                return;
            // With no voucher, the rest goes to txtYinLianMoney, floored at 0. For example, total
            // 100 and cash 30 gives "70", and cash 120 gives "0".
            if (quan_temp == 0)
            {
                if((num_xiaofeijine.Value-xianjin_temp)>=0)
                txtYinLianMoney.Text = (num_xiaofeijine.Value-xianjin_temp).ToString();
                else
                {
                    txtYinLianMoney.Text = "0";
                }
            }
            else if (quan_temp < num_xiaofeijine.Value && (num_xiaofeijine.Value - xianjin_temp - quan_temp) > 0)
            {
                   txtYinLianMoney.Text = (num_xiaofeijine.Value - xianjin_temp - quan_temp).ToString();
           }
            else if (quan_temp < num_xiaofeijine.Value)
            {
                txtYinLianMoney.Text = "0";
            }
           
        }

        /// <summary>
        /// Mirror of txtXianJinMoney_TextChanged that writes the cash box instead. When a voucher
        /// is present and the remainder is 0 or less, the cash box is left unchanged rather than
        /// set to "0".
        /// </summary>
        private void txtYinLianMoney_TextChanged(object sender, EventArgs e)
        {
            Decimal.TryParse(txtXianJinMoney.Text.Trim(), out xianjin_temp);
            Decimal.TryParse(txtYinLianMoney.Text.Trim(), out yinlian_temp);
            Decimal.TryParse(txtQuanMoney.Text.Trim(), out quan_temp);
            if (yinlian_temp == 0)
                return;
            if (quan_temp == 0)
            {
                if((num_xiaofeijine.Value-yinlian_temp)>=0)txtXianJinMoney.Text = (num_xiaofeijine.Value-yinlian_temp).ToString();else txtXianJinMoney.Text="0";
            }
            else if (quan_temp < num_xiaofeijine.Value && (num_xiaofeijine.Value - yinlian_temp - quan_temp) > 0)
            {
                  txtXianJinMoney.Text = (num_xiaofeijine.Value - yinlian_temp - quan_temp).ToString();
           }
        }

        /// <summary>
        /// Only txtXianJinMoney takes the remainder here, and only while txtYinLianMoney is zero.
        /// For example, total 100 and voucher 30 with no txtYinLianMoney amount sets cash to 70.
        /// </summary>
        private void txtQuanMoney_TextChanged(object sender, EventArgs e)
        {
            Decimal.TryParse(txtXianJinMoney.Text.Trim(), out xianjin_temp);
            Decimal.TryParse(txtYinLianMoney.Text.Trim(), out yinlian_temp);
            Decimal.TryParse(txtQuanMoney.Text.Trim(), out quan_temp);
            if (quan_temp < num_xiaofeijine.Value && yinlian_temp == 0)
                {
                    txtXianJinMoney.Text = (num_xiaofeijine.Value - quan_temp).ToString();
            }

            // A voucher that covers the whole total zeroes both other boxes. This second check
            // runs after the first one and overrides it.
            if (quan_temp >= num_xiaofeijine.Value)
            {
                txtXianJinMoney.Text = "0";
                txtYinLianMoney.Text = "0";
            }
        }

        /// <summary>
        /// Keeps the tmh column consecutive after any row is deleted. GetTiaoMaHao sets tmh_temp to
        /// the starting number, and the post-increment gives row 0 that value, row 1 the next, and
        /// so on.
        /// </summary>
        private void dgv_shouyilist_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            GetTiaoMaHao();
            for (int i = 0; i < dgv_shouyilist.Rows.Count; i++)
            {
                dgv_shouyilist.Rows[i].Cells["tmh"].Value = tmh_temp++;
            }
        }

        private void button15_Click(object sender, EventArgs e)
        {
            // The photo form is keyed by the current Piaodanhao.
            FrmPhoto frm = new FrmPhoto();
            frm.Filename = Piaodanhao;
            frm.ShowDialog();
        }

        private void button16_Click(object sender, EventArgs e)
        {
        }

        private void button22_Click(object sender, EventArgs e)
        {
            FrmSetServerJiaGe frm = new FrmSetServerJiaGe();
            frm.ShowDialog();
        }

        /// <summary>
        /// Shared click handler for the service buttons; btn.Tag names the service. All service
        /// images are reset to unselected first, so the reset also happens when the handler returns
        /// early.
        /// </summary>
        private void button21_Click(object sender, EventArgs e)
        {
            btnGanxi.ImageIndex = (int)Btn_Index.干洗;
            btnShuiXi.ImageIndex = (int)Btn_Index.水洗;
            btnJingXi.ImageIndex = (int)Btn_Index.精洗;
            btnDanTang.ImageIndex =(int)Btn_Index.熨烫;
            btnZhibu.ImageIndex = (int)Btn_Index.织补;

            Button btn = sender as Button;

            if (dgv_shouyilist.SelectedRows.Count > 0)
            {
                string fuwuneirong = dgv_shouyilist.SelectedRows[0].Cells[4].Value.ToString();//服务内容
                // The base price is looked up by the name in cell 4 of the selected row. Single
                // quotes are doubled so a name containing one stays inside the SQL string literal.
                string sqlyw = "select * from t_yiwuxinxi where yw_name ='" + fuwuneirong.Replace("'", "''") + "'";
                DataTable dtyw = local_class.p_dataset(sqlyw, "t_yiwuxinxi").Tables[0];

                // An unknown name stops here, before anything in the grid is changed.
                if (dtyw.Rows.Count == 0)
                    return;
                double jiage = 0;
                double.TryParse(dtyw.Rows[0]["yw_jiage"].ToString(), out jiage);
                // The service is written only when the current cell is column 4. Otherwise the row
                // keeps its price and service.
                bool isFouceCheck = GetCellFouse(dgv_shouyilist.Columns[4].Index);
                if (!isFouceCheck)
                    return;
                dgv_shouyilist.CurrentCell.Value = btn.Tag.ToString();
                // Each setting is a percentage of the base price. With a base of 50 and a setting
                // of 120, 120*50/100 = 60 goes to cell 11. "单烫" lights the 熨烫 image, and "加急"
                // changes the price without highlighting any button.
                switch (btn.Tag.ToString().Trim())
                {
                    case "干洗":
                        jiage = Settings.Default.干洗 * jiage / 100 ;
                        btnGanxi.ImageIndex = (int)Btn_Index.干洗_选中;
                        break;
                    case "水洗":
                         jiage = Settings.Default.水洗 * jiage / 100 ;
                        btnShuiXi.ImageIndex = (int)Btn_Index.水洗_选中;
                        break;
                    case "单烫":
                        jiage = Settings.Default.单烫 * jiage / 100 ;
                        btnDanTang.ImageIndex = (int)Btn_Index.熨烫_选中;
                        break;
                    case "织补":
                        jiage = Settings.Default.织补 * jiage / 100 ;
                        btnZhibu.ImageIndex = (int)Btn_Index.织补_选中;
                        break;
                    case "加急":
                        jiage = Settings.Default.加急 * jiage / 100 ;
                        break;
                    case "精洗":
                        jiage = Settings.Default.精洗 * jiage / 100 ;
                        btnJingXi.ImageIndex = (int)Btn_Index.精洗_选中;
                        break;
                }

                dgv_shouyilist.SelectedRows[0].Cells[11].Value = jiage;
            }
        }

        /// <summary>
        /// Puts all four letter-range buttons back to their unselected images before one is
        /// highlighted.
        /// </summary>
        private void SetDefaultABCDEFG()
        {
            btnAG.ImageIndex = (int)AG_Index.按钮A至G;
            btnHN.ImageIndex = (int)AG_Index.按钮H至N;
            btnOT.ImageIndex = (int)AG_Index.按钮O至T;
            btnUZ.ImageIndex = (int)AG_Index.按钮U至Z;
        }

        private void button23_Click(object sender, EventArgs e)
        {
            // panel4.Tag is null until textBox1_TextChanged has shown an attribute list, so this
            // button does nothing before then. The attribute named by the tag is reloaded,
            // filtered to the A–G range.
            if (panel4.Tag != null)
            {
                SetDefaultABCDEFG();
                btnAG.ImageIndex = (int)AG_Index.按钮A至G_选中;
                panel4.AutoScroll = false;
                panel4.AutoScroll = true;
                yiwu_shuxing = panel4.Tag.ToString();
                ShuXing_Load("ABCDEFG");
                ClearSelect_Item();
                panel4.Refresh();
            }

        }

        private void btnHN_Click(object sender, EventArgs e)
        {
            if (panel4.Tag != null)
            {
                panel4.AutoScroll = false;
                panel4.AutoScroll = true;
                SetDefaultABCDEFG();
                btnHN.ImageIndex = (int)AG_Index.按钮H至N_选中;
                yiwu_shuxing = panel4.Tag.ToString();
                ShuXing_Load("HIJKLMN");
                ClearSelect_Item();
                panel4.Refresh();
            }
        }

        private void panel4_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds whichever grid is visible, plYiWu for items or plABC for attributes, filtered
        /// by the text in textBox1.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (plYiWu.Visible)//衣物
            {
               
                // Controls are copied to a list first because disposing a control removes it from
                // the collection being looped over. Clear alone would leave the old buttons
                // undisposed.
                foreach (Control c in tableLayoutPanel1.Controls.Cast<Control>().ToList())
                    c.Dispose();
                tableLayoutPanel1.Controls.Clear();
                panel4.AutoScroll = false;
                panel4.AutoScroll = true;
                DataSet ds_yw = null;
                // The text is uppercased, quote-escaped and wrapped in % wildcards, so it matches
                // anywhere in ZhuJiFu or yw_name.
                string shu_xing_value = "%" + textBox1.Text.ToUpper().Trim().Replace("'", "''") + "%";
                if (string.IsNullOrEmpty(shu_xing_value))
                {
                    ds_yw = local_class.p_dataset("select  yw_name from t_yiwuxinxi ", "t_yiwuxinxi");
                }
                else
                {
                    ds_yw = local_class.p_dataset("select  yw_name from t_yiwuxinxi where  ( ZhuJiFu like '" + shu_xing_value + "' or yw_name like '" + shu_xing_value + "' )", "t_yiwuxinxi");
                }

                // tablePanelInit makes this run once, so the panel height is sized from the row
                // count of the first search only.
                if (!tablePanelInit)
                {
                    tableLayoutPanel1.UpdateHeight(ds_yw.Tables[0].Rows.Count);
                    tablePanelInit = true;
                }

                if (ds_yw != null && ds_yw.Tables[0] != null && ds_yw.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds_yw.Tables[0].Rows.Count; i++)
                    {
                        Button btnTemp = new Button();
                        btnTemp.Click += new EventHandler(btn_Click);
                        btnTemp.MouseEnter += new EventHandler(btn_MouseEnter);
                        btnTemp.MouseLeave += new EventHandler(btn_MouseLeave);
                        btnTemp.Dock = DockStyle.Fill;
                        btnTemp.Image = imageList1.Images[2];
                        btnTemp.TextAlign = ContentAlignment.MiddleRight;
                        btnTemp.TextImageRelation = TextImageRelation.ImageBeforeText;
                        btnTemp.Text = ds_yw.Tables[0].Rows[i][0].ToString();
                        tableLayoutPanel1.Controls.Add(btnTemp);
                    }
                }
                panel4.Refresh();
            }
            else if (plABC.Visible)//特征
            {
                // yiwu_shuxing selects the column of t_yiwushuxing and the grid column to compare.
                // An unmatched value falls back to the yanse column with selectItem -1, which
                // turns off highlighting.
                List<string> yanseList = new List<string>();
                string sql_item = "yanse";
                DataSet ds_item = null;
                int selectItem = -1;
                if (yiwu_shuxing == "颜色")
                {
                    sql_item = "yanse";
                    ds_item = YanSeHuanCun;
                    selectItem = (int)DatagridRow.颜色;
                }
                else if (yiwu_shuxing == "品牌")
                {
                    sql_item = "pinpai";
                    ds_item = PinPaiHuanCun;
                    selectItem = (int)DatagridRow.品牌;
                }
                else if (yiwu_shuxing == "附件")
                {
                    sql_item = "fujian";
                    ds_item = FuJianHuanCun;
                    selectItem = (int)DatagridRow.附件;
                }
                else if (yiwu_shuxing == "特征")
                {
                    sql_item = "tezheng";
                    ds_item = TeZhengHuanCun;
                    selectItem = (int)DatagridRow.特征;
                }
                else if (yiwu_shuxing == "瑕疵")
                {
                    sql_item = "zhuangtai";
                    ds_item = XiaCiHuanCun;
                    selectItem = (int)DatagridRow.瑕疵;
                }
                // Every non-null value of the chosen column is loaded; the text filter is applied
                // per button below, not in SQL.
                DataSet ds_shuxing = local_class.p_dataset("select  " + sql_item + " from t_yiwushuxing where " + sql_item + " is not null", "t_yiwushuxing");

                SetHuanCun(sql_item,ds_shuxing);
                    

                // Records the shown attribute so btnAG, btnHN, btnOT and btnUZ can reload it
                // later.
                panel4.Tag = yiwu_shuxing;
                foreach (Control c in tableShuXing.Controls.Cast<Control>().ToList())
                    c.Dispose();
                tableShuXing.Controls.Clear();


                panel4.AutoScroll = true;
                for (int i = 0; i < ds_shuxing.Tables[0].Rows.Count; i++)
                {
                    Button btnTemp = new Button();
                    btnTemp.Click += new EventHandler(btnShuXing_Click);
                    btnTemp.MouseEnter += new EventHandler(btnShuXing_MouseEnter);
                    btnTemp.MouseLeave += new EventHandler(btnShuXing_MouseLeave);
                    btnTemp.ImageList = imageList1;
                    btnTemp.Dock = DockStyle.Fill;
                    btnTemp.Text = ds_shuxing.Tables[0].Rows[i][0].ToString();
                    // A button is kept when the pinyin initials of its text contain the search
                    // text, or when the search box is empty.
                    if (GetShouZiMu(btnTemp.Text).Contains(textBox1.Text.ToUpper().Trim()) || string.IsNullOrEmpty(textBox1.Text))
                    {
                        if (dgv_shouyilist.SelectedRows.Count > 0 && selectItem != -1)
                        {
                            object obj = dgv_shouyilist.SelectedRows[0].Cells[selectItem].Value;
                            if (obj != null && !string.IsNullOrEmpty(obj.ToString()))
                            {
                                // Substring match, so a cell holding several values, such as
                                // "红色,蓝色", highlights both the 红色 and 蓝色 buttons.
                                if (obj.ToString().Contains(btnTemp.Text))
                                {
                                    btnTemp. BackColor = Color. FromArgb(102, 205, 170);
                                }
                            }
                        }
                        tableShuXing.Controls.Add(btnTemp);
                    }
                }
            }


        }

        /// <summary>
        /// Builds an uppercase initials string. A Chinese character contributes the first letter of
        /// its first listed pinyin reading, and any other character is uppercased as is. For
        /// example, "红a1" gives "HA1".
        /// </summary>
        public string GetShouZiMu(string message)
        {
            List<char> ch = message.ToCharArray().ToList();
            StringBuilder strb = new StringBuilder();
            for (int i = 0; i < ch.Count; i++)
            {
                var item = ch[i];
                if (Microsoft.International.Converters.PinYinConverter.ChineseChar.IsValidChar(item))
                {
                    Microsoft.International.Converters.PinYinConverter.ChineseChar item2 =
                        new Microsoft.International.Converters.PinYinConverter.ChineseChar(item);
                    // Characters with several readings use only Pinyins[0], so searching by the
                    // initial of another reading will not match.
                    strb.Append(item2.Pinyins[0].Trim()[0].ToString().ToUpper());
                }
                else
                {
                    strb.Append(item.ToString().ToUpper());
                }
            }
            return strb.ToString();
        }
   
        #region//客户信息

        private void tb_tel_SelectedIndexChanged(object sender, EventArgs e)
        {
          
        }       

        private void tb_name_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        #endregion
        /// <summary>
        /// Same flow as button23_Click for the O–T letter range.
        /// </summary>
        private void btnOT_Click(object sender, EventArgs e)
        {
            if (panel4.Tag != null)
            {
                panel4.AutoScroll = false;
                panel4.AutoScroll = true;
                SetDefaultABCDEFG();
                btnOT.ImageIndex = (int)AG_Index.按钮O至T_选中;
                yiwu_shuxing = panel4.Tag.ToString();
                ShuXing_Load("OPQRST");
                ClearSelect_Item();
                panel4.Refresh();
            }

        }

        /// <summary>
        /// Same flow as button23_Click for the U–Z letter range.
        /// </summary>
        private void btnUZ_Click(object sender, EventArgs e)
        {
            if (panel4.Tag != null)
            {
                panel4.AutoScroll = false;
                panel4.AutoScroll = true;
                SetDefaultABCDEFG();
                btnUZ.ImageIndex = (int)AG_Index.按钮U至Z_选中;
                yiwu_shuxing = panel4.Tag.ToString();
                ShuXing_Load("UVWXYZ");
                ClearSelect_Item();
                panel4.Refresh();
            }
        }

        private void button17_Click(object sender, EventArgs e)
        {
            PrintSaoma ps = new PrintSaoma();
            ps.MyPrintSaoma();
        }

        private void button18_Click(object sender, EventArgs e)
        {
            Frmweixinzz2 frm = new Frmweixinzz2();
            // The payment form gets the smaller of lab_sum and num_xiaofeijine. For example, 80
            // and 100 pass 80. decimal.Parse throws if lab_sum does not hold a number.
            decimal money = (decimal.Parse(lab_sum.Text.Trim()) < num_xiaofeijine.Value) ? decimal.Parse(lab_sum.Text.Trim()) : num_xiaofeijine.Value;
            frm.Money = money;
            frm.ShowDialog();
        }

        private void tb_kahao_Enter(object sender, EventArgs e)
        {
            // Clears the placeholder prompt on entry and switches the text to black for typing. A
            // real card number is left untouched.
            if (tb_kahao.Text.Trim() == "请刷卡/输入卡号")
            {
                tb_kahao.Text = "";
                tb_kahao.ForeColor = Color.Black;
            }
        }

        private void button19_Click(object sender, EventArgs e)
        {
            FrmCardyanzheng frm = new FrmCardyanzheng();
            frm.ShowDialog();
        }

        private void bt_qtxf_Click(object sender, EventArgs e)
        {
            // SetTopStyle receives the clicked button before the dialog opens modally.
            SetTopStyle(sender);
            G_qitaxiaofei frm = new G_qitaxiaofei();
            frm.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components when disposing is true. Base disposal always runs
            // after, including from the finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
