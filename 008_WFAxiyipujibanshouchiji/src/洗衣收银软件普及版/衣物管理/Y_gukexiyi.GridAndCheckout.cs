/*
 * Handles the garment grid and checkout of a laundry order form. Clicking a garment in the list
 * view adds a row to the first table of ds_shouyi, with price, area and category looked up by
 * name, then gives it a storage area and hanger. Load_yijiahao fills yijiahao_cbb with the area's
 * free hangers and takes the one after current_guadian; when the area runs out, Getdgv_quyun and
 * Getdgv_guadian pick the next area and number from the grid. current_quyu and current_guadian
 * carry this position from one added garment to the next. Checkout resolves the customer record,
 * passes the order to insert_shouyikaidan with a payment label, prints and closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;

using ChineseCharacter;
using 洗衣收银软件普及版.shouyi;
using WFAxiyipujibanshouchiji;
using WFAxiyipujibanshouchiji.DAL;
using WFAxiyipujibanshouchiji.card;

namespace 洗衣收银软件普及版.衣物管理
{
    public partial class Y_gukexiyi : System.Windows.Forms.Form
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal built by
        /// string concatenation, as in O'Neil becoming O''Neil; null comes back as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void dgv_shouyilist_CurrentCellChanged(object sender, EventArgs e)
        {
            if (dgv_shouyilist.CurrentCell == null) return;
            // Columns are matched by header text, not by name, so renaming the 区域 or 挂点号 header
            // turns the overlaid combo box off for that column.
            if (dgv_shouyilist.Columns[dgv_shouyilist.CurrentCell.ColumnIndex].HeaderText == "区域")
            {
                // The combo box is laid over the cell's on-screen rectangle, so its position is
                // only right until the grid scrolls or resizes.
                Rectangle rect0 = dgv_shouyilist.GetCellDisplayRectangle(
                    dgv_shouyilist.CurrentCell.ColumnIndex, dgv_shouyilist.CurrentCell.RowIndex, false);
                quyu_cbb.Visible = true;
                yijiahao_cbb.Visible = false;
                quyu_cbb.Left = rect0.Left; quyu_cbb.Top = rect0.Top; quyu_cbb.Width = rect0.Width; quyu_cbb.Height = rect0.Height;
                // Making the cell read-only keeps typing out of the grid cell, so the value is
                // changed through the overlaid combo box instead.
                dgv_shouyilist["quyu", dgv_shouyilist.CurrentCell.RowIndex].ReadOnly = true; //设置只读

                // FindString matches by prefix and returns -1 when nothing matches, which leaves
                // the combo box with no selection.
                quyu_cbb.SelectedIndex = quyu_cbb.FindString(dgv_shouyilist.CurrentCell.Value.ToString());
            }
            else if (dgv_shouyilist.Columns[dgv_shouyilist.CurrentCell.ColumnIndex].HeaderText == "挂点号")
            {

                Rectangle rect0 = dgv_shouyilist.GetCellDisplayRectangle(
      dgv_shouyilist.CurrentCell.ColumnIndex, dgv_shouyilist.CurrentCell.RowIndex, false);
                quyu_cbb.Visible = false;
                yijiahao_cbb.Left = rect0.Left; yijiahao_cbb.Top = rect0.Top; yijiahao_cbb.Width = rect0.Width; yijiahao_cbb.Height = rect0.Height;
                yijiahao_cbb.Visible = true;
                yijiahao_cbb.SelectedIndex = yijiahao_cbb.FindString(dgv_shouyilist.CurrentCell.Value.ToString());
                dgv_shouyilist["yijiahao", dgv_shouyilist.CurrentCell.RowIndex].ReadOnly = true; //设置只读

            }
            else
            {

                quyu_cbb.Visible = false;
                yijiahao_cbb.Visible = false;
            }

        }

        /// <summary>
        /// The overlays were placed by display rectangle, so after a scroll they would cover the
        /// wrong cells; they are hidden until the current cell changes again.
        /// </summary>
        private void dgv_shouyilist_Scroll(object sender, ScrollEventArgs e)
        {
            quyu_cbb.Visible = false;
            yijiahao_cbb.Visible = false;
        }

        private void lv_ywname_Click(object sender, System.EventArgs e)
        {


            ListView li = (ListView)sender;
            string quyu = "";

            if (li.SelectedItems.Count > 0)
            {
                string yw_name = li.SelectedItems[0].Text.Trim();
                // Price, area and category each come from a separate lookup on the same garment
                // name, so a name stored twice takes each value from whichever row p_fieldvalue
                // returns.
                string yw_jiage = local_class.p_fieldvalue("select yw_jiage from t_yiwuxinxi where yw_name='" + SqlText(yw_name) + "'", "t_yiwuxinxi", "yw_jiage");
                quyu = local_class.p_fieldvalue("select quyu from t_yiwuxinxi where yw_name='" + SqlText(yw_name) + "'", "t_yiwuxinxi", "quyu");
                yw_dalei = local_class.p_fieldvalue("select yw_dalei from t_yiwuxinxi where yw_name ='" + SqlText(yw_name) + "'", "t_yiwuxinxi", "yw_dalei");
                System.Data.DataRow R = ds_shouyi.Tables[0].NewRow();
                R["yw_name"] = yw_name;
                R["yw_jiage"] = yw_jiage;
                R["yw_jiage"] = yw_jiage;
                R["yw_dalei"] = yw_dalei.ToString();

                // The default service is filled in only when the combo box has text; otherwise
                // yw_fuwu keeps the table's default.
                if (cbb_morenfuwuxiangmu.Text != "")
                {
                    R["yw_fuwu"] = cbb_morenfuwuxiangmu.Text.Trim();
                }
                ds_shouyi.Tables[0].Rows.Add(R);
                // Selecting the last grid row assumes the new data row shows as the last visible
                // row.
                dgv_shouyilist.Rows[dgv_shouyilist.Rows.Count - 1].Selected = true;
            }
            else
            {
                return;
            }
            // The following calls work on the selected row and the current cell, so they must run
            // after the row is added and selected.
            ClearSelect_Item();
            GetCellFouse(5);
            bt_YiWuShuXing_Click(bt_yanse, null);
            if (dgv_shouyilist.CurrentRow != null)
            {
                yijiahao_cbb.Items.Clear();
                // With no areas loaded, no hanger can be given, so the row just added is removed
                // again.
                if (quyu_cbb.Items.Count <= 0)
                {


                    local_class.info_message("请设置区域衣架号,设置方法：初始设置-》衣物挂点设置!");
                    //删除添加的空行
                    ds_shouyi.Tables[0].Rows.RemoveAt(ds_shouyi.Tables[0].Rows.Count - 1);
                    quyu_cbb.Items.Clear();
                }
                else
                {
                    string quyu1 = "";
                    // When current_quyu is out of range, quyu1 stays empty and Load_yijiahao is
                    // called with an empty area.
                    if (current_quyu < quyu_cbb.Items.Count)
                    {
                        // If the garment's own area is in the list, the position jumps to that
                        // area and to the highest hanger the grid already uses there; otherwise
                        // current_quyu and current_guadian are kept from the previous garment.
                        int quyu_index = quyu_cbb.FindString(quyu);
                        if (quyu_index != -1)
                        {
                            current_quyu = quyu_index;
                            current_guadian = 0;
                            string quyu_temp = quyu_cbb.Items[current_quyu].ToString();
                            current_guadian = Getdgv_guadian(quyu_temp);

                        }
                        quyu1 = quyu_cbb.Items[current_quyu].ToString();
                        dgv_shouyilist.CurrentRow.Cells["quyu"].Value = quyu_cbb.Items[current_quyu].ToString();

                    }

                    // The hanger list was cleared above, so Load_yijiahao starts from an empty
                    // list.
                    Load_yijiahao(quyu1);
                }



            }

        }



        /// <summary>
        /// Reads the first selected row and picks the text that matches the attribute mode: 瑕疵 uses
        /// yw_zhuangtai, 附件 uses yw_fujian, 服务项目 uses yw_fuwu, and any other mode leaves it empty.
        /// </summary>
        private void ClearSelect_Item()
        {
            if (dgv_shouyilist.SelectedRows.Count <= 0) return;
            int SelectedIndex = 0;
            SelectedIndex = dgv_shouyilist.SelectedRows[0].Index;

            string yw_fuwu = dgv_shouyilist.Rows[SelectedIndex].Cells["yw_fuwu"].Value.ToString();
            string yw_zhuangtai = dgv_shouyilist.Rows[SelectedIndex].Cells["yw_zhuangtai"].Value.ToString();
            string yw_fujian = dgv_shouyilist.Rows[SelectedIndex].Cells["yw_fujian"].Value.ToString();
            string item_text = "";

            if (yiwu_shuxing == "瑕疵") item_text = yw_zhuangtai;
            if (yiwu_shuxing == "附件") item_text = yw_fujian;
            if (yiwu_shuxing == "服务项目") item_text = yw_fuwu;

            for (int i = 0; i < tableShuXing.Controls.Count; i++)
            {
                Button bt = tableShuXing.Controls[i] as Button;
                if (bt != null)
                {
                    if (item_text.IndexOf(tableShuXing.Controls[i].Text) == -1)
                    {
                    }
                    else
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Returns the highest hanger number used by grid rows in the given area, or 0 if there are
        /// none; for rows in that area with hangers 3 and 7 it returns 7.
        /// </summary>
        int Getdgv_guadian(string quyu1)
        {
            int max_guadian1 = 0;
            if(dgv_shouyilist.Rows.Count==0) return 0;
            // The loop stops before the last grid row, so that row's hanger is never counted.
            for (int i = 0; i < dgv_shouyilist.Rows.Count - 1; i++)
            {
                if (quyu1 == dgv_shouyilist.Rows[i].Cells["quyu"].Value.ToString())
                {
                    string max_guadian_temp = dgv_shouyilist.Rows[i].Cells["yijiahao"].Value.ToString();
                    int max_guadian = int.Parse(max_guadian_temp);
                    if (max_guadian1 < max_guadian) max_guadian1 = max_guadian;

                }

            }
            return max_guadian1;
        }
        /// <summary>
        /// Returns the index of the first area in quyu_cbb that still has room. An area has room
        /// when no grid row uses it yet, or when its highest free hanger in t_yiwuguadian is above
        /// the highest hanger the grid uses there.
        /// </summary>
        int Getdgv_quyun()
        {
            int quyu_max = 0;

            // An empty grid returns 0, which is the first area.
            if (dgv_shouyilist.Rows.Count == 0) return 0;
            for (int j = 0; j < quyu_cbb.Items.Count; j++)
            {
                string quyu1 = quyu_cbb.Items[j].ToString();
                quyu_max = 0;
                //一个区域的最大值
                int max_guadian_yiqu = 0;
                string hh_guadian_temp = local_class.p_fieldvalue("select max(yijiahao)as guadian from t_yiwuguadian where shifou_zhanyong='未占用' and quyu='" + SqlText(quyu1) + "'", "t_yiwuguadian", "guadian");
                // An area with no hanger marked 未占用 gives an empty max and is skipped.
                if (string.IsNullOrEmpty(hh_guadian_temp)) continue;
                int hh_guadian = int.Parse(hh_guadian_temp);
                // As in Getdgv_guadian, the last grid row is left out; quyu_max only flags that
                // the area occurs among the other rows.
                for (int i = 0; i < dgv_shouyilist.Rows.Count - 1; i++)
                {
                    string quyu_temp1 = dgv_shouyilist.Rows[i].Cells["quyu"].Value.ToString();
                    string max_guadian_temp = dgv_shouyilist.Rows[i].Cells["yijiahao"].Value.ToString();
                    int max_guadian = int.Parse(max_guadian_temp);
                    if (quyu_temp1 == quyu1)
                    {
                        quyu_max = 1;
                        if (max_guadian_yiqu < max_guadian) max_guadian_yiqu = max_guadian;

                    }
                }
                // Example: area A has 20 as its highest free hanger and grid rows already reach
                // 20, so it is passed over; area B has no rows, so its index is returned.
                if (quyu_max == 0 || hh_guadian>max_guadian_yiqu)  return j;




            }
            // -1 means every area is full or has no free hangers.
            return -1;
        }
        private void Load_yijiahao(string quyu)
        {
            //按配置的有衣架号的区域加载
            yuanyijiahao_ds = local_class.p_dataset("select yijiahao from t_yiwuguadian where shifou_zhanyong='未占用' and quyu='" + SqlText(quyu) + "'", "t_yiwuguadian");
            // Items are appended, so callers clear yijiahao_cbb first; the list holds only hangers
            // marked 未占用.
            for (int i = 0; i < yuanyijiahao_ds.Tables[0].Rows.Count; i++)
            {
                string  yijiahao_temp= yuanyijiahao_ds.Tables[0].Rows[i][0].ToString();
                


                yijiahao_cbb.Items.Add(yijiahao_temp);
            }
            // FindString matches by prefix and gives -1 when current_guadian is not in the list,
            // so the step below then takes the first item. Example: items 1, 2, 3 with
            // current_guadian 0 gives hanger 1; with current_guadian 2 it gives 3.
            int index = yijiahao_cbb.FindString(current_guadian.ToString());
            if (yijiahao_cbb.Items.Count - 1 > index)
            {
                index = index + 1;
                current_guadian = int.Parse(yijiahao_cbb.Items[index].ToString());


                dgv_shouyilist.CurrentRow.Cells["yijiahao"].Value = yijiahao_cbb.Items[index].ToString();
            }
            else
            {


                //归零
                current_quyu++;
                    
                // The current area has no hanger after current_guadian, so the next area with room
                // is chosen and numbering goes on from one above its highest hanger in the grid.
                int quyu_1=Getdgv_quyun();
                if (quyu_1 != -1)
                {
                    current_guadian = 0;
                    quyu = quyu_cbb.Items[quyu_1].ToString();
                    current_guadian = Getdgv_guadian(quyu) + 1;
                    // This compares the new number with the count of hangers loaded for the
                    // previous area; when it is larger, the area is chosen again and the list is
                    // rebuilt through a recursive call, which starts after that area's highest
                    // used hanger.
                    if (yijiahao_cbb.Items.Count < current_guadian)
                    {
                        int quyu_2 = Getdgv_quyun();
                        current_guadian = Getdgv_guadian(quyu);
                        quyu = quyu_cbb.Items[quyu_2].ToString();
                        dgv_shouyilist.CurrentRow.Cells["quyu"].Value = quyu;
                        yijiahao_cbb.Items.Clear();
                        Load_yijiahao(quyu);
                    }
                    else
                    {
                        dgv_shouyilist.CurrentRow.Cells["quyu"].Value = quyu;
                        // If the computed hanger is marked occupied in the table, the following
                        // numbers are tried until one is not marked occupied.
                        if (local_class.p_dataIsNull("select yijiahao from t_yiwuguadian where  shifou_zhanyong='占用' and quyu='" + SqlText(quyu) + "' and yijiahao=" + current_guadian + "") != 0)
                        {
                            // p_dataIsNull returning nonzero is treated as a match, so the loop
                            // stops at the first number with no row marked 占用 in this area.
                            do { current_guadian++; }
                            while (local_class.p_dataIsNull("select yijiahao from t_yiwuguadian where  shifou_zhanyong='占用' and quyu='" + SqlText(quyu) + "' and yijiahao=" + current_guadian + "") != 0);
                            dgv_shouyilist.CurrentRow.Cells["yijiahao"].Value = current_guadian;
                        }
                        else
                        {
                            dgv_shouyilist.CurrentRow.Cells["yijiahao"].Value = current_guadian;
                        }
                    }

                }
                else
                {



                    // No area has room, so the garment row just added is taken out again.
                    local_class.info_message("请设置区域衣架号,设置方法：初始设置-》衣物挂点设置!");
                    //删除添加的空行
                    ds_shouyi.Tables[0].Rows.RemoveAt(ds_shouyi.Tables[0].Rows.Count - 1);
                }


            }

        }






        private void lv_xiaci_ItemChecked(object sender, ItemCheckedEventArgs e)
        {

        }


        private void bt_jiezhang_Click(object sender, System.EventArgs e)
        {
            // Checkout is refused unless PrintComment.Isshiyongban is set.
            if (!PrintComment.Isshiyongban)
            {
                System.Windows.Forms.MessageBox.Show("请在店名设置中激活该软件！");
                return;
            }
            // Message_InsertData is cleared so that only an error raised during this checkout
            // stops it.
            Message_InsertData = string.Empty;


            // Deferred payment sets the spend amount to zero before anything is stored.
            if (ckb_houfu.Checked) num_xiaofeijine.Value = 0;

            if ((tb_name.Text.Trim() == "") && (tb_tel.Text.Trim() == ""))
            {
                local_class.info_message("请输入姓名或电话");
                tb_name.Focus();
                return;
            }

            // Kahao is cleared here, so insert_huiyuanxinxi takes its no-card branch on this path.
            Kahao = "";
            if (!insert_huiyuanxinxi()) return;


            if (this.dgv_shouyilist.Rows.Count > 0)
            {
                #region// 判断结账种类
                #region //现金未付款
                // Three cases by amount received and the deferred box: zero and deferred is stored
                // as unpaid cash, zero and not deferred needs a free-wash confirmation, and
                // anything else is a cash payment.
                if (shishou_jine == 0 && ckb_houfu.Checked)
                {
                    xianjin_jiezhang("现金未付款");
                    if (Message_InsertData == "error")
                    {
                        return;
                    }
                }
                #endregion

                #region // 未勾选后付 并且 实收为0  即 ：免费洗衣
                else if (shishou_jine == 0 && !ckb_houfu.Checked)
                {

                    // Button2 (Cancel) is the default, so pressing Enter does not confirm a free
                    // wash; cancelling leaves the form open with nothing stored.
                    if (DialogResult.OK == MessageBox.Show("确定免费洗衣吗？", "付款提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                    {
                        xianjin_jiezhang("现金付款");
                        if (Message_InsertData == "error")
                        {
                            return;
                        }
                    }
                    else
                        return;
                }
                #endregion

                #region // 现金付款
                else
                {
                    xianjin_jiezhang("现金付款");
                    if (Message_InsertData == "error")
                    {
                        return;
                    }
                }

                #endregion 
                #endregion

                // Printing and closing run only when the grid still has rows after checkout.
                if (dgv_shouyilist.Rows.Count > 0)
                {

                    cbbck_dayin_SelectedIndexChanged(cbb_dayin, null);

                    dayin();
                    this.Close(); 
                }
            }
        }

        /// <summary>
        /// Works out change from the amount due and the amount received, then stores the order and
        /// prints; an error from storing stops it before the success message.
        /// </summary>
        private void xianjin_jiezhang(string fukuan_type)
        {
            //找零计算使用
            local_class.zhaoling(yingshou_jine, shishou_jine);
            // Overpayment is capped so the amount stored is the amount due: 30 due and 50 received
            // is recorded as 30 received.
            if (shishou_jine - yingshou_jine > 0)
            {
                shishou_jine = yingshou_jine;
            }
            //结账后信息存储
            insert_shouyikaidan(fukuan_type);
            if (Message_InsertData == "error")
            {
                return;
            }
            local_class.info_message("结账成功");
            SetPrint();
        }


        /// <summary>
        /// Like xianjin_jiezhang but without change handling, and the success message and printing
        /// follow even if storing fails.
        /// </summary>
        private void chuzhika_jiezhang(string fukuan_type)
        {
            //结账后信息存储
            insert_shouyikaidan(fukuan_type);
            local_class.info_message("结账成功");

            SetPrint();
        }





        /// <summary>
        /// Finds or creates the customer for the entered name and phone, leaves the id in
        /// huiyuan_id, and returns false when the user cancels the customer dialog or fails the
        /// password check.
        /// </summary>
        bool insert_huiyuanxinxi()
        {
            huiyuan_id = local_class.p_fieldvalue("select max(huiyuan_id)as huiyuan_id from t_huiyuan_faka ", "t_huiyuan_faka", "huiyuan_id");
            if (huiyuan_id == "") huiyuan_id = "0";
            // The next id is the current maximum plus one, parsed as a double: an empty table
            // gives 1 and a maximum of 41 gives 42.
            double huiyuan_id1 = double.Parse(huiyuan_id) + 1;
            huiyuan_id = huiyuan_id1.ToString();
            string huiyuan_xingming = tb_name.Text.Trim();
            string huiyuan_shouji = tb_tel.Text.Trim();

            #region // 会员姓名电子卡号时重复检测
            if (Kahao != "")
            {
                // An unknown card number falls back to a match on both name and phone; a known
                // card takes its id straight from the card row.
                if (local_class.p_dataIsNull("select huiyuan_id from t_huiyuan_faka where huiyuan_kahao='" + SqlText(Kahao) + "'") == 0)
                {
                    int hh = local_class.p_dataIsNull("select huiyuan_id from t_huiyuan_faka   where huiyuan_xingming='" + SqlText(huiyuan_xingming) + "' and  huiyuan_shouji='" + SqlText(huiyuan_shouji) + "'");
                    if (hh == 0)
                    {
                        // With no match, the customer dialog opens with name and phone filled in
                        // and the proposed new id; on OK the edited values are copied back to the
                        // form.
                        洗衣收银软件普及版.顾客管理.FrmSanKeInfo new_info = new 洗衣收银软件普及版.顾客管理.FrmSanKeInfo();
                        new_info.UserName = huiyuan_xingming;
                        new_info.UserPwd = huiyuan_shouji;
                        new_info.HuiyuanID = this.huiyuan_id;
                        if (new_info.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            tb_name.Text = new_info.UserName;
                            tb_tel.Text = new_info.UserPwd;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        huiyuan_id = local_class.p_fieldvalue("select huiyuan_id from t_huiyuan_faka   where huiyuan_xingming='" + SqlText(huiyuan_xingming) + "' and  huiyuan_shouji='" + SqlText(huiyuan_shouji) + "'", "t_huiyuan_faka", "huiyuan_id");
                    }

                }
                else
                {
                    huiyuan_id = local_class.p_fieldvalue("select   huiyuan_id from t_huiyuan_faka   where huiyuan_kahao='" + SqlText(Kahao) + "' ", "t_huiyuan_faka", "huiyuan_id");
                }

            }
            else
            {
                //没有用实体卡
                //到表中查会员信息  没有重名则添加
                int hh = local_class.p_dataIsNull("select huiyuan_id from t_huiyuan_faka   where huiyuan_xingming='" + SqlText(huiyuan_xingming) + "' and  huiyuan_shouji='" + SqlText(huiyuan_shouji) + "'");
                // A customer is added only when no row has both this name and phone; any match
                // reuses the existing id, so the computed next id goes unused.
                if (hh == 0)
                {
                    local_class.p_exen("insert into t_huiyuan_faka(huiyuan_id,huiyuan_xingming,huiyuan_shouji)values(" + huiyuan_id + ",'" + SqlText(huiyuan_xingming) + "','" + SqlText(huiyuan_shouji) + "')");
                }
                else
                {
                    huiyuan_id = local_class.p_fieldvalue("select huiyuan_id from t_huiyuan_faka   where huiyuan_xingming='" + SqlText(huiyuan_xingming) + "' and  huiyuan_shouji='" + SqlText(huiyuan_shouji) + "'", "t_huiyuan_faka", "huiyuan_id");
                }
            }
            #endregion
            // A customer with a stored password must pass the Y_mima dialog before checkout can go
            // on; an empty or null password skips it.
            string password = local_class.p_fieldvalue("select   huiyuan_mima from t_huiyuan_faka   where huiyuan_kahao='" + SqlText(Kahao) + "' ", "t_huiyuan_faka", "huiyuan_mima");
            if (password == null || password == "") return true;
            else
            {
                Y_mima mima = new Y_mima();
                mima.huiyuan_kahao = Kahao;
                mima.ShowDialog();
                if (!mima.mima_zhengq) return false; else { return true; }
            }

        }

    }
}
