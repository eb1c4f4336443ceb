/*
 * Runs checkout for the laundry-order form and gates it on member and free-wash checks. The cash
 * and stored-value paths both call insert_shouyikaidan, which sets Message_InsertData; only a
 * value other than "error" leads to the success message and SetPrint. insert_huiyuanxinxi settles
 * the shared huiyuan_id field, by card number or by name and phone, or through a new-customer
 * dialog. It then asks for a password when the card has one. CheckMianX reads that huiyuan_id to
 * compare the free-wash pieces in the grid with the member's remaining count.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace 洗衣收银软件普及版.衣物管理
{
    public partial class Y_gukexiyi : Form
    {
        /// <summary>
        /// 现金结账
        /// </summary>
        private void xianjin_jiezhang(string fukuan_type)
        {
            // zhaoling gets the full tendered amount before capping. Example: due 80 and paid 100
            // passes 100 here, then 80 is kept for the insert.
            local_class.zhaoling(yingshou_jine, shishou_jine);
            if (shishou_jine - yingshou_jine > 0)
            {
                shishou_jine = yingshou_jine;
            }
            insert_shouyikaidan(fukuan_type);

            if (Message_InsertData == "error")
            {
                return;
            }
            else
            {
                local_class.info_message("结账成功");
                SetPrint();
            }
        }

        /// <summary>
        /// 储值卡结账
        /// </summary>
        private void chuzhika_jiezhang(string fukuan_type)
        {
            // As with cash, a failed insert ends checkout without the success message or
            // printing.
            insert_shouyikaidan(fukuan_type);

            if (Message_InsertData == "error")
            {
                return;
            }
            local_class.info_message("结账成功");
            SetPrint();
        }

        private static string SqlText(string value)
        {
            // Doubles single quotes so the value fits inside a quoted SQL literal, e.g. O'Neil
            // becomes O''Neil. Null is returned unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        private bool insert_huiyuanxinxi()
        {
            // The next id is the current maximum plus one. An empty result becomes "0", giving 1,
            // and "41" gives 42. This candidate is handed to the new-customer dialog and is
            // replaced whenever an existing row matches.
            huiyuan_id = local_class.p_fieldvalue("select max(huiyuan_id)as huiyuan_id from t_huiyuan_faka ", "t_huiyuan_faka", "huiyuan_id");
            if (huiyuan_id == "") huiyuan_id = "0";
            double a = double.Parse(huiyuan_id) + 1;
            huiyuan_id = a.ToString();
            string xm = tb_name.Text.Trim();
            string csj = tb_tel.Text.Trim();
            // With a card number, the card lookup comes first. Name and phone are only tried when
            // p_dataIsNull returns 0 for that card.
            if (Kahao != "")
            {
                if (local_class.p_dataIsNull("select huiyuan_id from t_huiyuan_faka where huiyuan_kahao='" + SqlText(Kahao) + "'") == 0)
                {
                    int s = local_class.p_dataIsNull("select huiyuan_id from t_huiyuan_faka   where huiyuan_xingming='" + SqlText(xm) + "' and  huiyuan_shouji='" + SqlText(csj) + "'");
                    if (s == 0)
                    {
                        洗衣收银软件普及版.顾客管理.FrmSanKeInfo tianjia_frm = new 洗衣收银软件普及版.顾客管理.FrmSanKeInfo();
                        tianjia_frm.UserName = xm;
                        tianjia_frm.UserPwd = csj;
                        tianjia_frm.HuiyuanID = huiyuan_id;
                        // Cancelling the dialog aborts checkout. On OK, the text boxes take
                        // whatever name and phone the dialog returned.
                        if (tianjia_frm.ShowDialog() == DialogResult.OK)
                        {
                            tb_name.Text = tianjia_frm.UserName;
                            tb_tel.Text = tianjia_frm.UserPwd;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        huiyuan_id = local_class.p_fieldvalue("select huiyuan_id from t_huiyuan_faka   where huiyuan_xingming='" + SqlText(xm) + "' and  huiyuan_shouji='" + SqlText(csj) + "'", "t_huiyuan_faka", "huiyuan_id");
                    }

                }
                else
                {
                    huiyuan_id = local_class.p_fieldvalue("select   huiyuan_id from t_huiyuan_faka   where huiyuan_kahao='" + SqlText(Kahao) + "' ", "t_huiyuan_faka", "huiyuan_id");
                }
            }
            else
            {
                // With no card number, matching relies only on the trimmed name and phone text.
                int s = local_class.p_dataIsNull("select huiyuan_id from t_huiyuan_faka   where huiyuan_xingming='" + SqlText(xm) + "' and  huiyuan_shouji='" + SqlText(csj) + "'");
                if (s == 0)
                {
                    洗衣收银软件普及版.顾客管理.FrmSanKeInfo tianjia_frm = new 洗衣收银软件普及版.顾客管理.FrmSanKeInfo();
                    tianjia_frm.UserName = xm;
                    tianjia_frm.UserPwd = csj;
                    tianjia_frm.HuiyuanID = huiyuan_id;
                    if (tianjia_frm.ShowDialog() == DialogResult.OK)
                    {
                        tb_name.Text = tianjia_frm.UserName;
                        tb_tel.Text = tianjia_frm.UserPwd;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    huiyuan_id = local_class.p_fieldvalue("select huiyuan_id from t_huiyuan_faka   where huiyuan_xingming='" + SqlText(xm) + "' and  huiyuan_shouji='" + SqlText(csj) + "'", "t_huiyuan_faka", "huiyuan_id");
                }
            }
            string shifoumima = local_class.p_fieldvalue("select   huiyuan_mima from t_huiyuan_faka   where huiyuan_kahao='" + SqlText(Kahao) + "' ", "t_huiyuan_faka", "huiyuan_mima");
            // A missing or empty stored password passes with no prompt.
            if (shifoumima == null || shifoumima == "") { return true; }
            Y_mima frm1 = new Y_mima();
            frm1.huiyuan_kahao = Kahao;
            frm1.ShowDialog();
            // The result comes from the flag the password dialog leaves behind after it closes.
            if (frm1.mima_zhengq == true)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 检查免洗 是否够
        /// </summary>
        /// <returns></returns>
        private bool CheckMianX()
        {
            //先统计免洗次数
            int miansancs = 0;
            for (int i = 0; i < dgv_shouyilist.Rows.Count; i++)
            {
                // Every row whose MianX is not "无" counts toward free washes, weighted by its
                // piece count. Example: rows of 2 and 3 pieces total 5.
                if (dgv_shouyilist.Rows[i].Cells["MianX"].Value.ToString() != "无")
                {
                    miansancs = miansancs + Convert.ToInt32(dgv_shouyilist.Rows[i].Cells["yiwujianshu"].Value.ToString());
                }
            }
            if (miansancs > 0)
            {
                // Remaining free washes are MianXCS minus ShiYCS for the member chosen in
                // insert_huiyuanxinxi. So that method must run first.
                string ShengYCS = local_class.p_fieldvalue("select MianXCS-ShiYCS as ShengYCS from t_huiyuan_faka where huiyuan_id=" + huiyuan_id, "t_huiyuan_faka", "ShengYCS");
                if (!string.IsNullOrEmpty(ShengYCS))
                {
                    // Example: 5 requested against 4 remaining is refused, while 4 remaining is
                    // allowed.
                    if (miansancs > Convert.ToInt32(ShengYCS))
                    {
                        MessageBox.Show("剩余免洗次数不足，不允许免洗！");
                        return false;
                    }
                    else
                        return true;
                }
                else
                {
                    // No value for the member counts as not enough, so the wash is refused.
                    MessageBox.Show("剩余免洗次数不足，不允许免洗！");
                    return false;
                }
            }
            // When no row asks for a free wash, no query runs and checkout may continue.
            return true;

        }
    }
}
