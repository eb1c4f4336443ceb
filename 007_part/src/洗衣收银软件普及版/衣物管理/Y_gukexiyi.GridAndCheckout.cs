/*
 * Drives the item intake grid and checkout of a partial form: clicking an item in a list adds a
 * row to the table behind dgv_shouyilist, Load_yijiahao gives that row an area and a free hook
 * number from t_yiwuguadian, and dgv_shouyilist_DataBindingComplete recomputes piece count, list
 * total and payable amount after member and activity discounts. Those totals are kept in
 * shishou_jine, yingshou_jine and the labels on each payment page, and bt_jiezhang_Click reads
 * them to record the customer and payment, print and close. Area and hook choice share
 * current_quyu and current_guadian between handlers, and two combo boxes are laid over grid cells
 * for manual choice. cbb_quyuguadian must run first, because it fills the area list and wires both
 * combo boxes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using 洗衣收银软件普及版.DAL;
using 洗衣收银软件普及版.BLL;
using 洗衣收银软件普及版.衣物管理;
using Valnoria;
using 洗衣收银软件普及版.Properties;
using Commentlib;
using USBPRINTDLL;

namespace 洗衣收银软件普及版.衣物管理
{
    public partial class Y_gukexiyi : Form
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, and turns
        /// null into an empty string; for example O'Neil becomes O''Neil.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        #region 获取区衣时间
        private void GetQuyishijian()
        {
            // The configured pickup interval in days; a missing or empty value counts as 0, so
            // pickup defaults to today.
            string quyijiange = local_class.p_fieldvalue("select  quyi_jiange from t_jibenxinxi ", "t_jibenxinxi", "quyi_jiange");
            if (quyijiange == null || quyijiange == "")
                quyijiange = "0";
            int days = int.Parse(quyijiange);
            // All four pickup pickers get the same date, so each payment page starts from today
            // plus the interval, e.g. 3 days after the intake date.
            dt_quyi.Value = DateTime.Now.AddDays(days);
            dtic_quyi.Value = dt_quyi.Value;
            dtck_quyi.Value = dt_quyi.Value;
             dtshepin_quyi.Value = dt_quyi.Value;
        }
        #endregion

        #region 获取区域
        private bool cbb_quyuguadian()
        {
            // Lists each area that still has a free hook, ordered by the highest hook id in that
            // area.
            quyu_ds = local_class.p_dataset("select quyu,max_id from(select max(id)as max_id,quyu from t_yiwuguadian where shifou_zhanyong='未占用'  group by quyu) order by max_id", "t_yiwuguadian");
            // Only when the setting is "否" does an empty hook list stop the form: the user is
            // told, the form closes and false tells the caller not to go on.
            if (local_class.p_fieldvalue("select  shifou_songxi from t_jibenxinxi ", "t_jibenxinxi", "shifou_songxi") == "否")
            {
                if (quyu_ds.Tables[0].Rows.Count == 0)
                {
                    local_class.info_message("衣架号用完，请添加衣架号");
                    this.Hide();
                    this.Close();
                    return false;
                }
            }
            for (int i = 0; i < quyu_ds.Tables[0].Rows.Count; i++)
            {
                string yijiahao = quyu_ds.Tables[0].Rows[i][0].ToString();
                quyu_cbb.Items.Add(yijiahao);
            }
            // Handlers are attached here rather than in the designer, so the combo boxes only
            // react after this method has run.
            quyu_cbb.SelectedIndexChanged += new EventHandler(comboBoxquyu_SelectedIndexChanged);
            yijiahao_cbb.SelectedIndexChanged += new EventHandler(comboBoxguadian_SelectedIndexChanged);
            // Adding the combo boxes as child controls of the grid lets
            // dgv_shouyilist_CurrentCellChanged place them in grid coordinates over a cell.
            dgv_shouyilist.Controls.Add(quyu_cbb);
            dgv_shouyilist.Controls.Add(yijiahao_cbb);
            return true;
        }
        #endregion

        #region 获取票单号
        /// <summary>
        /// 获取票单号
        /// </summary>
        /// <returns></returns>
        private string GetPiaodanhao()
        {
            // The ticket number is the stored prefix followed by the stored start value
            // left-padded with zeros to six digits, e.g. prefix "A" and value "25" give "A000025";
            // a value longer than six digits is not padded or cut.
            string piaodanhao = local_class.p_fieldvalue("select piaodan_biaoji from t_piaodanhao", "t_piaodanhao", "piaodan_biaoji");
            piaodan_chushizhi = local_class.p_fieldvalue("select piaodan_chushizhi from t_piaodanhao", "t_piaodanhao", "piaodan_chushizhi");
            // An empty start value counts as 1, giving a suffix of "000001".
            if (piaodan_chushizhi == "")
                piaodan_chushizhi = "1";
            string ppp = "";
            ppp = piaodan_chushizhi;
            int f = 6 - (piaodan_chushizhi.Length);
            for (int o = 0; o < f; o++)
            {
                ppp = "0" + ppp;
            }
            return piaodanhao + ppp;
        }
        #endregion

        #region 点击事件
        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on the header row or the row-header column carry index -1 and are ignored.
            if (e.ColumnIndex == -1||e.RowIndex==-1)
                return;
            string columntext = dgv_shouyilist.Columns[e.ColumnIndex].HeaderText;
            string columnname = dgv_shouyilist.Columns[e.ColumnIndex].Name;
            // Clicking an attribute column opens the matching attribute picker through the same
            // handler as its button, so both paths pick the same way.
            if (columntext == "服务项目")
            {
                bt_YiWuShuXing_Click(bt_fuwuxiangmu, null);
            }
            else if (columntext == "颜色")
            {
                bt_YiWuShuXing_Click(bt_yanse, null);
            }
            else if (columntext == "品牌")
            {
                bt_YiWuShuXing_Click(bt_pinpai, null);
            }
            else if (columntext == "瑕疵")
            {
                bt_YiWuShuXing_Click(bt_xiaci, null);
            }
            else if (columntext == "特征")
            {
                bt_YiWuShuXing_Click(bt_tezheng, null);
            }
            else if (columntext == "附件")
            {
                bt_YiWuShuXing_Click(bt_fujian, null);
            }
            else if (columnname == "coldel")
            {
                if (dt_shouyi.Rows.Count > 0)
                {
                    // Removes by grid row index from the data table, which relies on grid rows
                    // being in the same order as the table rows.
                    ds_shouyi.Tables[0].Rows.RemoveAt(e.RowIndex);
                    this.dgv_shouyilist_ColumnWidthChanged(null, null);
                }
            }
            else if (columnname == "col_dingjia")
            {
                if (dt_shouyi.Rows.Count > 0)
                {
                    if (dgv_shouyilist.CurrentCell != null)
                    {
                        // This message shows on every click in the column, before the value is
                        // toggled.
                        System.Windows.Forms.MessageBox.Show("定价衣物收衣付款不参与任何活动，定价衣物用于卡后付款时可享受相应卡内折扣和活动折扣!", "定价提醒", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        if (dgv_shouyilist.CurrentCell is System.Windows.Forms.DataGridViewButtonCell)
                        {
                            DataGridViewButtonCell pb = (DataGridViewButtonCell)dgv_shouyilist.CurrentCell;
                            // Switching to "定价" also writes to the data row; switching back to "无"
                            // only changes the cell.
                            if (pb.Value.ToString() == "无")
                            {
                                pb.Value = "定价";                              
                                ds_shouyi.Tables[0].Rows[dgv_shouyilist.CurrentCell.RowIndex]["col_dingjia"] = "定价";                              
                            }
                            else
                            {
                                pb.Value = "无";
                            }
                        }
                    }
                    // Totals are recomputed at once because priced rows skip the member and
                    // activity discounts.
                    this.dgv_shouyilist_DataBindingComplete(null, null);
                }
            }
            else if (columntext == "免洗")
            {
                ///激活免洗单元格时，单价设置为0 并将单价激活
                if (dt_shouyi.Rows.Count > 0)
                {
                    if (dgv_shouyilist.CurrentCell != null)
                    {
                        if (dgv_shouyilist.CurrentCell is System.Windows.Forms.DataGridViewButtonCell)
                        {
                            DataGridViewButtonCell pb = (DataGridViewButtonCell)dgv_shouyilist.CurrentCell;
                            if (pb.Value == null || pb.Value.ToString() == "无")
                            {
                                pb.Value = "免洗";
                                // The price is zeroed both in the data row and in grid column 11,
                                // so the total drops for this row straight away.
                                ds_shouyi.Tables[0].Rows[dgv_shouyilist.CurrentCell.RowIndex]["yw_jiage"]="0";
                                dgv_shouyilist.Rows[e.RowIndex].Cells[11].Value="0";
                            }
                            else
                            {
                                pb.Value = "无";  
                           // Turning the waiver off restores the catalogue price looked up by item
                           // name from t_yiwuxinxi.
                           string  yw_jiage = local_class.p_fieldvalue("select yw_jiage from t_yiwuxinxi where yw_name='" + EscapeSql(Convert.ToString(ds_shouyi.Tables[0].Rows[dgv_shouyilist.CurrentCell.RowIndex]["yw_name"])) + "'", "t_yiwuxinxi", "yw_jiage");
                                ds_shouyi.Tables[0].Rows[dgv_shouyilist.CurrentCell.RowIndex]["yw_jiage"] = yw_jiage;
                                dgv_shouyilist.Rows[e.RowIndex].Cells[11].Value = yw_jiage;
                            }
                        }
                    }
                    this.dgv_shouyilist_DataBindingComplete(null, null);
                }
            }
        }
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this.toolTip1.Hide(this);
            // A unit price that is not a number, or is above 10000, is reset to 0: "abc" and
            // "12000" both become 0, while "12.5" is kept.
            if (dgv_shouyilist.Columns[e.ColumnIndex].HeaderText == "单价")
            {
                if (dgv_shouyilist[e.ColumnIndex, e.RowIndex].Value == null)
                    return;
                string strjiage = dgv_shouyilist[e.ColumnIndex, e.RowIndex].Value.ToString();
                double dblDanjia = 0;
                if (!double.TryParse(strjiage, out dblDanjia))
                {
                    dgv_shouyilist[e.ColumnIndex, e.RowIndex].Value = 0;
                    strjiage = "0";
                }
                if (double.Parse(strjiage) > 10000)
                {
                    dgv_shouyilist[e.ColumnIndex, e.RowIndex].Value = 0;
                }
            }
            else if (dgv_shouyilist.Columns[e.ColumnIndex].HeaderText == "件数")
            {
                if (dgv_shouyilist[e.ColumnIndex, e.RowIndex].Value == null)
                    return;
                string strjishu = dgv_shouyilist[e.ColumnIndex, e.RowIndex].Value.ToString();
                int intJishu = 0;
                if (!int.TryParse(strjishu, out intJishu))
                {
                    // A 件数 that is not a whole number becomes 1, so the int.Parse in the totals
                    // loop gets a number.
                    dgv_shouyilist[e.ColumnIndex, e.RowIndex].Value = 1;
                    strjishu = "1";
                }
            }
        }
        #endregion

        /// <summary>
        /// Moves focus to column cellindex + 1 of the first selected row and opens it for editing;
        /// with no selected row nothing changes and false is returned.
        /// </summary>
        private bool GetCellFouse(int cellindex)
        {
            if (dgv_shouyilist.SelectedRows.Count > 0)
            {
                dgv_shouyilist.CurrentCell = dgv_shouyilist.SelectedRows[0].Cells[cellindex + 1];
                dgv_shouyilist.BeginEdit(true);
                return true;
            }
            else
                return false;
        }

        #region 折扣设置
        /// <summary>
        /// 是否是内积卡折后消费，
        /// </summary>
        /// <param name="danjia"></param>
        /// <param name="leibie"></param>
        /// <param name="kahao"></param>
        /// <returns></returns>
        private decimal GetPriceByHuiYuan(decimal danjia, string leibie, string kahao)
        {
            decimal dj = danjia;
            // With no card number the price is returned unchanged.
            if (kahao.Trim() == "") return dj;
            
            // Finds the card type of the card in the Kahao field when that type's discount mode is
            // "打折".
            String sql_str = "select A.*,B.huiyuan_kahao from t_kazhong_leixing A inner join  t_huiyuan_faka B on B.ka_name = A.ka_name where A.youhui_fangshi='打折' and  B.huiyuan_kahao='" + EscapeSql(Kahao) + "'";
            DataSet dt = local_class.p_dataset(sql_str, "tab");
            // blWaiDianCard chooses between the local card tables and the rate held in
            // DcCardfei.vipZhekou.
            if (!blWaiDianCard)
            {
                if (dt != null && dt.Tables[0] != null && dt.Tables[0].Rows.Count > 0)
                {
                    decimal zhekou = 0;
                    // Each garment category has its own rate column on the card type; any other
                    // category uses the general rate dazhe_bilv.
                    switch (leibie)
                    {
                        case "上衣":
                            {
                                zhekou = GetDaZheBiLi(dt.Tables[0].Rows[0]["dazhe_bilv"], dt.Tables[0].Rows[0]["ShangYi_ZheKou"]);
                                break;
                            }
                        case "裤子":
                            {
                                zhekou = GetDaZheBiLi(dt.Tables[0].Rows[0]["dazhe_bilv"], dt.Tables[0].Rows[0]["Kuzi_ZheKou"]);
                                break;
                            }
                        case "裙子":
                            {
                                zhekou = GetDaZheBiLi(dt.Tables[0].Rows[0]["dazhe_bilv"], dt.Tables[0].Rows[0]["QunZi_ZheIKou"]);
                                break;
                            }
                        case "皮衣":
                            {
                                zhekou = GetDaZheBiLi(dt.Tables[0].Rows[0]["dazhe_bilv"], dt.Tables[0].Rows[0]["PiYi_ZheKou"]);
                                break;
                            }
                        case "套装":
                            {
                                zhekou = GetDaZheBiLi(dt.Tables[0].Rows[0]["dazhe_bilv"], dt.Tables[0].Rows[0]["TaoZhuang_ZheKou"]);
                                break;
                            }
                        case "其他":
                            {
                                zhekou = GetDaZheBiLi(dt.Tables[0].Rows[0]["dazhe_bilv"], dt.Tables[0].Rows[0]["QiTa_ZheKou"]);
                                break;
                            }
                        default:
                            {
                                zhekou = decimal.Parse(dt.Tables[0].Rows[0]["dazhe_bilv"].ToString());
                                break;
                            }
                    }
                    // Rates are percentages: a price of 50 at rate 80 gives 50 × 80 / 100 = 40.
                    return decimal.Parse(danjia.ToString()) * zhekou / 100;
                }
                else
                    return dj;
            }
            else
            {
                decimal  bfb = 100;
                // decimal.TryParse leaves 0 when parsing fails, and 0 is then read as no discount
                // (100), so an empty or bad rate leaves the price unchanged.
                decimal.TryParse(DcCardfei.vipZhekou, out bfb);
                if (bfb == 0) bfb = 100;
                return dj * bfb / 100;
            }
        }

        /// <summary>
        /// Returns the category rate when it is present and numeric, and the general rate
        /// otherwise: with a general rate of "90", a category rate of "" or "x" gives 90 and "85"
        /// gives 85. A general rate that is not numeric makes decimal.Parse throw.
        /// </summary>
        private decimal GetDaZheBiLi(Object putongbili, Object tedingbili)
        {
            if (tedingbili == null || tedingbili.ToString().Trim() == "")
            {
                return decimal.Parse(putongbili.ToString());
            }
            else
            {
                decimal zhekou = 0;
                if (decimal.TryParse(tedingbili.ToString(), out zhekou))
                {
                    return zhekou;
                }
                else
                {
                    return decimal.Parse(putongbili.ToString());
                }
            }
        }
        #endregion

        /// <summary>
        /// 合计 dgv_shouyilist dataGridview 动态 数量、合计、实付
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_shouyilist_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int jianshu = 0;
            decimal zongjia = 0;
            decimal yijiahuodong = 0, ck_jine = 0, dingjiajine = 0;
            // Runs the cell validation first so a half-edited price or count is cleaned before the
            // loop parses every row with decimal.Parse and int.Parse.
            if (dgv_shouyilist.CurrentCell != null)
            {
                DataGridViewCellEventArgs e2 = new DataGridViewCellEventArgs(dgv_shouyilist.CurrentCell.ColumnIndex, dgv_shouyilist.CurrentCell.RowIndex);
                dataGridView1_CellEndEdit(sender, e2);
            }
            for (int i = 0; i < dgv_shouyilist.Rows.Count; i++)
            {
                string dinga = "";
                if (dgv_shouyilist.Rows[i].Cells["col_dingjia"].ToString() != "")
                {
                    dinga = dgv_shouyilist.Rows[i].Cells["col_dingjia"].Value.ToString();
                }
                // Each row's amount is unit price times piece count.
                decimal jiage = decimal.Parse(dgv_shouyilist.Rows[i].Cells["gtb_jiage"].Value.ToString());
                int shuliang = int.Parse(dgv_shouyilist.Rows[i].Cells["yiwujianshu"].Value.ToString());
                jiage *= shuliang;
                jianshu += shuliang;
                // Only rows marked "无" get the member discount and count toward the discountable
                // amount; every other value, such as "定价", is added at full price.
                if (dinga == "无")
                {
                    yijiahuodong += GetPriceByHuiYuan(jiage, dgv_shouyilist.Rows[i].Cells["colyw_dalei"].Value.ToString().Trim(), Kahao);
                    ck_jine += jiage;
                }
                else
                {
                    dingjiajine += jiage;
                }

            }
            lab_jianshu.Text = jianshu.ToString();
            // The activity rate comes from an activity whose start and end times enclose now; if
            // none matches, the rate stays 100, meaning no reduction.
            string ck_huodongdazhe = local_class.p_fieldvalue("SELECT huodongzhekou  from t_huodongshezhi where now>huodong_kaishishijian and     now<huodong_jiezhishijian", "t_huodongshezhi", "huodongzhekou");
            decimal dazhi = 100;
            if (ck_huodongdazhe != null && ck_huodongdazhe != "") { dazhi = decimal.Parse(ck_huodongdazhe); }
           
            // lab_sum shows the list total before any discount.
            lab_sum.Text = Convert.ToString(ck_jine+ dingjiajine);
            // The activity rate applies on top of the member discount, and priced rows are added
            // back afterward. Example: a row of 100 at member rate 80 and a priced row of 50 × 2
            // with activity rate 90 give 80 × 90 / 100 = 72, plus 100, so 172 payable against a
            // list total of 200.
            yijiahuodong =yijiahuodong  * dazhi / 100;
            yijiahuodong = dingjiajine + yijiahuodong;
            // Received, payable and due amounts are all set to the new payable amount, so any
            // amount typed earlier is overwritten.
            num_xiaofeijine.Value = yijiahuodong; //2014.10.27日，将总计赋值给实收金额，保证金额不变，
            shishou_jine = yijiahuodong;
            yingshou_jine = yijiahuodong;
            #region 换页显示
            ///换页显示
            labck_bencixiaofei.Text = decimal.Parse(lab_sum.Text.Trim()).ToString();
            // Discount shown equals list total minus payable, 200 − 172 = 28 in the example above,
            // and is copied to each payment page.
            decimal youhuijine = decimal.Parse(lab_sum.Text.Trim()) - shishou_jine;
            labck_youhuijine.Text = youhuijine.ToString();
            numck_shishoujine.Value = shishou_jine;
            labic_bencixiaofei.Text = labck_bencixiaofei.Text;
            labic_youhuijine.Text = labck_youhuijine.Text;
            numic_shishoujine.Value = numck_shishoujine.Value;
            lab_shepinbencixiaofei.Text = labck_bencixiaofei.Text;
            labshepin_youhuijine.Text = labck_youhuijine.Text;
            numshepin_shishou.Value = numck_shishoujine.Value;
            #endregion
        }

        #region 区域
        /// <summary>
        /// 设置区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxquyu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 after the list is cleared or nothing is chosen, and then there
            // is nothing to write.
            if (quyu_cbb.SelectedIndex == -1)
                return;
            string quyu = quyu_cbb.SelectedItem.ToString();
            //当前区域
            yijiahao_cbb.Items.Clear();
            current_quyu = quyu_cbb.SelectedIndex;
            // The chosen area is written into the row of the current cell, so a current cell is
            // needed here.
            dgv_shouyilist["quyu", dgv_shouyilist.CurrentCell.RowIndex].Value = quyu;
            yuanyijiahao_ds = local_class.p_dataset("select yijiahao from t_yiwuguadian where shifou_zhanyong='未占用' and quyu='" + EscapeSql(quyu) + "'", "t_yiwuguadian");
            for (int i = 0; i < yuanyijiahao_ds.Tables[0].Rows.Count; i++)
            {
                string yijiahao = yuanyijiahao_ds.Tables[0].Rows[i][0].ToString();
                yijiahao_cbb.Items.Add(yijiahao);
            }
            if (yijiahao_cbb.Items.Count > 0)
            {
                // The next hook is the one after the last hook this area uses in the grid; with
                // hooks 1 to 5 and hook 3 last used, FindString finds index 2 and index 3 ("4") is
                // chosen.
                int maxguadian = Getdgv_guadian(quyu);
                int pos = yijiahao_cbb.FindString(maxguadian.ToString());
                int posCaiDan = pos + 1;
                // When no hook follows the last used one, the user is told the area is full and
                // the last used hook stays selected.
                if (yijiahao_cbb.Items.Count <= posCaiDan)
                {
                    MessageBox.Show(quyu + "区域挂点号已用完，请换区域！");
                    yijiahao_cbb.SelectedIndex = pos;
                }
                else
                {
                    yijiahao_cbb.SelectedIndex = pos + 1;
                }
            }
        }
        #endregion

        #region cbb挂点选择事件
        /// <summary>
        /// 挂点选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxguadian_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (yijiahao_cbb.SelectedIndex == -1)
                return;
            string yijiahao = yijiahao_cbb.SelectedItem.ToString();
            // Copies the chosen hook into the current row's hook cell.
            dgv_shouyilist["yijiahao", dgv_shouyilist.CurrentCell.RowIndex].Value = yijiahao;
        }
        #endregion

        private void dgv_shouyilist_CurrentCellChanged(object sender, EventArgs e)
        {
            if (dgv_shouyilist.CurrentCell == null) return;
            // The combo box is moved and sized to the current cell's display rectangle so it
            // covers the cell.
            if (dgv_shouyilist.Columns[dgv_shouyilist.CurrentCell.ColumnIndex].HeaderText == "区域")
            {
                System.Drawing.Rectangle rec = dgv_shouyilist.GetCellDisplayRectangle(dgv_shouyilist.CurrentCell.ColumnIndex, dgv_shouyilist.CurrentCell.RowIndex, false);
                quyu_cbb.Visible = true;
                yijiahao_cbb.Visible = false;
                quyu_cbb.Left = rec.Left;
                quyu_cbb.Top = rec.Top;
                quyu_cbb.Width = rec.Width;
                quyu_cbb.Height = rec.Height;
                // The cell is made read-only so the grid's own text editor does not open under the
                // combo box.
                dgv_shouyilist["quyu", dgv_shouyilist.CurrentCell.RowIndex].ReadOnly = true;
                // Preselects the item whose text starts with the cell value; with no match the
                // index is -1 and nothing is selected.
                quyu_cbb.SelectedIndex = quyu_cbb.FindString(dgv_shouyilist.CurrentCell.Value.ToString());
            }
            else if (dgv_shouyilist.Columns[dgv_shouyilist.CurrentCell.ColumnIndex].HeaderText == "挂点号")
            {
                System.Drawing.Rectangle recnew = dgv_shouyilist.GetCellDisplayRectangle(dgv_shouyilist.CurrentCell.ColumnIndex, dgv_shouyilist.CurrentCell.RowIndex, false);
                quyu_cbb.Visible = false;
                yijiahao_cbb.Left = recnew.Left;
                yijiahao_cbb.Top = recnew.Top;
                yijiahao_cbb.Width = recnew.Width;
                yijiahao_cbb.Height = recnew.Height;
                yijiahao_cbb.Visible = true;
                yijiahao_cbb.SelectedIndex = yijiahao_cbb.FindString(dgv_shouyilist.CurrentCell.Value.ToString());
                dgv_shouyilist["yijiahao", dgv_shouyilist.CurrentCell.RowIndex].ReadOnly = true;
            }
            else
            {
                quyu_cbb.Visible = false;
                yijiahao_cbb.Visible = false;
            }
        }

        private void dgv_shouyilist_Scroll(object sender, ScrollEventArgs e)
        {
            // After scrolling the stored cell rectangles are stale, so both combo boxes are hidden
            // until the current cell changes again.
            quyu_cbb.Visible = false;
            yijiahao_cbb.Visible = false;
        }

        private void lv_ywname_Click(object sender, EventArgs e)
        {
            ListView ck_lv_ywname = (ListView)sender;
            string quyu = "";
            if (ck_lv_ywname.SelectedItems.Count > 0)
            {
                string yw_name = ck_lv_ywname.SelectedItems[0].Text.Trim();
                // Price, configured area and category are read by item name with three separate
                // queries against t_yiwuxinxi.
                string yw_jiage = local_class.p_fieldvalue("select yw_jiage from t_yiwuxinxi where yw_name='" + EscapeSql(yw_name) + "'", "t_yiwuxinxi", "yw_jiage");
                quyu = local_class.p_fieldvalue("select quyu from t_yiwuxinxi where yw_name='" + EscapeSql(yw_name) + "'", "t_yiwuxinxi", "quyu");
                yw_dalei = local_class.p_fieldvalue("select yw_dalei from t_yiwuxinxi where yw_name ='" + EscapeSql(yw_name) + "'", "t_yiwuxinxi", "yw_dalei");
                DataRow newrow = ds_shouyi.Tables[0].NewRow();
                newrow["yw_name"] = yw_name;
                newrow["yw_jiage"] = yw_jiage;
                newrow["yw_jiage"] = yw_jiage;
                newrow["yw_dalei"] = yw_dalei.ToString();
                // The default service from cbb_morenfuwuxiangmu is filled in only when one is
                // chosen.
                if (cbb_morenfuwuxiangmu.Text != "")
                {
                    newrow["yw_fuwu"] = cbb_morenfuwuxiangmu.Text.Trim();
                }
                ds_shouyi.Tables[0].Rows.Add(newrow);
                // Selecting the last grid row makes GetCellFouse and the property picker act on
                // the row just added.
                dgv_shouyilist.Rows[dgv_shouyilist.Rows.Count - 1].Selected = true;
            }
            else
            {
                return;
            }
            ClearSelect_Item();
            // With 5 the focus goes to column 6, the piece-count cell.
            GetCellFouse(5);//当选择衣物类型之后，数量单元格激活
            bt_YiWuShuXing_Click(bt_yanse, null);
            if (dgv_shouyilist.CurrentRow != null)
            {
                yijiahao_cbb.Items.Clear();
                //防止当前区域为空
                if (quyu_cbb.Items.Count <= 0)
                {
                    local_class.info_message("请设置区域衣架号,设置方法：初始设置-》衣物挂点设置!");
                    ds_shouyi.Tables[0].Rows.RemoveAt(ds_shouyi.Tables[0].Rows.Count - 1);
                    quyu_cbb.Items.Clear();
                }
                else
                {
                    string quyunvalue = "";
                    // If the item's configured area is in the list, it becomes the current area
                    // and current_guadian becomes the last hook used there, so Load_yijiahao
                    // continues after that hook.
                    if (current_quyu < quyu_cbb.Items.Count)
                    {
                        //先循环一次，如果更改了时的区域，先将区域变到更改区域q
                        int editpos = quyu_cbb.FindString(quyu);
                        if (editpos != -1)
                        {
                            current_quyu = editpos;
                            current_guadian = 0;
                            string quyu1 = quyu_cbb.Items[current_quyu].ToString();
                            current_guadian = Getdgv_guadian(quyu1);
                        }
                        // When current_quyu is outside the list, quyunvalue stays empty and
                        // Load_yijiahao queries with an empty area.
                        quyunvalue = quyu_cbb.Items[current_quyu].ToString();
                        dgv_shouyilist.CurrentRow.Cells["quyu"].Value = quyu_cbb.Items[current_quyu].ToString();
                    }
                    Load_yijiahao(quyunvalue);
                }
            }
        }

        private void ClearSelect_Item()
        {
            if (dgv_shouyilist.SelectedRows.Count < 1)
                return;
            int index = 0;
            index = dgv_shouyilist.SelectedRows[0].Index;
            // The service, status and attachment cells must hold values, because ToString is
            // called on each.
            string joncfuwuname = dgv_shouyilist.Rows[index].Cells["yw_fuwu"].Value.ToString();
            string yw_zhuangta = dgv_shouyilist.Rows[index].Cells["yw_zhuangtai"].Value.ToString();
            string yw_fj = dgv_shouyilist.Rows[index].Cells["yw_fujian"].Value.ToString();
            string str = "";
            // yiwu_shuxing selects which attribute text the picker buttons are compared with.
            if (yiwu_shuxing == "瑕疵")
            {
                str = yw_zhuangta;
            }
            else if (yiwu_shuxing == "附件")
            {
                str = yw_fj;
            }
            else if (yiwu_shuxing == "服务项目")
            {
                str = joncfuwuname;
            }
            for (int i = 0; i < tableShuXing.Controls.Count; i++)
            {
                Button bt = tableShuXing.Controls[i] as Button;
                if (bt != null)
                {
                    //是含有
                    if (str.IndexOf(tableShuXing.Controls[i].Text) != -1)
                    {

                    }
                    else
                    {
                        //不含有
                    }
                }
            }
        }

        #region 挂点区域
        /// <summary>
        /// 找出该区域在列表中最后使用的衣架号
        /// </summary>
        /// <param name="quyu1"></param>
        /// <returns></returns>
        private int Getdgv_guadian(string quyu1)
        {
            // Returns 0 for an empty grid, or when no examined row uses the area.
            int guadiannow = 0;
            if (dgv_shouyilist.Rows.Count == 0)
                return 0;
            // The last grid row is not examined; this loop ends at Count - 1.
            for (int i = 0; i < dgv_shouyilist.Rows.Count - 1; i++)
            {
                if (quyu1 == dgv_shouyilist.Rows[i].Cells["quyu"].Value.ToString())
                {
                    string editguadian = dgv_shouyilist.Rows[i].Cells["yijiahao"].Value.ToString();
                    // int.Parse throws if a matching row's hook cell is not a whole number.
                    int guadian = int.Parse(editguadian);
                    // Any differing value replaces the kept one, so the result is the hook of the
                    // last matching row in grid order: rows A-3, A-5, B-2 give 5 for A.
                    if (guadiannow != guadian)
                        guadiannow = guadian;
                }
            }
            return guadiannow;
        }
        /// <summary>
        /// 通过衣架库中的数据实际上找到在datagridview中有而且比衣架库中的數字从下的底下，就是说有的含有但是比衣架库中数字小，就必须换区
        /// </summary>
        /// <returns></returns>
        private int Getdgv_quyun()
        {
            // Returns the index in quyu_cbb of the first area that can still take an item, or -1
            // when none can; 0 is also returned for an empty grid.
            int ck_isthere = 0;
            if (dgv_shouyilist.Rows.Count == 0)
                return 0;
            for (int k = 0; k < quyu_cbb.Items.Count; k++)
            {   //找到一轮
                string quyu2 = quyu_cbb.Items[k].ToString();
                ck_isthere = 0;
                int nowguadian = 0;
                string yiqian_k_str = local_class.p_fieldvalue("select max(yijiahao)as guadian from t_yiwuguadian where shifou_zhanyong='未占用' and quyu='" + EscapeSql(quyu2) + "'", "t_yiwuguadian", "guadian");
                // Areas with no free hook in the database are skipped.
                if (string.IsNullOrEmpty(yiqian_k_str)) continue;//没有可用挂点
                int yiqian_k = int.Parse(yiqian_k_str);
                // Finds the highest hook the area already uses in the grid, again leaving out the
                // last row.
                for (int i = 0; i < dgv_shouyilist.Rows.Count - 1; i++)
                {
                    string quyu = dgv_shouyilist.Rows[i].Cells["quyu"].Value.ToString();
                    string editguadian = dgv_shouyilist.Rows[i].Cells["yijiahao"].Value.ToString();
                    int guadian = int.Parse(editguadian);
                    if (quyu == quyu2)
                    {
                        ck_isthere = 1;
                        if (nowguadian < guadian)
                            nowguadian = guadian;
                    }
                }//找到一轮的最大值
                // An area qualifies if the grid does not use it yet, or its highest free hook is
                // above the highest used one: with A free up to 10 and used up to 10, A is skipped
                // and an unused B is returned.
                if (ck_isthere == 0 || yiqian_k > nowguadian)
                    return k;// 函数返回当前区域值
            }

            return -1;

        }

        private void Load_yijiahao(string quyu)
        {
            // Reloads the free hooks of the area into yijiahao_cbb, so later positions refer to
            // this list.
            yuanyijiahao_ds = local_class.p_dataset("select yijiahao from t_yiwuguadian where shifou_zhanyong='未占用' and quyu='" + EscapeSql(quyu) + "'", "t_yiwuguadian");
            bool beginadd = true;
            yijiahao_cbb.Items.Clear();
            for (int i = 0; i < yuanyijiahao_ds.Tables[0].Rows.Count; i++)
            {

                string yijiahao = yuanyijiahao_ds.Tables[0].Rows[i][0].ToString();
                yijiahao_cbb.Items.Add(yijiahao);
            }
            // Exact match of the current hook number; -1 if it is not among the free hooks.
            int gpposition = yijiahao_cbb.FindStringExact(current_guadian.ToString());
            // MaxGuaYiNums is how many items may share one hook; with 1, every item gets its own
            // hook.
            int guayun = Settings.Default.MaxGuaYiNums;
            int currnow = 0;
            //添加挂点号时，当第一挂的衣物数，大于每挂的衣物数，就自动换挂点号
            if (guayun != 1 && dgv_shouyilist.Rows.Count > 1)
            {
                // The row above the current one decides whether the new item can share that row's
                // hook; this needs a current row with a row above it.
                int indexd_gv_cu = dgv_shouyilist.CurrentRow.Index - 1; // 当前触发的为当前行，0为当前行，-1为当前行的上面一行
                string quyud_gv_cu = dgv_shouyilist.Rows[indexd_gv_cu].Cells["quyu"].Value.ToString();
                string yijiahaod_gv_cu = dgv_shouyilist.Rows[indexd_gv_cu].Cells["yijiahao"].Value.ToString();
                // A different area above means the new item starts a fresh hook, so sharing is
                // turned off.
                if (quyud_gv_cu != quyu)
                {
                    beginadd = false;
                }
                if (beginadd)
                {
                    for (int i = 0; i < dgv_shouyilist.Rows.Count; i++)
                    {
                        // Counts grid rows using the same area and hook as the row above.
                        if (dgv_shouyilist.Rows[i].Cells["quyu"].Value.ToString() == quyud_gv_cu && dgv_shouyilist.Rows[i].Cells["yijiahao"].Value.ToString() == yijiahaod_gv_cu)
                        {
                            currnow++;
                        }
                    }
                }
            }
            // Shares the hook while it holds fewer items than the limit: with a limit of 3 and one
            // item on hook A-4, the new row also gets the hook at current_guadian's position.
            if (currnow != 0 && ((guayun) > currnow) && beginadd)// (beginadd)保证了在当前衣物为首挂时，
            {
                dgv_shouyilist.CurrentRow.Cells["yijiahao"].Value = yijiahao_cbb.Items[gpposition].ToString();
                return;
            }
            else if (yijiahao_cbb.Items.Count - 1 > gpposition)
            {
                gpposition += 1;
                current_guadian = int.Parse(yijiahao_cbb.Items[gpposition].ToString());
                dgv_shouyilist.CurrentRow.Cells["yijiahao"].Value = yijiahao_cbb.Items[gpposition].ToString();
            }
            else //当前需要换区域
            {
                // When the area has no later free hook, another area from Getdgv_quyun is used.
                int qyuwanxing = Getdgv_quyun();
                if (qyuwanxing != -1)  //-1表示用完
                {
                    current_quyu = qyuwanxing;
                    current_guadian = 0;
                    quyu = quyu_cbb.Items[qyuwanxing].ToString();
                    // Aims for the hook after the last one used in that area, e.g. 6 after 5.
                    current_guadian = Getdgv_guadian(quyu) + 1;
                    yuanyijiahao_ds = local_class.p_dataset("select yijiahao from t_yiwuguadian where shifou_zhanyong='未占用' and quyu='" + EscapeSql(quyu) + "'", "t_yiwuguadian");
                    yijiahao_cbb.Items.Clear();
                    for (int i = 0; i < yuanyijiahao_ds.Tables[0].Rows.Count; i++)
                    {

                        string yijiahao = yuanyijiahao_ds.Tables[0].Rows[i][0].ToString();
                        yijiahao_cbb.Items.Add(yijiahao);
                    }
                    int guadianpos = -1;
                    // Picks the first free hook at or above the target.
                    for (int i = 0; i < yijiahao_cbb.Items.Count; i++)
                    {
                        if (int.Parse(yijiahao_cbb.Items[i].ToString()) >= current_guadian)
                        {
                            guadianpos = i;
                            break;
                        }
                    }
                    // When the chosen area has no free hook at or above the target number, the
                    // method recurses with the area Getdgv_quyun picks.
                    if (guadianpos == -1)
                    {
                        int getqyu = Getdgv_quyun();
                        current_guadian = Getdgv_guadian(quyu);
                        quyu = quyu_cbb.Items[getqyu].ToString();
                        dgv_shouyilist.CurrentRow.Cells["quyu"].Value = quyu;
                        Load_yijiahao(quyu);
                    }
                    else
                    {
                        current_guadian = int.Parse(yijiahao_cbb.Items[guadianpos].ToString());
                        dgv_shouyilist.CurrentRow.Cells["quyu"].Value = quyu;
                        // If the database marks that hook as in use, the row gets the next number
                        // instead.
                        if (local_class.p_dataIsNull("select yijiahao from t_yiwuguadian where  shifou_zhanyong='占用' and quyu='" + EscapeSql(quyu) + "' and yijiahao=" + current_guadian.ToString()) != 0)
                        {
                            dgv_shouyilist.CurrentRow.Cells["yijiahao"].Value = current_guadian + 1;
                        }
                        else
                        {
                            dgv_shouyilist.CurrentRow.Cells["yijiahao"].Value = current_guadian;
                        }
                    }
                }
                else
                {
                    local_class.info_message("请设置区域衣架号,设置方法：初始设置-》衣物挂点设置!");
                    // No area left: the user is told and the last row of the data table is
                    // removed.
                    ds_shouyi.Tables[0].Rows.RemoveAt(ds_shouyi.Tables[0].Rows.Count - 1);
                }
            }
        }
        #endregion

        private void lv_xiaci_ItemChecked(object sender, ItemCheckedEventArgs e)
        {

        }
        /// <summary>
        /// dgv数据绑定到dt, 开始本想不用这种方法，直接获取dataset,但是存在衣物类型等被dgv屏蔽的可能故有此函数
        /// </summary>
        /// <param name="dgv">数据控件</param>
        /// <returns>datatable</returns>
        public DataTable GetDgvToTable(DataGridView dgv)
        {
            // Builds a table with one string column per grid column, named by the column's Name.
            DataTable dt = new DataTable();
            for (int count = 0; count < dgv.Columns.Count; count++)
            {
                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc);
            }

            for (int count = 0; count < dgv.Rows.Count; count++)
            {
                DataRow dr = dt.NewRow();
                for (int countsub = 0; countsub < dgv.Columns.Count; countsub++)
                {
                    // Convert.ToString turns a null cell into an empty string, so every cell gives
                    // a value.
                    dr[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }
        private void bt_jiezhang_Click(object sender, EventArgs e)
        {
            ShowCustomer sc = new ShowCustomer();
            DataTable dataTb = GetDgvToTable(dgv_shouyilist);
            // The piece counts are summed from the grid copy; a count that is not a whole number
            // makes Convert.ToInt32 throw.
            Count = 0;
            for (int i = 0; i < dataTb.Rows.Count; i++)
            {
                int num = Convert.ToInt32(dataTb.Rows[i]["yiwujianshu"].ToString());
                // Count is a field and is reset before this loop. It is also set back to 0
                // after a failed member insert or after printing.
                Count += num;
            }
            // One summary row is built: pieces, list total, amount received, change and a state of
            // "0".
            DataTable dataT = new DataTable();//单例DataTable，需要程Web化有问题，需要进行转换；
            dataT.Columns.Add("YWJS");
            dataT.Columns.Add("YSJE");
            dataT.Columns.Add("SSJE");
            dataT.Columns.Add("ZLJE");
            dataT.Columns.Add("state");
            if (ckb_houfu.Checked)
            {
                DataRow dataR = dataT.NewRow();
                dataR["YWJS"] = Count;
                dataR["YSJE"] = lab_sum.Text;
                dataR["SSJE"] = num_xiaofeijine.Value;
                // With pay-later there is no change, so 0 is stored.
                dataR["ZLJE"] = "0";
                dataR["state"] = "0";
                dataT.Rows.Add(dataR);
            }
            else
            {
                DataRow dataR = dataT.NewRow();
                dataR["YWJS"] = Count;
                dataR["YSJE"] = lab_sum.Text;
                dataR["SSJE"] = num_xiaofeijine.Value;
                // Change is the amount received minus the amount due.
                dataR["ZLJE"] = num_xiaofeijine.Value - yingshou_jine;
                dataR["state"] = "0";
                dataT.Rows.Add(dataR);
            }

            bool baibool = Program.IsBack();
            // When Program.IsBack returns true, checkout stops here before anything is saved.
            if (baibool) return;
                // Cleared so that only an error set during this checkout stops it later.
                Message_InsertData = string.Empty;
            decimal yingshoujine = 0;
            decimal.TryParse(lab_sum.Text.Trim(), out yingshoujine);
            // With pay-later the received amount is zeroed before the payment branches below.
            if (ckb_houfu.Checked) { num_xiaofeijine.Value = 0;/*因为合计包含了当前充值充值中的金额，所以在结账时，如果后付款，此三行代码有用*/ }
            // A name or a phone number is required before anything is saved.
            if (tb_name.Text.Trim() == "" && tb_tel.Text.Trim() == "")
            {
                local_class.info_message("请输入姓名或电话");
                tb_name.Focus();
            }
            else
            {
                //数据更新到缓存
                string cacheID = "Count";
                // The summary goes under the key "Count" only if that key is not already there.
                if (sc.Exsits(cacheID))
                {
                    DataTable dt = sc.Get<DataTable>(cacheID);
                }
                else
                {
                    sc.Add(cacheID, dataT);
                }
                #region
                // Kahao is cleared before the customer insert.
                Kahao = "";//设置空卡号，查看是否开卡，做到不输入开卡，输入付款，如果有项目和付款方式，就直接给用户开卡；如果没有只开卡，不做结算处理；
                // If the customer insert fails, the cached summary and the counter are cleared and
                // checkout ends.
                if (!insert_huiyuanxinxi())
                {
                    sc.RemoveCache("Count");
                    Count = 0;
                }
                else
                {
                    // When CheckMianX returns false, checkout stops before any payment is
                    // recorded.
                    if (!CheckMianX())
                    {
                        return;
                    }
                    if (dgv_shouyilist.Rows.Count > 0)
                    {

                        // A zero amount with pay-later asks for confirmation and records "现金未付款";
                        // cancelling ends checkout.
                        if (shishou_jine == 0 && ckb_houfu.Checked == true)
                        {
                            if (DialogResult.OK == System.Windows.Forms.MessageBox.Show("确定要进行后付款吗？", "付款提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                            {
                                xianjin_jiezhang("现金未付款");
                            }
                            else
                            {
                                return;
                            }
                        }
                        else if (shishou_jine == 0 && ckb_houfu.Checked == false)
                        {
                            // A zero amount without pay-later asks about free washing, with Cancel
                            // as the default button.
                            if (DialogResult.OK == System.Windows.Forms.MessageBox.Show("确定免费洗衣吗？", "付款提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                            {
                                xianjin_jiezhang("现金付款");
                                // Message_InsertData is "error" when recording failed, and then
                                // nothing is printed and the form stays open.
                                if (Message_InsertData == "error")
                                {
                                    return;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                        else if (shishou_jine != 0)
                        {
                            xianjin_jiezhang("现金付款");
                            if (Message_InsertData == "error")
                            {
                                return;
                            }
                        }
                    }
                    if (dgv_shouyilist.Rows.Count > 0)
                    {
                        decimal wlfCharge = shishou_jine;

                        // Two commands go to the serial device through com_send: an escape
                        // sequence and then the amount for voice output.
                        string setPinch = "\u001B" + "s" + "3";
                        com_send(setPinch, setPinch.Length);

                        string PlayRecord = "\u001B" + "Q" + "A" + wlfCharge.ToString() + "\r"; //powerpost输入格式：esc,Q,A,第一路语音编号,金额,回车
                        com_send(PlayRecord, PlayRecord.Length);

                        //打印枢物单调用函数
                        cbbck_dayin_SelectedIndexChanged(cbb_dayin, null);//小票打印
                        // Prints the ticket, the barcode and the rating prompt, in that order.
                        dayin();
                        TiaoXingMaDaYin();//条形码打印
                        PingJiaQiPingLun();
                        #region 2014.11.19 在换页前保存数据，防止退出时消息提示
                        sc.RemoveCache("Count");
                        Count = 0;
                        #endregion
                        // The form closes only after printing; every return above leaves it open.
                        this.Close();
                    }
                }
            }
            #endregion
        }
    }
}
