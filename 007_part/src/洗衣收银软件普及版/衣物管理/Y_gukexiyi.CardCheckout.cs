/*
 * Checks out a laundry order with a stored-value card, either typed in as a card number or read as
 * an IC card, and also handles attribute entry for order rows and a few small form events. The
 * typed-card path runs in this order: it sums the item count into a cached table, builds an
 * optional text message, reloads the card, validates through insert_huiyuanxinxi and CheckMianX,
 * and compares the balance with shishou_jine. It then sends messages, charges through
 * chuzhika_jiezhang, pushes notices, evaluates the monthly cashback, sends the amount to the
 * serial device, prints and closes. The IC path follows the same steps but has no cache and no
 * text messages, and it reads the balance from DcCard. The form fields Count, Kahao, shishou_jine
 * and Piaodanhao carry state between these steps and the rest of the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Text;
using System.Windows.Forms;
using WFADuanXinMoKuai;
using 洗衣收银软件普及版.Bll;

namespace 洗衣收银软件普及版.衣物管理
{
    public partial class Y_gukexiyi : System.Windows.Forms.Form
    {
        #region 储值卡结账
        /// <summary>
        /// 储值卡结账
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btck_jiezhang_Click(object sender, System.EventArgs e)
        {

            // The ShowCustomer cache holds the item-count table under the key "Count" while the
            // checkout runs. The later exits remove that entry and set Count back to 0.
            ShowCustomer cus = new ShowCustomer();
            #region 提取共有信息
            // The order grid is copied into a table and its yiwujianshu cells are added onto the
            // Count field. For example, rows with 2 and 3 pieces add 5. Convert.ToInt32 throws if
            // a cell is empty or not a number.
            DataTable ds = GetDgvToTable(dgv_shouyilist);

            for (int i = 0; i < ds.Rows.Count; i++)
            {

                int jiansu = Convert.ToInt32(ds.Rows[i]["yiwujianshu"].ToString());
                Count += jiansu;
            }

            // Builds a single-row table holding the item count, card number, amount paid, balance
            // left and state "1". This table is what gets cached under "Count".
            DataTable dt = new DataTable();
            dt.Columns.Add("YWJS");
            dt.Columns.Add("HYKH");
            dt.Columns.Add("SSJE");
            dt.Columns.Add("YE");
            dt.Columns.Add("state");
            DataRow dr = dt.NewRow();
            dr["YWJS"] = Count;
            dr["HYKH"] = tb_kahao.Text;
            dr["SSJE"] = numck_shishoujine.Value;
            // Convert.ToInt32 on a decimal rounds to the nearest whole number, with ties going to
            // even, before the subtraction. A balance of 100.80 becomes 101 and a payment of 30.50
            // becomes 30, so YE is 71. The message text computes the balance as an exact decimal
            // instead, giving 70.30.
            dr["YE"] = Convert.ToInt32(Convert.ToDecimal(labck_kaneiyue.Text)) - Convert.ToInt32(numck_shishoujine.Value);
            dr["state"] = "1";
            dt.Rows.Add(dr);

            // This check runs before anything is cached or saved, so returning here leaves the
            // cache and Count untouched.
            if (Program.IsBack())
                return;

            StringBuilder duanxin = new StringBuilder();

            // The checkBox3 choice is written to user settings straight away, so it persists even
            // if the checkout stops later.
            洗衣收银软件普及版.Properties.Settings.Default.ShouYiDuanxin = checkBox3.Checked;
            洗衣收银软件普及版.Properties.Settings.Default.Save();
            string key = "Count";
            // An entry already stored under "Count" is left as it is. The new table goes in only
            // when the key is absent.
            if (cus.Exsits(key))
            {

                DataTable cachDt = cus.Get<DataTable>(key);
            }
            else
                cus.Add(key, dt);
            #endregion
            if (checkBox1.Checked)
            {
                // Without an open text connection the checkout stops here, and the "Count" cache
                // entry added above is removed.
                if (短信.NDuanXinFaSong.duanxinModal == null)
                {
                    MessageBox.Show("请先进行短信连接！");
                    cus.RemoveCache(key);
                    Count = 0;
                    return;
                }

                // Two message formats are used. If the connection's Remark contains "网关", a fixed
                // text is built from the card's last digits and the store phone. Otherwise the
                // text comes from the stored template whose BeiZhu is "消费".
                if (短信.NDuanXinFaSong.duanxinModal.Remark.Contains("网关"))
                {
                    decimal yue = 0;
                    // The label shows the balance before this charge, so the amount paid is
                    // subtracted here. Convert.ToDecimal throws if the label text is not a number.
                    yue = Convert.ToDecimal(labck_kaneiyue.Text.ToString()) - numck_shishoujine.Value;
                    duanxin.Append(string.Format("您尾号为{0}的卡已成功消费{1}元,当前卡内余额{2}元.如有异议请致电{3}",
                        Comment.GetKahaoHou3count(tb_kahao.Text.Trim()), numck_shishoujine.Value.ToString(), yue.ToString(), Comment.MenDianPhone));
                }
                else
                {
                    DuanXin.DAL.DuanXinYingBei dxyingbeidal = new DuanXin.DAL.DuanXinYingBei();
                    // Only the first matching template row is used. If no row is found, the
                    // message stays empty but is still sent later.
                    DataTable dt2 = dxyingbeidal.GetList("BeiZhu = '消费'").Tables[0];
                    if (dt2 != null && dt2.Rows.Count > 0)
                    {
                        string duanxincontent = dt2.Rows[0]["DuanxinGD"].ToString(); string duanxincontent2 = "";
                        if (dt2.Rows[0]["DuanxinUserAddNR"] != null)
                        {
                            duanxincontent2 = dt2.Rows[0]["DuanxinUserAddNR"].ToString();
                        }
                        decimal yue = 0;
                        yue = Convert.ToDecimal(labck_kaneiyue.Text.ToString()) - numck_shishoujine.Value;
                        // Each placeholder is replaced as a plain substring across the whole
                        // template, in chain order. With a payment of 30 and a balance of 100
                        // before it, "fei" becomes "30" and "yue" becomes "70".
                        duanxincontent = duanxincontent.Replace("xingming", labck_name.Text).Replace("kahao", tb_kahao.Text).Replace("fei", numck_shishoujine.Value.ToString()).
                            Replace("kaming", lab_kaname.Text).Replace("yue", yue.ToString());
                        duanxin.Append(duanxincontent);
                        // A single space separates the fixed template text from the user-added
                        // text in DuanxinUserAddNR.
                        duanxin.Append(" ");
                        duanxin.Append(duanxincontent2);
                    }
                }
            }

            // A null sender leaves MianXTS unchanged and re-runs tb_kahao_Leave, which reloads the
            // card labels. The balance check and the messages below then read current card data.
            bt_kahao_chaxun_Click(null, null);
            // If saving the member data or the CheckMianX check fails, nothing is charged. The
            // cache entry and Count are cleared before returning.
            if (!insert_huiyuanxinxi())
            {
                cus.RemoveCache(key);
                Count = 0;
                return;
            }
            if (!CheckMianX())
            {
                cus.RemoveCache(key);
                Count = 0;
                return;
            }


            // With an empty grid the charge and printing are skipped, and the method falls through
            // to the cleanup at the end.
            if (dgv_shouyilist.Rows.Count > 0)
            {

                // The balance in the label is compared with shishou_jine, which
                // num_xiaofeijine_ValueChanged keeps equal to the consumption amount. For example,
                // a balance of 50 against 80 counts as insufficient.
                if (decimal.Parse(labck_kaneiyue.Text) < shishou_jine)
                {
                    // Without the top-up right (quanxian containing "会员充值"), the card number is
                    // cleared and the cashier is sent to tab 0 to pay in cash.
                    if (!(Frm_Main.quanxian ?? "").Contains("会员充值"))
                    {
                        MessageBox.Show("卡内余额不足，请用现金结账！");
                        Kahao = "";
                        tab_jiezhang.SelectedIndex = 0;
                    }
                    else
                    {

                        // With the top-up right, a prompt is shown. Yes opens the top-up form and
                        // reloads the card, but this click still returns, so the cashier must
                        // press checkout again. Any other answer moves the name and phone to the
                        // cash tab.
                        Frm_TipShouYi TipShouYi = new Frm_TipShouYi();
                        DialogResult result1 = TipShouYi.ShowDialog(this);
                        if (result1 == DialogResult.Yes)
                        {

                            洗衣收银软件普及版.顾客管理.G_huiyuanxuka guka = new 顾客管理.G_huiyuanxuka();
                            guka.ShowDialog();

                            bt_kahao_chaxun_Click(null, null);
                        }
                        else
                        {
                            Kahao = "";
                            tab_jiezhang.SelectedIndex = 0;
                            tb_name.Text = labck_name.Text;
                            tb_tel.Text = labck_tel.Text;
                        }
                    }
                    // Name and phone are unlocked so the order can go on as cash. The checkout
                    // returns without charging, and the cache entry and Count are cleared.
                    tb_name.Enabled = true;
                    tb_tel.Enabled = true;
                    cus.RemoveCache(key);
                    Count = 0;
                    return;
                }

                //发送短信
                if (checkBox1.Checked)
                {
                    // Sends the message built earlier to the phone shown on the card labels, under
                    // the card holder's name.
                    DuanXinXinXiModel model = new DuanXinXinXiModel();
                    model.NeiRong = duanxin.ToString();
                    model.Phone = labck_tel.Text.Trim();
                    model.UserName = labck_name.Text;
                    FaDuanXinTongZhi(model);
                }

                // A second message carrying the ticket number Piaodanhao goes out only when
                // checkBox3 is ticked and the connection is a gateway.
                if (checkBox3.Checked)
                {
                    // duanxinModal is checked for null here, since the check above runs only
                    // while checkBox1 is ticked.
                    if (短信.NDuanXinFaSong.duanxinModal != null && 短信.NDuanXinFaSong.duanxinModal.Remark.Contains("网关"))
                    {
                        decimal yue = 0;
                        yue = Convert.ToDecimal(labck_kaneiyue.Text.ToString()) - numck_shishoujine.Value;
                        string content = string.Format("您的票单号为{0}的衣物已经交给本店服务,请妥善保管此短信.", Piaodanhao);

                        DuanXinXinXiModel model = new DuanXinXinXiModel();
                        model.NeiRong = content;
                        model.Phone = labck_tel.Text.Trim();
                        model.UserName = labck_name.Text;
                        FaDuanXinTongZhi(model);
                    }
                }

                // Charges the card. The same payment label "储值卡付款" is one of the two values the
                // cashback query below sums over.
                chuzhika_jiezhang("储值卡付款");

                // 保存短信设置
                if (checkBox1.Checked)
                    GongGongData.SaveAppSettingConfig("消费1", "1");
                else
                    GongGongData.SaveAppSettingConfig("消费1", "0");

                GongGongData.XiaoFeiState1 = checkBox1.Checked;
            }

            // Runs the notices, cashback, device output and printing only while the grid still has
            // rows after the charge.
            if (dgv_shouyilist.Rows.Count > 0)
            {

                //会员付款
                DataSet ds1 = local_class.p_dataset("select ka_name,ka_yue from t_huiyuan_faka where huiyuan_kahao='" + tb_kahao.Text.Trim().Replace("'", "''") + "' ", "t_huiyuan_faka");
                // The item count is summed again straight from the grid cells for the receipt
                // notice.
                int yiw = 0;
                for (int i = 0; i < dgv_shouyilist.Rows.Count; i++)
                {
                    yiw += Convert.ToInt32(dgv_shouyilist.Rows[i].Cells["yiwujianshu"].Value);
                }


                try
                {
                    // The online push runs only when BFPwd is set. With an empty password, neither
                    // the push nor the fallback rows below are produced.
                    if (!string.IsNullOrEmpty(洗衣收银软件普及版.Properties.Settings.Default.BFPwd))
                    {
                        using (Push.WeChatPushClient client = new Push.WeChatPushClient())
                        {
                            // Sends two notices: a consumption notice with balance, amount and
                            // card type, and a receipt notice with ticket number, item count and
                            // the pickup time from dtck_quyi.
                            client.XiaoFPush(new Push.XiaoFMes()
                            {
                                Mobile = labck_tel.Text.Trim(),
                                KaNJinE = ds1.Tables[0].Rows[0]["ka_yue"].ToString(),
                                CardNum = tb_kahao.Text.Trim(),
                                JinE = numck_shishoujine.Value,
                                MenD = Frm_Main.dianming,
                                CardType = ds1.Tables[0].Rows[0]["ka_name"].ToString(),
                                Code = 洗衣收银软件普及版.Properties.Settings.Default.Code,
                                Pwd = 洗衣收银软件普及版.Properties.Settings.Default.BFPwd
                            });
                            client.ShouYPush(new Push.ShouYMes()
                            {
                                Code = 洗衣收银软件普及版.Properties.Settings.Default.Code,
                                Pwd = 洗衣收银软件普及版.Properties.Settings.Default.BFPwd,
                                MenD = Frm_Main.dianming,
                                Mobile = labck_tel.Text.Trim(),
                                PiaoDH = Piaodanhao,
                                YiW = yiw,
                                QuYSJ = dtck_quyi.Value
                            });
                        }
                    }
                }
                catch
                {
                    // Any exception in the online push lands here, including a missing card row in
                    // ds1. The notices are then stored as H_WeChatPush rows instead. The
                    // consumption row (statesss 6) is written only when exactly one card row was
                    // found.
                    if (ds1.Tables[0].Rows.Count == 1)
                    {
                        /*************推送消息**************/
                        Model.H_WeChatPush xiaofeiPush = new Model.H_WeChatPush()
                        {
                            statesss = 6,
                            Code = 洗衣收银软件普及版.Properties.Settings.Default.Code,
                            Pwd = 洗衣收银软件普及版.Properties.Settings.Default.BFPwd,
                            CardType = ds1.Tables[0].Rows[0]["ka_name"].ToString(),    /*	会员持卡类型	*/
                            CardNum = tb_kahao.Text.Trim(),                  /*	会员卡号	*/
                            JinE = num_xiaofeijine.Value.ToString(),                      /*	变更金额	*/
                            Mobile = labck_tel.Text.Trim(),                  /*	会员手机号	*/
                            NCardNum = ds1.Tables[0].Rows[0]["ka_yue"].ToString(),            /*	会员新余额	*/
                            DianH = Frm_Main.dianming                   /*	门店名称	*/
                        };
                        Bll.H_WeChatPushBll pushBll = new Bll.H_WeChatPushBll();
                        pushBll.Insert(xiaofeiPush);
                        /*************推送消息**************/
                    }

                    #region 推送--收衣
                    /*************推送消息**************/
                    Model.H_WeChatPush shouyiPush = new Model.H_WeChatPush()
                    {
                        statesss = 8,
                        Code = 洗衣收银软件普及版.Properties.Settings.Default.Code,
                        Pwd = 洗衣收银软件普及版.Properties.Settings.Default.BFPwd,
                        DianH = Frm_Main.dianming,       /*	门店名称	*/
                        Mobile = labck_tel.Text.Trim(),        /*	会员手机号	*/
                        CardType = Piaodanhao,          /*	票据号	*/
                        CardNum = yiw.ToString(),           /*	衣物件数	*/
                        JinE = dtck_quyi.Value.ToString()             /*	取衣时间	*/
                    };
                    // The receipt row (statesss 8) is always stored on this path. As its inline
                    // notes show, CardType holds the ticket number, CardNum the item count and
                    // JinE the pickup time.
                    Bll.H_WeChatPushBll pushBll2 = new Bll.H_WeChatPushBll();
                    pushBll2.Insert(shouyiPush);
                    /*************推送消息**************/
                    #endregion
                }
                //会员返现
                string sql_fhmes = @"select A.*,B.* from t_kazhong_leixing A inner join  t_huiyuan_faka B on B.ka_name = A.ka_name where    B.huiyuan_kahao='" + (Kahao ?? "").Replace("'", "''") + "'";
                // Joins the card-type settings to the card by card name, keyed by the Kahao field
                // rather than the text box. A null Kahao is treated as an empty string.
                DataSet ds2 = local_class.p_dataset(sql_fhmes, "tab");
                if (ds2 != null && ds2.Tables[0] != null && ds2.Tables[0].Rows.Count > 0)
                {
                    string huiyuanId = ds2.Tables[0].Rows[0]["huiyuan_id"].ToString();
                    // A null, DBNull or empty column value becomes "0", so a card type with no
                    // threshold or no cashback amount yields 0.
                    decimal yuexiao = Convert.ToDecimal((ds2.Tables[0].Rows[0]["YueXiaoZuiDi"] == null || ds2.Tables[0].Rows[0]["YueXiaoZuiDi"].ToString() == "" ? "0" : ds2.Tables[0].Rows[0]["YueXiaoZuiDi"].ToString()));
                    decimal fanhuan = Convert.ToDecimal((ds2.Tables[0].Rows[0]["DaBiaoFanHuan"] == null || ds2.Tables[0].Rows[0]["DaBiaoFanHuan"].ToString() == "" ? "0" : ds2.Tables[0].Rows[0]["DaBiaoFanHuan"].ToString()));
                    // Cashback is evaluated only when the card type defines a positive return
                    // amount.
                    if (fanhuan > 0)
                    {
                        // The window runs from 00:00 on the first day of the current month up to
                        // now. The start is rebuilt by parsing a "yyyy-MM-01" string.
                        DateTime d1 = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01"));
                        DateTime d2 = DateTime.Now;
                        // Sums this member's spending in the window over both card payment types.
                        // The # marks delimit date literals inside the query text.
                        string sql = "select sum(xiaofeijine)as xiaofeijine1  from v_xiaofei_jilu where xiaofei_shijian between #" + d1.ToString() + "# and #" + d2.ToString() + "# and huiyuan_kahao<>''  and (  fukuan_fangshi='储值卡付款'  or  fukuan_fangshi='储值卡后付款')  and huiyuan_id = " + huiyuanId + "";
                        string sh_je = this.local_class.p_fieldvalue(sql, "v_xiaofei_jilu", "xiaofeijine1");
                        decimal shijie_xaofeishu = Convert.ToDecimal(sh_je);
                        // Reaching the threshold exactly counts as qualifying. For example, a
                        // threshold of 500 against spending of 450 shows a shortfall of 50.
                        if (yuexiao > shijie_xaofeishu)
                        {
                            MessageBox.Show("未达到返现，差额" + (yuexiao - shijie_xaofeishu) + "元");
                        }
                        else
                        {
                            /******************返现***********/
                            BLL.t_Huiyuan_FanhuanBll fanhuanbll = new BLL.t_Huiyuan_FanhuanBll();
                            Dictionary<string, string> dict = new Dictionary<string, string>();
                            dict.Add("huiyuan_id", huiyuanId);
                            dict.Add("IsOver", 0.ToString());

                            // Only an open record (IsOver 0) for the member is fetched. If there
                            // is none, the cashier confirms and a new record is inserted. An
                            // existing one has its amount and spending overwritten without a
                            // prompt.
                            Modal.t_Huiyuan_Fanhuan model = fanhuanbll.GetList(dict).FirstOrDefault();
                            if (model == null)
                            {
                                model = new Modal.t_Huiyuan_Fanhuan();

                                AddTip.FrmTipFanXian Tip = new AddTip.FrmTipFanXian("次月返现", "已达标，是否次月返现" + fanhuan + "元", "确定", "取消");
                                DialogResult result1 = Tip.ShowDialog(this);
                                if (result1 == DialogResult.Yes)
                                {
                                    model.huiyuan_id = huiyuanId;
                                    model.huiyuan_xingming = ds2.Tables[0].Rows[0]["huiyuan_xingming"].ToString();
                                    model.huiyuan_shouji = ds2.Tables[0].Rows[0]["huiyuan_shouji"].ToString();
                                    model.huiyuan_kahao = ds2.Tables[0].Rows[0]["huiyuan_kahao"].ToString();
                                    model.huiyuan_shouji = ds2.Tables[0].Rows[0]["huiyuan_shouji"].ToString();
                                    model.CreateTime = System.DateTime.Now;
                                    model.IsOver = false;
                                    model.JinEr = fanhuan;
                                    model.ChongZhiTime = DateTime.Now;
                                    model.XiaoFeiJin = shijie_xaofeishu.ToString();
                                    int nn = 0;
                                    // The insert runs only while the model has no positive ID. A
                                    // result of 0 or less from Insert shows an error but does not
                                    // stop the checkout.
                                    if (model.ID <= 0)
                                    {
                                        nn = fanhuanbll.Insert(model);
                                        if (nn <= 0)
                                            MessageBox.Show("返现出现错误");
                                    }
                                }
                            }
                            else
                            {
                                model.huiyuan_id = huiyuanId;
                                model.huiyuan_xingming = ds2.Tables[0].Rows[0]["huiyuan_xingming"].ToString();
                                model.huiyuan_shouji = ds2.Tables[0].Rows[0]["huiyuan_shouji"].ToString();
                                model.huiyuan_kahao = ds2.Tables[0].Rows[0]["huiyuan_kahao"].ToString();
                                model.huiyuan_shouji = ds2.Tables[0].Rows[0]["huiyuan_shouji"].ToString();
                                model.CreateTime = System.DateTime.Now;
                                model.IsOver = false;
                                model.JinEr = fanhuan;
                                model.ChongZhiTime = DateTime.Now;
                                model.XiaoFeiJin = shijie_xaofeishu.ToString();
                                // Refreshes the open cashback record with this month's spending
                                // and the current return amount.
                                fanhuanbll.Update(model);
                            }
                        }

                    }
                }
                // The amount charged goes to the serial device in two com_send calls: first a
                // fixed three-character string, then a string made of a fixed prefix, the amount
                // text and character 13.
                decimal JinEs = shishou_jine;
                string Sx = Convert.ToChar(27).ToString() + Convert.ToChar(115).ToString() + Convert.ToChar(51).ToString();
                com_send(Sx, Sx.Length);
                String Oo = Convert.ToChar(27).ToString() + Convert.ToChar(81).ToString() + Convert.ToChar(65).ToString() + JinEs.ToString() + Convert.ToChar(13).ToString();
                com_send(Oo, Oo.Length);
                // The printer choice from cbbck_dayin is applied before dayin prints the receipt.
                // The barcode labels and the review step follow, and then the form closes.
                cbbck_dayin_SelectedIndexChanged(cbbck_dayin, null);
                dayin();
                TiaoXingMaDaYin();
                PingJiaQiPingLun();

                this.Close();
            }


            // Final cleanup for every path that reaches the end, including an empty grid.
            cus.RemoveCache(key);
            Count = 0;
        }
        #endregion

        #region IC卡结账
        /// <summary>
        /// IC卡结账
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btic_jiezhang_Click(object sender, System.EventArgs e)
        {
            // The IC-card checkout mirrors the typed-card one but uses no cache and sends no text
            // messages. It reads the balance from DcCard.vipLeaveMoney.
            if (Program.IsBack())
                return;

            // If saving the member data or CheckMianX fails, the method returns before any charge.
            if (!insert_huiyuanxinxi())
                return;

            if (!CheckMianX())
            {
                return;
            }
            if (dgv_shouyilist.Rows.Count > 0)
            {
                // decimal.Parse throws if vipLeaveMoney is not a number. The comparison uses the
                // same shishou_jine as the typed-card path.
                if (decimal.Parse(DcCard.vipLeaveMoney) < shishou_jine)
                {
                    if (!(Frm_Main.quanxian ?? "").Contains("会员充值"))
                    {
                        MessageBox.Show("卡内余额不足，请用现金结账！");
                        Kahao = "";
                        tab_jiezhang.SelectedIndex = 0;
                    }
                    else
                    {

                        // With the top-up right, Yes opens the top-up form and re-reads the card
                        // through bt_duka_Click. The click still returns without charging.
                        Frm_TipShouYi TipShouYi = new Frm_TipShouYi();
                        DialogResult result1 = TipShouYi.ShowDialog(this);
                        if (result1 == DialogResult.Yes)
                        {
                            洗衣收银软件普及版.顾客管理.G_huiyuanxuka guka = new 顾客管理.G_huiyuanxuka();
                            guka.ShowDialog();

                            bt_duka_Click(null, null);
                        }
                        else
                        {
                            Kahao = "";
                            tab_jiezhang.SelectedIndex = 0;
                            tb_name.Text = labic_name.Text;
                            tb_tel.Text = labic_tel.Text;
                        }
                    }
                    // Name and phone are unlocked so the order can continue as cash, and the
                    // method returns without a charge.
                    tb_name.Enabled = true;
                    tb_tel.Enabled = true;
                    return;
                }

                // Charges the card with the same payment label as the typed-card path.
                chuzhika_jiezhang("储值卡付款");
            }

            if (dgv_shouyilist.Rows.Count > 0)
            {

                int yiw = 0;
                // The card row is looked up by the IC card-number box, with apostrophes doubled.
                DataSet ds1 = local_class.p_dataset("select ka_name,ka_yue from t_huiyuan_faka where huiyuan_kahao='" + tbic_kahao.Text.Trim().Replace("'", "''") + "' ", "t_huiyuan_faka");

                for (int i = 0; i < dgv_shouyilist.Rows.Count; i++)
                {
                    yiw += Convert.ToInt32(dgv_shouyilist.Rows[i].Cells["yiwujianshu"].Value);
                }

                try
                {
                    // As in the typed-card path, an empty BFPwd skips both the push and the
                    // fallback rows.
                    if (!string.IsNullOrEmpty(洗衣收银软件普及版.Properties.Settings.Default.BFPwd))
                    {
                        using (Push.WeChatPushClient client = new Push.WeChatPushClient())
                        {
                            client.XiaoFPush(new Push.XiaoFMes()
                            {
                                Mobile = labic_tel.Text.Trim(),
                                KaNJinE = ds1.Tables[0].Rows[0]["ka_yue"].ToString(),
                                CardNum = tbic_kahao.Text.Trim(),
                                JinE = numic_shishoujine.Value,
                                MenD = Frm_Main.dianming,
                                CardType = ds1.Tables[0].Rows[0]["ka_name"].ToString(),
                                Code = 洗衣收银软件普及版.Properties.Settings.Default.Code,
                                Pwd = 洗衣收银软件普及版.Properties.Settings.Default.BFPwd
                            });
                            client.ShouYPush(new Push.ShouYMes()
                            {
                                Code = 洗衣收银软件普及版.Properties.Settings.Default.Code,
                                Pwd = 洗衣收银软件普及版.Properties.Settings.Default.BFPwd,
                                MenD = Frm_Main.dianming,
                                Mobile = labic_tel.Text.Trim(),
                                PiaoDH = Piaodanhao,
                                YiW = yiw,
                                QuYSJ = dtic_quyi.Value
                            });
                        }
                    }
                }
                catch
                {
                    // Stores the notices as rows when the online push throws. The consumption row
                    // is written only when exactly one card row was found.
                    if (ds1.Tables[0].Rows.Count == 1)
                    {
                        /*************推送消息**************/
                        Model.H_WeChatPush xiaofeiPush = new Model.H_WeChatPush()
                        {
                            statesss = 6,
                            Code = 洗衣收银软件普及版.Properties.Settings.Default.Code,
                            Pwd = 洗衣收银软件普及版.Properties.Settings.Default.BFPwd,
                            CardType = ds1.Tables[0].Rows[0]["ka_name"].ToString(),    /*	会员持卡类型	*/
                            CardNum = tb_kahao.Text.Trim(),                  /*	会员卡号	*/
                            JinE = num_xiaofeijine.Value.ToString(),                      /*	变更金额	*/
                            Mobile = labic_tel.Text.Trim(),                  /*	会员手机号	*/
                            NCardNum = ds1.Tables[0].Rows[0]["ka_yue"].ToString(),            /*	会员新余额	*/
                            DianH = Frm_Main.dianming                   /*	门店名称	*/
                        };
                        Bll.H_WeChatPushBll pushBll = new Bll.H_WeChatPushBll();
                        pushBll.Insert(xiaofeiPush);
                        /*************推送消息**************/
                    }

                    #region 推送--收衣
                    /*************推送消息**************/
                    Model.H_WeChatPush shouyiPush = new Model.H_WeChatPush()
                    {
                        statesss = 8,
                        Code = 洗衣收银软件普及版.Properties.Settings.Default.Code,
                        Pwd = 洗衣收银软件普及版.Properties.Settings.Default.BFPwd,
                        DianH = Frm_Main.dianming,       /*	门店名称	*/
                        Mobile = labic_tel.Text.Trim(),        /*	会员手机号	*/
                        CardType = Piaodanhao,          /*	票据号	*/
                        CardNum = yiw.ToString(),           /*	衣物件数	*/
                        JinE = dtic_quyi.Value.ToString()             /*	取衣时间	*/
                    };
                    // The receipt row uses the IC tab's phone and pickup time, with the ticket
                    // number in CardType and the item count in CardNum.
                    Bll.H_WeChatPushBll pushBll2 = new Bll.H_WeChatPushBll();
                    pushBll2.Insert(shouyiPush);
                    /*************推送消息**************/
                    #endregion
                }

                // The cashback lookup here is keyed by the IC card-number box instead of the Kahao
                // field.
                string sql_fhmes = @"select A.*,B.* from t_kazhong_leixing A inner join  t_huiyuan_faka B on B.ka_name = A.ka_name where  B.huiyuan_kahao='" + tbic_kahao.Text.Trim().Replace("'", "''") + "'";
                DataSet ds2 = local_class.p_dataset(sql_fhmes, "tab");
                if (ds2 != null && ds2.Tables[0] != null && ds2.Tables[0].Rows.Count > 0)
                {
                    string huiyuanId = ds2.Tables[0].Rows[0]["huiyuan_id"].ToString();
                    decimal yuexiao = Convert.ToDecimal((ds2.Tables[0].Rows[0]["YueXiaoZuiDi"] == null || ds2.Tables[0].Rows[0]["YueXiaoZuiDi"].ToString() == "" ? "0" : ds2.Tables[0].Rows[0]["YueXiaoZuiDi"].ToString()));
                    decimal fanhuan = Convert.ToDecimal((ds2.Tables[0].Rows[0]["DaBiaoFanHuan"] == null || ds2.Tables[0].Rows[0]["DaBiaoFanHuan"].ToString() == "" ? "0" : ds2.Tables[0].Rows[0]["DaBiaoFanHuan"].ToString()));
                    if (fanhuan > 0)
                    {
                        DateTime d1 = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01"));
                        DateTime d2 = DateTime.Now;
                        string sql = "select sum(xiaofeijine)as xiaofeijine1  from v_xiaofei_jilu where xiaofei_shijian between #" + d1.ToString() + "# and #" + d2.ToString() + "# and huiyuan_kahao<>''  and (  fukuan_fangshi='储值卡付款'  or  fukuan_fangshi='储值卡后付款')  and huiyuan_id = " + huiyuanId + "";
                        string sh_je = this.local_class.p_fieldvalue(sql, "v_xiaofei_jilu", "xiaofeijine1");
                        decimal shijie_xaofeishu = Convert.ToDecimal(sh_je);
                        // The same rule applies as for the typed card: spending below YueXiaoZuiDi
                        // shows the shortfall, and spending at or above it records the cashback.
                        if (yuexiao > shijie_xaofeishu)
                        {
                            MessageBox.Show("未达到返现，差额" + (yuexiao - shijie_xaofeishu) + "元");
                        }
                        else
                        {
                            /******************返现***********/
                            BLL.t_Huiyuan_FanhuanBll fanhuanbll = new BLL.t_Huiyuan_FanhuanBll();
                            Dictionary<string, string> dict = new Dictionary<string, string>();
                            dict.Add("huiyuan_id", huiyuanId);
                            dict.Add("IsOver", 0.ToString());

                            // An open record is updated without a prompt. With none open, the
                            // cashier is asked before a new record is inserted.
                            Modal.t_Huiyuan_Fanhuan model = fanhuanbll.GetList(dict).FirstOrDefault();
                            if (model == null)
                            {
                                model = new Modal.t_Huiyuan_Fanhuan();

                                AddTip.FrmTipFanXian Tip = new AddTip.FrmTipFanXian("次月返现", "已达标，是否次月返现" + fanhuan + "元", "确定", "取消");
                                DialogResult result1 = Tip.ShowDialog(this);
                                if (result1 == DialogResult.Yes)
                                {
                                    model.huiyuan_id = huiyuanId;
                                    model.huiyuan_xingming = ds2.Tables[0].Rows[0]["huiyuan_xingming"].ToString();
                                    model.huiyuan_shouji = ds2.Tables[0].Rows[0]["huiyuan_shouji"].ToString();
                                    model.huiyuan_kahao = ds2.Tables[0].Rows[0]["huiyuan_kahao"].ToString();
                                    model.huiyuan_shouji = ds2.Tables[0].Rows[0]["huiyuan_shouji"].ToString();
                                    model.CreateTime = System.DateTime.Now;
                                    model.IsOver = false;
                                    model.JinEr = fanhuan;
                                    model.ChongZhiTime = DateTime.Now;
                                    model.XiaoFeiJin = shijie_xaofeishu.ToString();
                                    int nn = 0;
                                    if (model.ID <= 0)
                                    {
                                        nn = fanhuanbll.Insert(model);
                                        if (nn <= 0)
                                            MessageBox.Show("返现出现错误");
                                    }
                                }
                            }
                            else
                            {
                                model.huiyuan_id = huiyuanId;
                                model.huiyuan_xingming = ds2.Tables[0].Rows[0]["huiyuan_xingming"].ToString();
                                model.huiyuan_shouji = ds2.Tables[0].Rows[0]["huiyuan_shouji"].ToString();
                                model.huiyuan_kahao = ds2.Tables[0].Rows[0]["huiyuan_kahao"].ToString();
                                model.huiyuan_shouji = ds2.Tables[0].Rows[0]["huiyuan_shouji"].ToString();
                                model.CreateTime = System.DateTime.Now;
                                model.IsOver = false;
                                model.JinEr = fanhuan;
                                model.ChongZhiTime = DateTime.Now;
                                model.XiaoFeiJin = shijie_xaofeishu.ToString();
                                fanhuanbll.Update(model);
                            }
                        }

                    }
                }

                // Sends the charged amount to the serial device in the same two strings as the
                // typed-card path.
                decimal JinEs = shishou_jine;
                string Sx = Convert.ToChar(27).ToString() + Convert.ToChar(115).ToString() + Convert.ToChar(51).ToString();
                com_send(Sx, Sx.Length);
                String Oo = Convert.ToChar(27).ToString() + Convert.ToChar(81).ToString() + Convert.ToChar(65).ToString() + JinEs.ToString() + Convert.ToChar(13).ToString();
                com_send(Oo, Oo.Length);
                // The typed-card printer handler is reused, with the IC combo box passed as the
                // sender.
                cbbck_dayin_SelectedIndexChanged(cbbic_dayin, null);

                // Only the receipt is printed here; the barcode labels and the review step are not
                // run.
                dayin();

                this.Close();

            }
        }
        #endregion

        /// <summary>
        /// Opens the attribute dialog set up with the given type, table and field name, and returns
        /// whatever shuxing_name holds once it closes. Callers treat an empty string as nothing
        /// chosen.
        /// </summary>
        private string Add_shuxing(int type, string tablename, string ziduan)
        {
            Add_shuxing frm = new Add_shuxing();
            frm.ziduan = ziduan;
            frm.table = tablename;
            frm.type = type;
            frm.ShowDialog();
            string shuxing_name = frm.shuxing_name;

            return shuxing_name;
        }

        /// <summary>
        /// Keeps shishou_jine and the cash text box equal to the consumption amount. Both balance
        /// checks compare against shishou_jine.
        /// </summary>
        private void num_xiaofeijine_ValueChanged(object sender, EventArgs e)
        {
            shishou_jine = num_xiaofeijine.Value;

            txtXianJinMoney.Text = num_xiaofeijine.Value.ToString();
        }

        /// <summary>
        /// Uses the current attribute category in yiwu_shuxing to open the matching dialog, then
        /// writes the result into the selected row. Nothing happens beyond a notice when the grid
        /// has no rows.
        /// </summary>
        private void bt_add_Click(object sender, EventArgs e)
        {
            if (!(dgv_shouyilist.Rows.Count > 0))
            {
                local_class.info_message("请先选择衣物！");
            }
            else
            {
                string strShuXing = "";
                // For the service, defect and accessory categories, the texts of the highlighted
                // buttons are put in front of the dialog result. Highlighted buttons "A" and "B"
                // with a dialog result of "C" give "ABC".
                if (yiwu_shuxing == "服务")
                {
                    string tmp = "";
                    for (int i = 0; i < tableShuXing.Controls.Count; i++)
                    {
                        System.Windows.Forms.Button d = tableShuXing.Controls[i] as System.Windows.Forms.Button;
                        // A button counts as highlighted when the red channel of its BackColor is
                        // exactly 128.
                        if (d != null && d.BackColor.R.ToString() == "128")
                        {
                            tmp += d.Text;
                        }
                    }

                    strShuXing = Add_shuxing(0, "t_fuwuxiangmu", "fuwu_name");
                    strShuXing = tmp + strShuXing;
                    // GetCellFouse moves the current cell to the category's column before the
                    // value is written. The columns are: service 4, colour 5, brand 6, defect 7,
                    // feature 8 and accessory 9.
                    GetCellFouse(4);
                }
                else if (yiwu_shuxing == "颜色")
                {
                    strShuXing = Add_shuxing(0, "t_yiwushuxing", "yanse");
                    GetCellFouse(5);
                }
                else if (yiwu_shuxing == "品牌")
                {
                    strShuXing = Add_shuxing(0, "t_yiwushuxing", "pinpai");
                    GetCellFouse(6);
                }
                else if (yiwu_shuxing == "特征")
                {
                    strShuXing = Add_shuxing(0, "t_yiwushuxing", "tezheng");
                    GetCellFouse(8);
                }
                else if (yiwu_shuxing == "瑕疵")
                {
                    string tmp = "";
                    for (int i = 0; i < tableShuXing.Controls.Count; i++)
                    {
                        System.Windows.Forms.Button d = tableShuXing.Controls[i] as System.Windows.Forms.Button;
                        if (d != null && d.BackColor.R.ToString() == "128")
                        {
                            tmp += d.Text;
                        }
                    }

                    strShuXing = Add_shuxing(0, "t_yiwushuxing", "zhuangtai");
                    strShuXing = tmp + strShuXing;
                    GetCellFouse(7);
                }
                else if (yiwu_shuxing == "附件")
                {
                    string tmp = "";
                    for (int i = 0; i < tableShuXing.Controls.Count; i++)
                    {
                        System.Windows.Forms.Button d = tableShuXing.Controls[i] as System.Windows.Forms.Button;
                        if (d != null && d.BackColor.R.ToString() == "128")
                        {
                            tmp += d.Text;
                        }
                    }

                    strShuXing = Add_shuxing(0, "t_yiwushuxing", "fujian");
                    strShuXing = tmp + strShuXing;
                    GetCellFouse(9);
                }
                // An empty result leaves the cell unchanged. Otherwise the value is stored, the
                // attribute buttons are reloaded and the selection handler re-runs to refresh the
                // display.
                if (strShuXing != "")
                {
                    dgv_shouyilist.CurrentCell.Value = strShuXing;
                    ShuXing_Load();
                    dgv_shouyilist_SelectionChanged(null, null);
                }
            }
        }

        /// <summary>
        /// Pressing Escape closes the form without a checkout.
        /// </summary>
        private void Y_gukexiyi_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void lv_pinpai_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void lv_xiaci_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A real click (non-null sender) sets MianXTS to true, while the internal calls with a
        /// null sender leave it as it is. Both then load the card through tb_kahao_Leave.
        /// </summary>
        private void bt_kahao_chaxun_Click(object sender, EventArgs e)
        {
            if (sender != null)
            {
                MianXTS = true;
            }
            tb_kahao_Leave();
        }
    }
}
