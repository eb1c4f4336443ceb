/*
 * Runs the garment-intake form's item entry and its stored-value (RF card) checkout. A category
 * button fills a panel with garment buttons. Clicking one adds a row to ds_shouyi, gives it a
 * default region and opens the service attributes. While the grid is edited, the "区域" and "挂点号"
 * cells get a combo box laid over them. Checkout adds the piece count to the Count field and
 * caches a summary under the key "Count" in a ShowCustomer. The failure branches reached after
 * that entry is added remove it and reset Count. Successful payment then runs SMS, WeChat push,
 * cashback, serial-port output and printing, and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;

using 洗衣收银软件普及版.顾客管理;
using System.Drawing;
using System.Data;
using System.Linq;

using 洗衣收银软件普及版.Model;
using 洗衣收银软件普及版.Bll;
using 洗衣收银软件普及版.短信;

using 洗衣收银软件普及版.AddTip;

namespace 洗衣收银软件普及版.衣物管理
{
    public partial class Y_gukexiyi : Form
    {

      
        #region 材质
        /// <summary>
        /// Lays an editor over the current cell when its column header is "区域" or "挂点号". The
        /// matching combo box is sized to the cell's display rectangle and preselected by the
        /// cell's text, and the other combo box is hidden. Any other column hides both.
        /// ClearSelect_Item runs in every case.
        /// </summary>
        private void dgv_shouyilist_SelectionChanged(object sender, EventArgs e)
        {
            // The grid has no current cell when it is empty or nothing is selected, and every
            // branch below reads CurrentCell's column and row.
            if (dgv_shouyilist.CurrentCell == null)
            {
                return;
            }
            if (dgv_shouyilist.Columns[dgv_shouyilist.CurrentCell.ColumnIndex].HeaderText == "区域")
            {

                // With cutOverflow false the rectangle is the full cell bounds, even if the cell
                // is partly scrolled out of view, so the combo box covers the whole cell.
                Rectangle rec = dgv_shouyilist.GetCellDisplayRectangle(dgv_shouyilist.CurrentCell.ColumnIndex, dgv_shouyilist.CurrentCell.RowIndex, false);
                int zhongqu = quyu_cbb.Items.Count;
                quyu_cbb.Visible = true;
                yijiahao_cbb.Visible = false;
                quyu_cbb.Left = rec.Left;
                quyu_cbb.Top = rec.Top;
                quyu_cbb.Width = rec.Width;
                quyu_cbb.Height = rec.Height;
                // Making the region cell read-only leaves the overlaid combo box as the only way
                // to edit this row's region.
                dgv_shouyilist["quyu", dgv_shouyilist.CurrentCell.RowIndex].ReadOnly = true;
                // FindString does a case-insensitive prefix match and returns -1 when no item
                // matches. Assigning -1 leaves the combo box with no selection.
                quyu_cbb.SelectedIndex = quyu_cbb.FindString(dgv_shouyilist.CurrentCell.Value.ToString());

            }
            else if (dgv_shouyilist.Columns[dgv_shouyilist.CurrentCell.ColumnIndex].HeaderText == "挂点号")
            {
                // Same overlay steps as the region branch, but for the hanger-number combo box.
                // Here the combo box is shown after it has been positioned.
                Rectangle rec = dgv_shouyilist.GetCellDisplayRectangle(dgv_shouyilist.CurrentCell.ColumnIndex, dgv_shouyilist.CurrentCell.RowIndex, false);
                quyu_cbb.Visible = false;
                yijiahao_cbb.Left = rec.Left;
                yijiahao_cbb.Top = rec.Top;
                yijiahao_cbb.Width = rec.Width;
                yijiahao_cbb.Height = rec.Height;
                yijiahao_cbb.Visible = true;
                yijiahao_cbb.SelectedIndex = yijiahao_cbb.FindString(dgv_shouyilist.CurrentCell.Value.ToString());
                dgv_shouyilist["yijiahao", dgv_shouyilist.CurrentCell.RowIndex].ReadOnly = true;
            }
            else
            {
                // Hiding both overlays here stops a combo box from staying over a cell that is no
                // longer current.
                quyu_cbb.Visible = false;
                yijiahao_cbb.Visible = false;
            }
            ClearSelect_Item();
        }
      

        #endregion

        #region 打印设置
        /// <summary>
        /// Reads the single row of the "PrintNummber" table and uses its four columns as the
        /// selected indexes of the print-count combo boxes on the four payment tabs. int.Parse
        /// throws on a non-numeric value, and an index beyond a combo box's item count throws.
        /// </summary>
        private void LoadPrint()
        {
            DataSet dsPerson = local_class.GetPint_Nummber();
            // A stored value of "2" selects the third entry of cbb_dayin.
            cbb_dayin.SelectedIndex = int.Parse(dsPerson.Tables["PrintNummber"].Rows[0]["收衣现金"].ToString());
            cbbck_dayin.SelectedIndex = int.Parse(dsPerson.Tables["PrintNummber"].Rows[0]["收衣磁条"].ToString());
            cbbic_dayin.SelectedIndex = int.Parse(dsPerson.Tables["PrintNummber"].Rows[0]["收衣IC"].ToString());
            cbbshepin_dayin.SelectedIndex = int.Parse(dsPerson.Tables["PrintNummber"].Rows[0]["收衣射频"].ToString());
            
        }
        /// <summary>
        /// Reverse of LoadPrint. The dataset is read fresh, so any other columns in the row keep
        /// their stored values. The four selected indexes are written back as strings and passed to
        /// SetPint_Nummber. A combo box with no selection stores "-1", which LoadPrint later
        /// restores as no selection.
        /// </summary>
        private void SetPrint()
        {
            DataSet dsPerson = local_class.GetPint_Nummber();

            dsPerson.Tables["PrintNummber"].Rows[0]["收衣现金"] = cbb_dayin.SelectedIndex.ToString();
            dsPerson.Tables["PrintNummber"].Rows[0]["收衣磁条"] = cbbck_dayin.SelectedIndex.ToString();
            dsPerson.Tables["PrintNummber"].Rows[0]["收衣IC"] = cbbic_dayin.SelectedIndex.ToString();
            dsPerson.Tables["PrintNummber"].Rows[0]["收衣射频"] = cbbshepin_dayin.SelectedIndex.ToString();

            local_class.SetPint_Nummber(dsPerson);

        }
        #endregion

        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {

        }

        private void panel2_MouseEnter(object sender, EventArgs e)
        {
          
        }

        #region 颜色复选框更改发生事件

        private void lv_yanse_ItemChecked(object sender, ItemCheckedEventArgs e)
        {

        }


        #endregion

        #region 洗衣收银表格事件
        private void dgv_shouyilist_MouseHover(object sender, EventArgs e)
        {
        }

        private void dgv_shouyilist_MouseLeave(object sender, EventArgs e)
        {

            // Hides any tooltip shown for the form once the pointer leaves the grid.
            toolTip1.Hide(this);
        }

       

        #endregion

        #region 结账事件
      
        /// <summary>
        /// Stored-value card checkout. It totals pieces and caches a one-row summary, then requires
        /// insert_huiyuanxinxi and CheckMianX to succeed. It builds the optional SMS text and
        /// checks the card balance against shishou_jine. Payment, pushes, cashback, serial output
        /// and printing follow, and then the form closes. Every early return after the cache entry
        /// is added removes it and resets Count, so the next attempt starts from zero pieces.
        /// </summary>
        private void btshepin_jiezhang_Click(object sender, EventArgs e)
        {
           
            // p_customer holds the "Count" summary only for the life of this handler. Each exit
            // path below either removes it or reaches the final RemoveCache.
            ShowCustomer p_customer = new ShowCustomer();
            DataTable shouyiList = GetDgvToTable(dgv_shouyilist);

            //码衣
            for (int i = 0; i < shouyiList.Rows.Count; i++)
            {
                // Convert.ToInt32 throws on an empty or non-numeric piece count. Count is a field
                // and is added to, not replaced. Rows of 2 and 3 pieces add 5 to whatever Count
                // already held.
                int jianshui = Convert.ToInt32(shouyiList.Rows[i]["yiwujianshu"].ToString());

                Count += jianshui;
            }
            // One-row summary with pieces, card number, amount paid, remaining balance and state
            // "1".
            DataTable dt = new DataTable();
            dt.Columns.Add("YWJS");
            dt.Columns.Add("HYKH");
            dt.Columns.Add("SSJE");
            dt.Columns.Add("YE");
            dt.Columns.Add("state");
            DataRow dr = dt.NewRow();
            dr["YWJS"] = Count;
            dr["HYKH"] = tbshepin_kahao.Text;
            dr["SSJE"] = numshepin_shishou.Value;
            // YE is the balance label minus the amount paid. A label of 100 and a payment of 30
            // give 70. A non-numeric label throws here, before anything is saved.
            dr["YE"] = Convert.ToDecimal( labshepin_yue.Text) - numshepin_shishou.Value;
            dr["state"] = "1";
            dt.Rows.Add(dr);
            // When Program.IsBack() is true, checkout stops before the summary is cached or any
            // member data is written.
            if (Program.IsBack())
            {
                return;
            }

            string driver = "Count";
           
            // An existing entry under "Count" is left in place. The new summary is stored only
            // when the key is missing.
            if (p_customer.Exsits(driver))
            {
                DataTable dtold = p_customer.Get<DataTable>(driver);

            }
            else
            {
                p_customer.Add(driver, dt);
            }

            //储存会员信息
           
            if (!insert_huiyuanxinxi())
            {
                // A false result from insert_huiyuanxinxi stops checkout before any SMS, payment
                // or printing.
                p_customer.RemoveCache("Count");
                Count = 0;
                return;
            }

          

            //添加会员信息
            if (!CheckMianX())
            {
                // CheckMianX is the second gate. It runs only after the member information step
                // succeeded.
                p_customer.RemoveCache("Count");
                Count = 0;
                return;
            }


            #region 发送短信
            // neirong stays empty unless checkBox2 is ticked and either the gateway branch or a
            // "消费" template supplies text.
            StringBuilder neirong = new StringBuilder();
            //储存短信信息
           
            Properties.Settings.Default.ShouYiDuanxin = checkBox4.Checked;
            // The receipt-SMS checkbox is saved to user settings before any check below, so the
            // choice persists even if checkout stops later.
            Properties.Settings.Default.Save();
            if (checkBox2.Checked)
            {
                #region 储存短信信息
                // A consumption SMS needs a connected SMS modal. Without one, checkout stops
                // before any payment.
                if (洗衣收银软件普及版.短信.NDuanXinFaSong.duanxinModal == null)//判断是否连接短信猫
                {
                    MessageBox.Show("请先进行短信连接！");
                    p_customer.RemoveCache("Count");
                    Count = 0;
                    return;
                }
                else
                {
                    // Gateway connections use fixed wording with the card's trailing digits from
                    // Comment.GetKahaoHou3count, the amount paid, the balance after payment and
                    // the store phone.
                    if (洗衣收银软件普及版.短信.NDuanXinFaSong.duanxinModal.Remark.Contains("网关"))
                    {
                        decimal yume = 0;
                        yume = Convert.ToDecimal( labshepin_yue.Text.ToString()) - numshepin_shishou.Value;
                        neirong.Append(string.Format("您尾号为{0}的卡已经消费{1}元,当前卡内余额{2}元.如有异议请致电{3}", Comment.GetKahaoHou3count(tbshepin_kahao.Text.Trim()), numshepin_shishou.Value.ToString(), yume.ToString(), Comment.MenDianPhone));
                    }
                    else
                    {
                        // Other connections take the first template whose BeiZhu is "消费". If none
                        // exists, neirong stays empty but checkout continues.
                        DuanXin.DAL.DuanXinYingBei duanxin = new DuanXin.DAL.DuanXinYingBei();
                        DataTable duanxinList = duanxin.GetList("BeiZhu = '消费'").Tables[0];
                        if (duanxinList != null && duanxinList.Rows.Count > 0)
                        {
                            string content = duanxinList.Rows[0]["DuanxinGD"].ToString();
                            string neirongs = "";
                            // Databases without the DuanxinUserAddNR column give empty extra text,
                            // and the message then ends with the space appended below.
                            if (duanxinList.Columns.Contains("DuanxinUserAddNR"))//防止用户添加的数据库没有这个表头
                            {
                                neirongs = duanxinList.Rows[0]["DuanxinUserAddNR"].ToString();
                            }

                            decimal yume = 0;
                            yume = Convert.ToDecimal(labshepin_yue.Text.ToString()) - numshepin_shishou.Value;
                            // Fills the template's placeholders in order. With name 张三, paid 30
                            // and label 100, the template "xingming消费fei元余额yue" becomes
                            // "张三消费30元余额70".
                            content = content.Replace("xingming", labshepin_xingming.Text).Replace("kahao", tbshepin_kahao.Text).Replace("fei", numshepin_shishou.Value.ToString()).Replace("kaming", labshepin_kaname.Text).Replace("yue", yume.ToString());
                            neirong.Append(content);
                            neirong.Append(" ");
                            neirong.Append(neirongs);
                        }
                    }
                }
                #endregion
            }
          

            #endregion

            //储值卡付款
            if (dgv_shouyilist.Rows.Count > 0)
            {

                // Balance check against DcCardfei.vipLeaveMoney. If it is short, every branch ends
                // by re-enabling the name and phone boxes, clearing the cache and returning, so no
                // payment is taken.
                if (decimal.Parse(DcCardfei.vipLeaveMoney) < shishou_jine)
                {
                    // A null permission string counts as empty, so the user lacks "会员充值" and is
                    // sent to cash payment.
                    if (!(Frm_Main.quanxian ?? "").Contains("会员充值"))
                    {
                        MessageBox.Show("卡内余额不足，请用现金结账！");
                    Kahao = "";
                    // Tab 0 is where checkout continues after the stored-value attempt is
                    // abandoned.
                    tab_jiezhang.SelectedIndex = 0;
                    }
                    else
                    {
                       
                       
                            // With top-up permission, Frm_TipShouYi asks whether to top up. Yes
                            // opens G_huiyuanxuka and then re-reads the card. Checkout still
                            // returns below, so payment needs another click.
                            Frm_TipShouYi shouyi = new Frm_TipShouYi();
                        DialogResult eu = shouyi.ShowDialog(this);

                        if (eu == DialogResult.Yes)
                        {
                            G_huiyuanxuka qiyu = new G_huiyuanxuka();
                            qiyu.ShowDialog();
                            bt_dushepinka_Click(null, null);
                        }
                        else
                        {
                            // Declining the top-up moves the member's name and phone from the card
                            // tab into the cash tab fields.
                            Kahao = "";
                            tab_jiezhang.SelectedIndex = 0;
                            tb_name.Text = labshepin_xingming.Text;
             tb_tel.Text = labshepin_dianhua.Text;
                        }
                    }
                    tb_name.Enabled = true;
                    tb_tel.Enabled = true;
                    p_customer.RemoveCache("Count");
                    Count = 0;
                    return;
                }
                // Sends the consumption text built above through FaDuanXinTongZhi, to the phone
                // shown on the card tab.
                if (checkBox2.Checked)//储值结账完成后自动发送短信
                {
                    string sjhm = "", shijian = "";
                    DuanXinXinXiModel model = new DuanXinXinXiModel();
                    model.NeiRong = neirong.ToString();
                    model.Phone = labshepin_dianhua.Text.Trim();
                    model.UserName = labshepin_xingming.Text;
                    FaDuanXinTongZhi(model);
                }

                //受衣短信提示
                if (checkBox4.Checked)
                {
                    #region 储存短信信息
                    // A receipt SMS also needs a connected modal, and a missing one stops checkout
                    // here. Only gateway connections actually send the receipt text with
                    // Piaodanhao. Other connection types send nothing in this branch.
                    if (洗衣收银软件普及版.短信.NDuanXinFaSong.duanxinModal == null)//判断是否连接短信猫
                    {
                        MessageBox.Show("请先进行短信连接！");
                        p_customer.RemoveCache("Count");
                        Count = 0;
                        return;
                    }
                    else
                    {
                        if (洗衣收银软件普及版.短信.NDuanXinFaSong.duanxinModal.Remark.Contains("网关"))
                        {
                            string duanxinNeirong = string.Format("您的票单号为{0}的衣物已经交给本店服务,请妥善保管此短信.", Piaodanhao);

                            DuanXinXinXiModel model = new DuanXinXinXiModel();
                            model.NeiRong = duanxinNeirong.ToString();
                            model.Phone = labshepin_dianhua.Text.Trim();
                            model.UserName = labshepin_xingming.Text;
                            FaDuanXinTongZhi(model);
                        }
                    }
                    #endregion

                }

                // The "储值卡付款" label passed here is also one of the two fukuan_fangshi values that
                // the cashback query below sums.
                chuzhika_jiezhang("储值卡付款");

                #region 保存消费完后自动发送短信 记录状态

                // checkBox1 is saved to app settings as "1" or "0" under "消费2". XiaoFeiState2
                // takes checkBox2's state for this session.
                if (checkBox1.Checked)
                {
                    GongGongData.SaveAppSettingConfig("消费2", "1");
                }
                else
                {
                    GongGongData.SaveAppSettingConfig("消费2", "0");
                }
                GongGongData.XiaoFeiState2 = checkBox2.Checked;
                #endregion
            }
            //储值卡消费后打印会员充值条码小票/会员划款记录
            if (dgv_shouyilist.Rows.Count > 0)
            {

                // Reads the card type name and current balance after payment. Apostrophes are
                // doubled so the card number stays inside the SQL string literal.
                DataSet dscard = local_class.p_dataset("select ka_name,ka_yue from t_huiyuan_faka where huiyuan_kahao='" + tbshepin_kahao.Text.Trim().Replace("'", "''") + "' ", "t_huiyuan_faka");
                #region 集成微信消费推送
                // The piece count for the push is summed again from the grid cells, separately
                // from Count.
                int yiweis = 0;
                for (int i = 0; i < dgv_shouyilist.Rows.Count; i++)
                {
                    yiweis += Convert.ToInt32(dgv_shouyilist.Rows[i].Cells["yiwujianshu"].Value);
                }

                // Pushes run only when a BFPwd setting exists. Any exception from either push, or
                // from reading a card row that is not there, falls to the catch block. That block
                // queues the same notices as H_WeChatPush records instead.
                try
                {
                    //使用第三方会员推送
                    if (!string.IsNullOrEmpty(Properties.Settings.Default.BFPwd))
                    {
                        using (Push.WeChatPushClient bosscrm = new Push.WeChatPushClient())
                        {
                            Push.XiaoFMes mdl = new Push.XiaoFMes();

                            mdl.Mobile = labshepin_dianhua.Text.Trim();
                            mdl.KaNJinE = dscard.Tables[0].Rows[0]["ka_yue"].ToString();
                            mdl.CardNum = tbshepin_kahao.Text.Trim();
                            mdl.JinE = numshepin_shishou.Value;
                            mdl.MenD = Frm_Main.dianming;
                            mdl.CardType = dscard.Tables[0].Rows[0]["ka_name"].ToString();
                            mdl.Code = Properties.Settings.Default.Code;
                            mdl.Pwd = Properties.Settings.Default.BFPwd;
                            // The consumption push goes first. If it throws, the garment push is
                            // not attempted and both are queued by the catch block.
                            bosscrm.XiaoFPush(mdl);

                            Push.ShouYMes shou = new Push.ShouYMes();
                            shou.Code = Properties.Settings.Default.Code;
                            shou.Pwd = Properties.Settings.Default.BFPwd;
                            shou.MenD = Frm_Main.dianming;
                            shou.Mobile = labck_tel.Text.Trim();
                            shou.PiaoDH = Piaodanhao;
                            shou.YiW = yiweis;
                            shou.QuYSJ = dtshepin_quyi.Value;
                            bosscrm.ShouYPush(shou);
                        }
                    }
                }
                catch
                {
                    // A queued consumption notice (statesss 6) is written only when exactly one
                    // card row was found.
                    if (dscard.Tables[0].Rows.Count == 1)
                    {
                        H_WeChatPush model = new H_WeChatPush();
                        model.statesss = 6;
                        model.Code = Properties.Settings.Default.Code;
                        model.Pwd = Properties.Settings.Default.BFPwd;

                        model.CardType = dscard.Tables[0].Rows[0]["ka_name"].ToString();
                        model.CardNum = tb_kahao.Text.Trim();

                        model.JinE = num_xiaofeijine.Value.ToString();
                        model.Mobile = labck_tel.Text.Trim();
                        model.NCardNum = dscard.Tables[0].Rows[0]["ka_yue"].ToString();
                        model.DianH = Frm_Main.dianming;
                        H_WeChatPushBll bll = new H_WeChatPushBll();
                        bll.Insert(model);
                    }                
                      //衣物

                      H_WeChatPush models = new H_WeChatPush();
                      // The garment notice (statesss 8) is always queued in the catch block. In
                      // this record CardType carries the ticket number, CardNum the piece count
                      // and JinE the pickup time.
                      models.statesss = 8;
                      models.Code = Properties.Settings.Default.Code;
                      models.Pwd = Properties.Settings.Default.BFPwd;
                      models.DianH = Frm_Main.dianming;
                      models.Mobile = labck_tel.Text.Trim();
                      models.CardType = Piaodanhao;
                      models.CardNum = yiweis.ToString();
                      models.JinE = dtck_quyi.Value.ToString();
                      H_WeChatPushBll bllss = new H_WeChatPushBll();
                      bllss.Insert(models);
                }

                #endregion
                #region 会员返现

                // Joins the member's card with its card type on ka_name to get the cashback
                // threshold YueXiaoZuiDi and the amount DaBiaoFanHuan.
                string strsql = @"select A.*,B.* from t_kazhong_leixing A inner join  t_huiyuan_faka B on B.ka_name = A.ka_name where  B.huiyuan_kahao='" + tbshepin_kahao.Text.Trim().Replace("'", "''") + "'";
                DataSet dsHuiyuan = local_class.p_dataset(strsql, "tab");
                string hyID = "";
              

                if (dsHuiyuan != null && dsHuiyuan.Tables[0] != null && dsHuiyuan.Tables[0].Rows.Count > 0)
                {
                    hyID = dsHuiyuan.Tables[0].Rows[0]["huiyuan_id"].ToString();//会员ID 
                    // A DBNull field is treated as 0.
                    decimal YueXiao =Convert.ToDecimal( Convert.IsDBNull(dsHuiyuan.Tables[0].Rows[0]["YueXiaoZuiDi"])?"0": dsHuiyuan.Tables[0].Rows[0]["YueXiaoZuiDi"].ToString());
                    // DaBiao is the cashback amount. A DBNull value becomes 0, and then the whole
                    // cashback block is skipped.
                    decimal DaBiao = Convert.ToDecimal(Convert.IsDBNull(dsHuiyuan.Tables[0].Rows[0]["DaBiaoFanHuan"]) ? "0" : dsHuiyuan.Tables[0].Rows[0]["DaBiaoFanHuan"].ToString());//返现金额
                    if (Convert.ToDecimal(Convert.IsDBNull(dsHuiyuan.Tables[0].Rows[0]["DaBiaoFanHuan"]) ? "0" : dsHuiyuan.Tables[0].Rows[0]["DaBiaoFanHuan"].ToString()) > 0)
                    {
                        //返回月份
                        DateTime? ResultTime = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01"));
                        // The window runs from 00:00 on the first day of the current month until
                        // now. On the 15th at 10:00 it covers the 1st through that moment.
                        DateTime? TodayTime = DateTime.Now;
                        //返回月消费记录
                        string xiaofeisql = "select sum(xiaofeijine)as xiaofeijine1  from v_xiaofei_jilu where " +
                            " xiaofei_shijian between #" + ResultTime.ToString() + "# and #" + TodayTime.ToString() + "# " +
                            " and huiyuan_kahao<>''  and (  fukuan_fangshi='储值卡付款'  or  fukuan_fangshi='储值卡后付款')  and huiyuan_id = " + hyID;
                        // Sums stored-value spending in that window for this member id only. The #
                        // marks delimit date literals in Access-style SQL.
                        string xiaofeiAmt = local_class.p_fieldvalue(xiaofeisql, "v_xiaofei_jilu", "xiaofeijine1");
                        decimal x = Convert.ToDecimal(xiaofeiAmt);
                        // With a threshold of 500 and 320 spent, the message reports a shortfall
                        // of 180. Spending 500 or more qualifies.
                        if (YueXiao > x)
                        {
                            MessageBox.Show("未达到返现，差额" + (YueXiao - x).ToString() + "元");
                        }
                        else 
                        {
                           
                            // Looks for this member's record whose IsOver is 0. If none exists,
                            // the cashback is offered in a prompt. An open record is overwritten
                            // with the latest totals without asking.
                            BLL.t_Huiyuan_FanhuanBll bll = new BLL.t_Huiyuan_FanhuanBll();
                            Dictionary<string, string> kvs = new Dictionary<string, string>();
                            kvs.Add("huiyuan_id", hyID);
                            kvs.Add("IsOver", (0).ToString());
                            Modal.t_Huiyuan_Fanhuan model = bll.GetList(kvs).FirstOrDefault();
                            if (model == null)
                            {
                                model = new Modal.t_Huiyuan_Fanhuan();
                                FrmTipFanXian fx = new FrmTipFanXian("次月返现", "已达标，是否次月返现" + DaBiao.ToString() + "元", "确定", "取消");
                                DialogResult res = fx.ShowDialog(this);
                                if (res == DialogResult.Yes)
                                {
                                    model.huiyuan_id = hyID;
                                    model.huiyuan_xingming = dsHuiyuan.Tables[0].Rows[0]["huiyuan_xingming"].ToString();
                                    model.huiyuan_shouji = dsHuiyuan.Tables[0].Rows[0]["huiyuan_shouji"].ToString();
                                    model.huiyuan_kahao = dsHuiyuan.Tables[0].Rows[0]["huiyuan_kahao"].ToString();
                                    model.huiyuan_shouji = dsHuiyuan.Tables[0].Rows[0]["huiyuan_shouji"].ToString();
                                    model.CreateTime = DateTime.Now;
                                    model.IsOver = false;
                                    model.JinEr = DaBiao;
                                    model.ChongZhiTime = DateTime.Now;
                                    model.XiaoFeiJin = x.ToString();
                                    int res1 = 0;
                                    // A newly created model is inserted only while its ID is not
                                    // positive. A result of 0 or less from Insert reports an
                                    // error.
                                    if (model.ID <= 0)
                                    {
                                        res1 = bll.Insert(model);

                                        if (res1 <= 0)
                                            MessageBox.Show("返现出现错误");
                                    }
                                }
                            }
                            else 
                            {
                                model.huiyuan_id = hyID;
                                model.huiyuan_xingming = dsHuiyuan.Tables[0].Rows[0]["huiyuan_xingming"].ToString();
                                model.huiyuan_shouji = dsHuiyuan.Tables[0].Rows[0]["huiyuan_shouji"].ToString();
                                model.huiyuan_kahao = dsHuiyuan.Tables[0].Rows[0]["huiyuan_kahao"].ToString();
                                model.huiyuan_shouji = dsHuiyuan.Tables[0].Rows[0]["huiyuan_shouji"].ToString();
                                model.CreateTime = DateTime.Now;
                                model.IsOver = false;
                                model.JinEr = DaBiao;
                                model.ChongZhiTime = DateTime.Now;
                                model.XiaoFeiJin = x.ToString();
                                // A later qualifying checkout in the same month updates the open
                                // record instead of adding a second one.
                                bll.Update(model);
                            }
                        }
                    }
                }
                #endregion
                // Two escape-prefixed commands go out through com_send. The second carries the
                // amount paid followed by a carriage return, so 30.5 is sent as its text "30.5"
                // before '\r'.
                decimal jinerss = shishou_jine;
                string sssff = '\x1b'.ToString() + 's'.ToString() + '3'.ToString();
                com_send(sssff, sssff.Length);
                string JinEMa1 = '\x1b'.ToString() + 'Q'.ToString() + 'A'.ToString() + jinerss.ToString() + '\r'.ToString();//金额
                com_send(JinEMa1, JinEMa1.Length);
                // Raises the print-count change handler with the RF tab's combo box as sender
                // before printing, so the handler sees the RF setting.
                cbbck_dayin_SelectedIndexChanged(cbbshepin_dayin, null);
                // Prints, then runs TiaoXingMaDaYin and PingJiaQiPingLun, and only then closes the
                // form. Close does not stop this method, so the cache cleanup below still runs.
                dayin();
               TiaoXingMaDaYin();
                PingJiaQiPingLun();
                this.Close();
            }
            // Also reached when the grid has no rows. In that case no payment, push or print
            // happens and only the cache is cleared.
            p_customer.RemoveCache("Count");
            Count = 0;
           
        }
        #endregion

        #region 退出
        /// <summary>
        /// Closes the form without checkout.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// 衣物类型按键点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_YiWuType_Click(object sender, EventArgs e)
        {
            // Shows the garment panel. A null sender only switches panels and returns before any
            // button cast.
            plYiWu.Visible = true;
            plFuWu.Visible = false;
            plABC.Visible = false;
            if (sender == null) return;
            tableShuXing.Visible = false;
            tableLayoutPanel1.Visible = true;
            // Turning AutoScroll off and back on makes the panel recompute its scroll area for the
            // new content.
            panel4.AutoScroll = false;
            panel4.AutoScroll = true;

            bt_fuwuxiangmu.BackColor = Color.FromArgb(255, 192, 128);
            bt_xiaci.BackColor = Color.FromArgb(255, 192, 128);
            bt_yanse.BackColor = Color.FromArgb(255, 192, 128);
            bt_pinpai.BackColor = Color.FromArgb(255, 192, 128);
            bt_tezheng.BackColor = Color.FromArgb(255, 192, 128);
            bt_fujian.BackColor = Color.FromArgb(255, 192, 128);
            Button bt = (Button)sender;
            bt.BackColor = Color.FromArgb(255, 128, 0);
            // yw_dalei takes the button text, but the parameterless YiWuXinXi_Load lists every
            // garment regardless of category.
            yw_dalei = bt.Text;
            YiWuXinXi_Load();
            SetTopStyle(sender);
            SetLeftStyle(sender);
            // Clearing yiwu_shuxing leaves no attribute category active while garments are being
            // chosen.
            yiwu_shuxing = "";
            panel4.Refresh();
        }

        /// <summary>
        /// 设置衣物类型按键的按下效果
        /// </summary>
        /// <param name="sender"></param>
        private void SetTopStyle(object sender)
        {
            // Every top button is reset to its normal image first, so at most one shows as
            // pressed. The button whose Tag matches then gets the pressed image next to its normal
            // one, for example "服务" moves from 0 to 1. An unknown Tag leaves all buttons normal.
            bt_shangyi.ImageIndex = 12;

            bt_fuwuxiangmu.ImageIndex = 0;
            bt_yanse.ImageIndex = 10;
            bt_pinpai.ImageIndex = 4;

            bt_xiaci.ImageIndex = 8;
            bt_tezheng.ImageIndex = 6;
            bt_fujian.ImageIndex = 2;
            bt_qtxf.ImageIndex = 15;
            var bt = sender as Button;
            if (bt != null && bt.Tag != null)
            {
                var tag = bt.Tag.ToString();
                switch (tag)
                {
                    case "衣物":
                        bt_shangyi.ImageIndex = 13;
                        break;
                    case "服务":
                        bt_fuwuxiangmu.ImageIndex = 1;
                        break;
                    case "颜色":
                        bt_yanse.ImageIndex = 11;
                        break;
                    case "品牌":
                        bt_pinpai.ImageIndex = 5;
                        break;
                    case "瑕疵":
                        bt_xiaci.ImageIndex = 9;
                        break;
                    case "特征":
                        bt_tezheng.ImageIndex = 7;
                        break;
                    case "附件":
                        bt_fujian.ImageIndex = 3;
                        break;
                    case "其它消费":
                        bt_qtxf.ImageIndex =14;
                        break;
                  
                }
            }
        }

        private void SetLeftStyle(object sender)
        {
            // Resets the six category buttons to normal images 0 to 5. The matching one then gets
            // its pressed image, which is always its normal index plus 6, so "上衣" goes from 4 to
            // 10.
            button9.ImageIndex = 4;
            button10.ImageIndex = 0;
            button11.ImageIndex = 3;
            button12.ImageIndex = 1;
            button13.ImageIndex = 5;
            button14.ImageIndex = 2;
            var bt = sender as Button;
            if (bt != null && bt.Tag != null)
            {
                var tag = bt.Tag.ToString();
                switch (tag)
                {
                    case "上衣":
                        button9.ImageIndex = 10;
                        break;
                    case "裤子":
                        button10.ImageIndex = 6;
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
                        button14.ImageIndex = 8;
                        break;
                   
                }
            }
        }

        /// <summary>
        /// 衣物信息面板的初始化
        /// </summary>
        private void YiWuXinXi_Load()
        {
            // Rebuilds the garment buttons from every yw_name row. The query runs once per form,
            // and later calls reuse YiWuHuanCun, so garments added while the form is open do not
            // appear.
            tableLayoutPanel1.Controls.Clear();
            panel4.AutoScroll = false;
            panel4.AutoScroll = true;
            DataSet dsYiWu = null;
            if (YiWuHuanCun == null)
            {
                dsYiWu = local_class.p_dataset("select  yw_name from t_yiwuxinxi ", "t_yiwuxinxi");
                YiWuHuanCun = dsYiWu;
            }
            else
            {
                dsYiWu = YiWuHuanCun;
            }
            // UpdateHeight is called only on the first build, sized by the number of garment rows.
            if (!tablePanelInit)
            {
                tableLayoutPanel1.UpdateHeight(dsYiWu.Tables[0].Rows.Count);
                tablePanelInit = true;
            }
            if (dsYiWu != null && dsYiWu.Tables[0] != null && dsYiWu.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dsYiWu.Tables[0].Rows.Count; i++)
                {
                    Button btn = new Button();
                    btn.Click += new EventHandler(btn_Click);
                    btn.MouseEnter += new EventHandler(btn_MouseEnter);
                    btn.MouseLeave += new EventHandler(btn_MouseLeave);
                    btn.Dock = DockStyle.Fill;
                    // All garment buttons share image 2 and call the same three handlers.
                    // btn_Click identifies the garment by the button text.
                    btn.Image = imageList1.Images[2];
                    btn.TextAlign = ContentAlignment.MiddleRight;
                    btn.TextImageRelation = TextImageRelation.ImageBeforeText;
                    
                    btn.Text = dsYiWu.Tables[0].Rows[i][0].ToString();
                    tableLayoutPanel1.Controls.Add(btn);
                    // Applying the leave style at once centres both image and text, which replaces
                    // the MiddleRight alignment set above.
                    btn_MouseLeave(btn, null);
                }
            }
            panel4.Refresh();
        }

        /// <summary>
        /// 衣物信息面板的初始化
        /// </summary>
        private void YiWuXinXi_Load(string tiaojian)
        {
            // Same buttons, but only for garments whose yw_dalei equals tiaojian, queried fresh on
            // each call. A null tiaojian concatenates as empty and matches yw_dalei = ''. Buttons
            // here are not centred until the pointer first leaves them.
            tableLayoutPanel1.Controls.Clear();
            panel4.AutoScroll = false;
            panel4.AutoScroll = true;
            DataSet dsYiWu = local_class.p_dataset("select  yw_name from t_yiwuxinxi where yw_dalei='" + (tiaojian == null ? tiaojian : tiaojian.Replace("'", "''")) + "'", "t_yiwuxinxi");
            

            if (dsYiWu != null && dsYiWu.Tables[0] != null && dsYiWu.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dsYiWu.Tables[0].Rows.Count; i++)
                {
                    Button btn = new Button();
                    btn.Click += new EventHandler(btn_Click);
                    btn.MouseEnter += new EventHandler(btn_MouseEnter);
                    btn.MouseLeave += new EventHandler(btn_MouseLeave);
                    btn.Dock = DockStyle.Fill;
                    btn.Image = imageList1.Images[2];
                    btn.TextAlign = ContentAlignment.MiddleRight;
                    btn.TextImageRelation = TextImageRelation.ImageBeforeText;
                    btn.Text = dsYiWu.Tables[0].Rows[i][0].ToString();
                    tableLayoutPanel1.Controls.Add(btn);
                }
            }
        }

        /// <summary>
        /// Leaving a garment button puts its image and text back in the centre.
        /// </summary>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            Button bt = sender as Button;
            bt.ImageAlign = ContentAlignment.MiddleCenter;
            bt.TextAlign = ContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Hovering moves image and text to the left.
        /// </summary>
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            Button bt = sender as Button;
            bt.ImageAlign = ContentAlignment.MiddleLeft;
            bt.TextAlign = ContentAlignment.MiddleLeft;
        }

        /// <summary>
        /// 衣物Button的点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Click(object sender, EventArgs e)
        {
            // Looks up price, region and category by garment name and appends a row to ds_shouyi.
            // It then switches to the service attributes and gives the row a region. If no regions
            // are configured, the row just added is removed again.
            Button bt = (Button)sender;
            string quyu_cbbtext = "";//选中的区域
            string yinzizi = bt.Text.Trim();//衣物名称
            string yinziziSql = yinzizi.Replace("'", "''");

            string jiage = local_class.p_fieldvalue("select yw_jiage from t_yiwuxinxi where yw_name='" + yinziziSql + "'", "t_yiwuxinxi", "yw_jiage");
            quyu_cbbtext = local_class.p_fieldvalue("select quyu from t_yiwuxinxi where yw_name='" + yinziziSql + "'", "t_yiwuxinxi", "quyu");
            // yw_dalei is overwritten with the garment's own category, so it stays correct when
            // the garment list was unfiltered.
            yw_dalei = local_class.p_fieldvalue("select yw_dalei from t_yiwuxinxi where yw_name ='" + yinziziSql + "'", "t_yiwuxinxi", "yw_dalei");

            DataRow dr = ds_shouyi.Tables[0].NewRow();
            dr["yw_name"] = yinzizi;
            dr["yw_jiage"] = jiage;
            dr["yw_jiage"] = jiage;
            dr["yw_dalei"] = yw_dalei.ToString();
            ds_shouyi.Tables[0].Rows.Add(dr);
            // Selects the grid's last row so the cell focus and region steps below work on the new
            // item.
            dgv_shouyilist.Rows[dgv_shouyilist.Rows.Count - 1].Selected = true;

            tableLayoutPanel1.Visible = false;
            //添加同一衣物 服务组合 取消之前的颜色状态 当前按颜色选择的操作
            ClearSelect_Item();
            //衣物类型 跳到数量
            GetCellFouse(4);
            // Opens the service attributes as if bt_fuwuxiangmu had been clicked, which needs that
            // button's Tag to be set.
            bt_YiWuShuXing_Click(bt_fuwuxiangmu, null);
            if (dgv_shouyilist.CurrentRow != null)
            {
                // Hanger numbers are cleared before the region's list is reloaded by
                // Load_yijiahao.
                yijiahao_cbb.Items.Clear();

                if (quyu_cbb.Items.Count <= 0)
                {
                    local_class.info_message("请设置区域衣架号,设置方法：初始设置-》衣物挂点设置!");
                    // Removing the last row undoes the add made above when no region exists to
                    // assign it to.
                    ds_shouyi.Tables[0].Rows.RemoveAt(ds_shouyi.Tables[0].Rows.Count - 1);
                    quyu_cbb.Items.Clear();
                }
                else
                {
                    string quyu = "";
                    // If current_quyu is out of range, no region is written and Load_yijiahao
                    // receives an empty name.
                    if (current_quyu < quyu_cbb.Items.Count)
                    {
                        // The garment's default region is located by prefix. With regions A区 and
                        // B区 and a default of B区, current_quyu becomes 1 and the hanger count
                        // restarts from Getdgv_guadian for B区. No match keeps the previous region.
                        int index = quyu_cbb.FindString(quyu_cbbtext);
                        if (index != -1)
                        {
                            current_quyu = index;//开始区域索引
                            current_guadian = 0;//重新计数
                            string quyu1 = quyu_cbb.Items[current_quyu].ToString();
                            current_guadian = Getdgv_guadian(quyu1);
                        }
                        quyu = quyu_cbb.Items[current_quyu].ToString();
                        dgv_shouyilist.CurrentRow.Cells["quyu"].Value = quyu_cbb.Items[current_quyu].ToString();
                    }
                    Load_yijiahao(quyu);
                }
            }
        }

        /// <summary>
        /// 进入衣物属性按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_YiWuShuXing_Click(object sender, EventArgs e)
        {
            // Shows the attribute table for the clicked button's Tag. The sender must be a Button
            // with a Tag, otherwise the cast or ToString throws. "服务" shows the service panel with
            // its default images, and any other Tag shows plABC reset by SetDefaultABCDEFG.
            // ShuXing_Load then fills the content for yiwu_shuxing.
            tableShuXing.Visible = true;
            tableLayoutPanel1.Visible = false;
            panel4.AutoScroll = false;
            panel4.AutoScroll = true;
            bt_fuwuxiangmu.BackColor = Color.FromArgb(255, 192, 128);
            bt_xiaci.BackColor = Color.FromArgb(255, 192, 128);
            bt_yanse.BackColor = Color.FromArgb(255, 192, 128);
            bt_pinpai.BackColor = Color.FromArgb(255, 192, 128);
            bt_tezheng.BackColor = Color.FromArgb(255, 192, 128);
            bt_fujian.BackColor = Color.FromArgb(255, 192, 128);
            bt_shangyi.BackColor = Color.FromArgb(255, 192, 128);


            Button bt = (Button)sender;
            // yiwu_shuxing is set before ShuXing_Load runs, so the load reads the new category.
            yiwu_shuxing = bt.Tag.ToString();
            bt.BackColor = Color.FromArgb(255, 128, 0);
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
            //添加同一衣物 服务组合 取消之前的颜色状态 当前按颜色选择的操作
            ClearSelect_Item();
            SetTopStyle(sender);
            panel4.Refresh();
        }
        
     
        
    }

}
