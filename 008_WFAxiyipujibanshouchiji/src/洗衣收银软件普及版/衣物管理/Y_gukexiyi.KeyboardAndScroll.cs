/*
 * Handles input, scrolling and billing on a partial WinForms form. SetText writes a returned
 * string into whichever text, numeric or combo input the control field holds. The +/- buttons set
 * a direction flag and then call the scroll handler directly with a hand-built ScrollEventArgs;
 * that handler reads the flag to step down or jump to the top. panel4 and tableShuXing share one
 * set of scroll state (fangxian2, newValue2, byData2, Y2), and tableLayoutPanel1 has its own set
 * ending in 1. Other handlers load garment categories and letter-range attribute lists, price the
 * selected grid row by its service tag, renumber the "tmh" column from a database start value, and
 * split the bill across the cash, card and voucher boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using WFAxiyipujibanshouchiji.GetGongXaiGong;
using WFAxiyipujibanshouchiji.DAL;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Media;

namespace 洗衣收银软件普及版.衣物管理
{
    public partial class Y_gukexiyi : Form
    {


        #region-----事件声明
        /// <summary>
        /// Writes rtn into the control field by its runtime type. TextBox and ComboBox get the raw
        /// text, and NumericUpDown gets it as a decimal. Any other control type, or a null field,
        /// leaves everything unchanged.
        /// </summary>
        private void SetText(string rtn)
        {
            if (control != null)
            {
                if (control as TextBox != null)
                {
                    TextBox text = control as TextBox;
                    text.Text = rtn;
                   

                }
                else if (control as NumericUpDown != null)
                {
                    NumericUpDown text = control as NumericUpDown;
                    // Convert.ToDecimal throws on text that is not a number, so only numeric
                    // strings should reach a NumericUpDown target.
                    decimal newvalue = Convert.ToDecimal(rtn);
                    // Values above 100 are stored as 100; for example, "250" becomes 100 while
                    // "75" stays 75.
                    if (newvalue <= 100)
                        text.Value = newvalue;
                    else
                        text.Value = 100;

                }
                else if (control as ComboBox != null)
                {
                    ComboBox text = control as ComboBox;
                    text.Text = rtn;

                }
                else
                {

                }
            }
        }

        /// <summary>
        /// The shared GetJianPan call takes no arguments, so nothing from this form is passed to
        /// it.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
                WFAxiyipujibanshouchiji.GongGongData.GetJianPan();
        }  
        //滑块滚动事件

        private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        //- 
        private void button6_Click(object sender, EventArgs e)
        {
            // A direction of -1 sends Panle4_Scroll into its upward branch, which jumps straight
            // to the top rather than moving up by one step.
            fangxian2 = -1;

            // The event args carry the last value the handler stored, so in the downward branch
            // the next position is built from newValue2.
            ScrollEventArgs ss = new ScrollEventArgs(ScrollEventType.ThumbPosition, 0, newValue2);
            Panle4_Scroll(null, ss);

        }

        //+
        private void button7_Click(object sender, EventArgs e)
        {
            fangxian2 = 1;
            ScrollEventArgs ss = new ScrollEventArgs(ScrollEventType.ThumbPosition, 0, newValue2);
            Panle4_Scroll(null, ss);





        }
        /// <summary>
        /// Shared by both buttons. On direction 1 it scrolls down by byData2 from the last stored
        /// value while AutoScrollPosition.Y (negative once scrolled) is still above minus the
        /// vertical maximum. On any other direction it returns to 0 unless already at the top.
        /// Example: newValue2 = 100 and byData2 = 50 give a new position of 150.
        /// </summary>
        private void Panle4_Scroll(object sender, ScrollEventArgs e)
        {
            Y2 = panel4.AutoScrollPosition.Y;
            int max = panel4.VerticalScroll.Maximum;
            if (fangxian2 == 1)//down 
            {

                // Once the panel has scrolled to minus the maximum, the down step stops and the
                // stored value stays unchanged.
                if (Y2 > -1 * max)
                {
                    e.NewValue = newValue2 + byData2;

                }
                else
                {
                    return;
                }


            }
            else
            {
                // At the top there is nothing to do; otherwise every upward request resets the
                // position to 0.
                if (Y2 == 0)
                {
                    return;
                }
                else
                {
                    e.NewValue = 0;
                }

            }
            // The position is stored before being applied, so the next down press adds byData2 to
            // it; it is shared with tableShuXing_Scroll.
            newValue2 = e.NewValue;
            OldY2 = Y2;
            panel4.AutoScrollPosition = new
               System.Drawing.Point(0, e.NewValue);
        }
        // 方向事件
        private void tableShuXing_Scroll(object sender, ScrollEventArgs e)
        {
            // Same stepping logic as Panle4_Scroll, but it moves tableShuXing. It uses the same
            // fangxian2, newValue2 and byData2, so a position stored by one panel becomes the
            // starting point for the other.
            Y2 = tableShuXing.AutoScrollPosition.Y;
            int max = tableShuXing.VerticalScroll.Maximum;
            if (fangxian2 == 1)//down 
            {

                if (Y2 > -1 * max)
                {
                    e.NewValue = newValue2 + byData2;

                }
                else
                {
                    return;
                }


            }
            else
            {
                if (Y2 == 0)
                {
                    return;
                }
                else
                {
                    e.NewValue = 0;
                }

            }
            newValue2 = e.NewValue;
            OldY2 = Y2;
            tableShuXing.AutoScrollPosition = new
               System.Drawing.Point(0, e.NewValue);
            return;
        }

        /// <summary>
        /// Same down-step or jump-to-top rule, driven by fangxian1, byData1 and newValue1. This
        /// keeps tableLayoutPanel1's position independent of the two panels that share the "2"
        /// fields.
        /// </summary>
        private void tableLayoutPanel1_Scroll(object sender, ScrollEventArgs e)
        {

            Y1 = tableLayoutPanel1.AutoScrollPosition.Y;
            int max = tableLayoutPanel1.VerticalScroll.Maximum;
            if (fangxian1 == 1)//down 
            {

                if (Y1 > -1 * max)
                {
                    e.NewValue = newValue1 + byData1;

                }
                else
                {
                    return;
                }


            }
            else
            {
                if (Y1 == 0)
                {
                    return;
                }
                else
                {
                    e.NewValue = 0;
                }

            }
            newValue1 = e.NewValue;
            OldY1 = Y1;
            tableLayoutPanel1.AutoScrollPosition = new
               System.Drawing.Point(0, e.NewValue);

        }


        private void button8_Click(object sender, EventArgs e)
        {
            MessageBox.Show(tableLayoutPanel1.VerticalScroll.Maximum.ToString());

        }

        #endregion
        


        /// <summary>
        /// The clicked input is recorded as folseControl only while the first tab of tab_jiezhang
        /// is selected. On other tabs the previously recorded control is kept.
        /// </summary>
        private void num_xiaofeijine_Click(object sender, EventArgs e)
        {

            
            if (tab_jiezhang.SelectedIndex == 0)
                folseControl = num_xiaofeijine as Control;

        }

        private void tb_name_Click(object sender, EventArgs e)
        {
           

            if (tab_jiezhang.SelectedIndex == 0)
                folseControl = tb_name as Control;
        }

        private void tb_tel_Click(object sender, EventArgs e)
        {
           
            if (tab_jiezhang.SelectedIndex == 0)
                folseControl = tb_tel as Control;
        }

        private void numck_shishoujine_Click(object sender, EventArgs e)
        {

        }

        private void tb_kahao_Click(object sender, EventArgs e)
        {

        }

        private void txtNameAndPhone_Click(object sender, EventArgs e)
        {
        }

        private void button8_Click_1(object sender, EventArgs e)
        {

            this.Close();
        }

        /// <summary>
        /// plYiWu becomes visible even when sender is null; only a real button switches from
        /// tableShuXing to tableLayoutPanel1. The button's Text becomes yw_dalei, its trimmed Tag
        /// is passed to YiWuXinXi_Load, and yiwu_shuxing is then cleared. The Tag must be set, or
        /// ToString throws.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            this.plYiWu.Visible = true;
            if (sender == null) return;

            this.tableShuXing.Visible = false;
            this.tableLayoutPanel1.Visible = true;
            SetLeftStyle(sender);
            Button obutton = (Button)sender;
            yw_dalei = obutton.Text;
            this.YiWuXinXi_Load((obutton.Tag.ToString().Trim()));
            yiwu_shuxing = "";

        }

        /// <summary>
        /// Buttons 10 to 14 share button9's logic; each one's own Text and Tag choose the category
        /// loaded.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            button9_Click(sender, e);
        }

        private void button11_Click(object sender, EventArgs e)
        {
            button9_Click(sender, e);
        }

        private void button12_Click(object sender, EventArgs e)
        {
            button9_Click(sender, e);
        }

        private void button13_Click(object sender, EventArgs e)
        {
            button9_Click(sender, e);
        }

        private void button14_Click(object sender, EventArgs e)
        {
            button9_Click(sender, e);
        }

        private void dgv_shouyilist_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
        }
        //条码号
        private void GetTiaoMaHao()
        {
            // Reads the tiaomahao field from t_jibenxinxi and parses it as a 64-bit start number.
            // Empty or non-numeric text makes Int64.Parse throw.
            string tiaomahao = this.local_class.p_fieldvalue("select  tiaomahao from t_jibenxinxi ", "t_jibenxinxi", "tiaomahao");
            tmh_temp = Int64.Parse(tiaomahao);
        }
        /// <summary>
        /// Adding rows renumbers every row, not just the new ones, from the freshly read start
        /// value.
        /// </summary>
        private void dgv_shouyilist_RowsAdded_1(object sender, DataGridViewRowsAddedEventArgs e)
        {
            GetTiaoMaHao();
            for (int i = 0; i < dgv_shouyilist.Rows.Count; i++)
            {

                // The numbers are consecutive from the stored start; a start of 1000 with three
                // rows gives 1000, 1001 and 1002. The database value itself is not advanced here.
                dgv_shouyilist.Rows[i].Cells["tmh"].Value = tmh_temp++;
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
           
        }

        private void txtXianJinMoney_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void txtYinLianMoney_TextChanged(object sender, EventArgs e)
        {
            // TryParse leaves 0 for blank or invalid text, so an empty box counts as zero money.
            decimal.TryParse(txtXianJinMoney.Text.Trim(), out  xianjin_temp);
            decimal.TryParse(txtYinLianMoney.Text.Trim(), out  yinlian_temp);
            decimal.TryParse(txtQuanMoney.Text.Trim(), out  quan_temp);
            // With no card amount there is nothing to split, so the cash box is left as it is.
            if (yinlian_temp == 0)
                return;

            if (quan_temp == 0)
            {
                // Without a voucher, cash is the total minus card, floored at 0; a total of 100
                // with 30 on card gives "70".
                if ((num_xiaofeijine.Value - yinlian_temp) >= 0)
                    txtXianJinMoney.Text = (num_xiaofeijine.Value - yinlian_temp).ToString();
                else
                    txtXianJinMoney.Text = "0";
            }
            else if (quan_temp < num_xiaofeijine.Value)
            {

                // With a voucher below the total, cash becomes total minus card minus voucher, but
                // only when that is positive. For example, 100 - 30 - 20 gives 50. A result of
                // zero or less leaves the cash box unchanged.
                if (((num_xiaofeijine.Value - yinlian_temp) - quan_temp) > 0)
                {
                    txtXianJinMoney.Text = ((num_xiaofeijine.Value - yinlian_temp) - quan_temp).ToString();
                }
            }

        }

        private void txtQuanMoney_TextChanged(object sender, EventArgs e)
        {
            decimal.TryParse(txtXianJinMoney.Text.Trim(), out  xianjin_temp);
            decimal.TryParse(txtYinLianMoney.Text.Trim(), out  yinlian_temp);
            decimal.TryParse(txtQuanMoney.Text.Trim(), out  quan_temp);
            // With no card amount, cash covers whatever the voucher leaves; a total of 80 with a
            // 30 voucher gives "50".
            if (quan_temp < num_xiaofeijine.Value && yinlian_temp == 0)
            {
                txtXianJinMoney.Text = (num_xiaofeijine.Value - quan_temp).ToString();
            }
            // A voucher that covers the whole total zeroes both the cash and the card boxes.
            if (quan_temp >= num_xiaofeijine.Value)
            {
                txtXianJinMoney.Text = "0";
                txtYinLianMoney.Text = "0";
            }
        }

        /// <summary>
        /// Removing rows renumbers all remaining rows from the stored start, so the numbers stay
        /// gap-free.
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

            // The photo dialog is given Piaodanhao as its file name and opens modally.
            FrmPhoto frm = new FrmPhoto();
            frm.Filename = Piaodanhao;
            frm.ShowDialog();
        }

        private void button16_Click(object sender, EventArgs e)
        {
        }


        private void button22_Click(object sender, EventArgs e)
        {
            WFAxiyipujibanshouchiji.FrmSetServerJiaGe frmServerSetPrice = new WFAxiyipujibanshouchiji.FrmSetServerJiaGe();
            frmServerSetPrice.ShowDialog();

        }



        private void button21_Click(object sender, EventArgs e)
        {

            // All five service buttons go back to their unselected images before any check. They
            // stay reset even when no row is selected or the garment is not found.
            btnGanxi.ImageIndex = 2;
            btnShuiXi.ImageIndex = 10;
            btnJingXi.ImageIndex = 6;
            btnDanTang.ImageIndex = 0;
            btnZhibu.ImageIndex = 12;


            Button obutton = sender as Button;

            // Prices only the first selected row; the name in cell 3 must hold a value.
            if (dgv_shouyilist.SelectedRows.Count > 0)
            {
                string yw_name = dgv_shouyilist.SelectedRows[0].Cells[3].Value.ToString();

                // Single quotes in the name are doubled so the name stays a single SQL string
                // literal.
                string sql = "select * from t_yiwuxinxi where yw_name ='" + yw_name.Replace("'", "''") + "'";
                DataTable dt = this.local_class.p_dataset(sql, "t_yiwuxinxi").Tables[0];
                if (dt.Rows.Count == 0)
                    return;
                decimal jiage = 0;
                // Moves focus to column 4 first; if that fails, the row is left unpriced.
                bool b = GetCellFouse(4);
                if (!b) return;

                dgv_shouyilist.CurrentCell.Value = obutton.Tag.ToString();


                // The tag picks the price column and the highlighted image, which is each button's
                // unselected index plus one.
                switch (obutton.Tag.ToString().Trim())
                {
                    case "干洗":
                        decimal.TryParse(dt.Rows[0]["ganxi"].ToString(), out jiage);
                        btnGanxi.ImageIndex = 3;
                        break;
                    case "水洗":
                        decimal.TryParse(dt.Rows[0]["shuixi"].ToString(), out jiage);
                        btnShuiXi.ImageIndex = 11;
                        break;
                    case "单烫":
                        decimal.TryParse(dt.Rows[0]["dantang"].ToString(), out jiage);
                        btnDanTang.ImageIndex = 1;
                        break;
                    case "织补":
                        decimal.TryParse(dt.Rows[0]["zhibu"].ToString(), out jiage);
                        btnZhibu.ImageIndex = 13;
                        break;
                    case "精洗":
                        btnJingXi.ImageIndex = 7;
                        decimal.TryParse(dt.Rows[0]["jingxi"].ToString(), out jiage);
                        break;

                    // An unknown tag leaves the price at 0, as does a column value that fails to
                    // parse.
                    default: break;
                }
                // The price goes into column 10 of the selected row.
                dgv_shouyilist.SelectedRows[0].Cells[10].Value = jiage;


            }
        }


        /// <summary>
        /// Restores the four letter-range buttons to indexes 0 to 3. Their highlighted images are
        /// those indexes plus 4.
        /// </summary>
        private void SetDefaultABCDEFG()
        {
            btnAG.ImageIndex = 0;
            btnHN.ImageIndex = 1;
            btnOT.ImageIndex = 2;
            btnUZ.ImageIndex = 3;


        }
        private void button23_Click(object sender, EventArgs e)
        {
            // Runs only after panel4.Tag has been set; without it, the click does nothing. The
            // Tag's text becomes yiwu_shuxing, and the button's letter range selects which
            // attributes ShuXing_Load shows.
            if (panel4.Tag != null)
            {
                SetDefaultABCDEFG();
                btnAG.ImageIndex = 4;
                // AutoScroll is switched off and back on before the attribute list is reloaded
                // into panel4.
                panel4.AutoScroll = false;
                panel4.AutoScroll = true;
                // The same Tag-driven reload is repeated in btnHN, btnOT and btnUZ, differing only
                // in the letter range and highlight index.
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
                this.btnHN.ImageIndex = 5;
                yiwu_shuxing = panel4.Tag.ToString();
                ShuXing_Load("HIJKLMN");
                ClearSelect_Item();
                panel4.Refresh();
            }
        }

        private void btnOT_Click(object sender, EventArgs e)
        {
            if (panel4.Tag != null)
            {
                panel4.AutoScroll = false;
                panel4.AutoScroll = true;
                SetDefaultABCDEFG();
                this.btnOT.ImageIndex = 6;
                yiwu_shuxing = panel4.Tag.ToString();
                ShuXing_Load("OPQRST");
                ClearSelect_Item();
                panel4.Refresh();
            }
        }

        private void btnUZ_Click(object sender, EventArgs e)
        {
            if (panel4.Tag != null)
            {
                panel4.AutoScroll = false;
                panel4.AutoScroll = true;
                SetDefaultABCDEFG();
                this.btnUZ.ImageIndex = 7;
                yiwu_shuxing = panel4.Tag.ToString();
                ShuXing_Load("UVWXYZ");
                ClearSelect_Item();
                panel4.Refresh();
            }
        }

        private void button1_Click_2(object sender, EventArgs e)
        {
            WFAxiyipujibanshouchiji.Frmdataru jibeninfo = new WFAxiyipujibanshouchiji.Frmdataru();
            jibeninfo.ShowDialog();

        }

        private void button3_Click_1(object sender, EventArgs e)
        {
            WFAxiyipujibanshouchiji.FrmShouyiinfo jibeninfo = new WFAxiyipujibanshouchiji.FrmShouyiinfo();
            jibeninfo.ShowDialog();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when managed resources are being released.
            // The base class is always called so the form itself is cleaned up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
