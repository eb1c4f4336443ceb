/*
 * Handles returning (refunding) a member card. The card is found either from a typed number or by
 * reading it from an IC or RF card reader, and its stored details are shown on the form. Clicking
 * bt_qingkong then checks the card and wipes it, copies its row to t_huiyuan_huishou, and renames
 * the member's records so the card number is free again. It also drives the serial customer
 * display, can send an SMS and a WeChat push, prints a receipt, and closes the form. The fields
 * kahao and chuzhika_type carry the loaded card from bt_duka_Click and LoadData into
 * bt_qingkong_Click, so a card must be looked up before the refund can proceed. The on-screen
 * keypad types into whichever control the field control holds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using Valnoria;
using System.Runtime.InteropServices;
using 洗衣收银软件普及版.短信;
using 洗衣收银软件普及版.Bll;
using 洗衣收银软件普及版.Model;
using 洗衣收银软件普及版.MiFastReport;
using 洗衣收银软件普及版.Push;
using 洗衣收银软件普及版.Properties;

namespace 洗衣收银软件普及版.顾客管理
{
    public partial class G_huiyuan_tuika : Form
    {
        /// <summary>
        /// Helper used for every local query, update and message box on this form.
        /// </summary>
        private local_class local_class = new local_class();
        private DcCardfei DcCardfei = new DcCardfei();
        private decimal ka_chengbenfei = 0;   // 办卡成本费
        /// <summary>
        /// Set only on the reader path of bt_duka_Click, to "IC卡" or "射频卡". When it is empty, the
        /// refund skips the card-wiping step.
        /// </summary>
        private string chuzhika_type = "";    //储值卡的类型
        /// <summary>
        /// Number of the card loaded by LoadData or read by the reader. While it is empty,
        /// bt_qingkong_Click returns without doing anything.
        /// </summary>
        private string kahao = "";            // 卡号

        /// <summary>
        /// COM端口初始化
        /// 返回true为成功
        /// 返回false为失败
        /// </summary>
        [DllImport("API_COM.DLL")]
        public static extern bool com_init(short port, int baud);

        /// <summary>
        /// COM端口关闭
        /// 返回true为成功
        /// 返回false为失败
        /// </summary>
        [DllImport("API_COM.DLL")]
        public static extern bool com_rest();

        /// <summary>
        /// COM端口发送数据
        /// 返回true为成功
        /// 返回false为失败
        /// </summary>
        [DllImport("API_COM.DLL")]
        public static extern bool com_send(string buf, int leng);

        // 启用键盘用代码
        [DllImport("user32.dll")]
        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, int dwExtraInfo);
        /// <summary>
        /// Used only when Comment.Iswlb is set, to check the member and to report the refund to the
        /// network service.
        /// </summary>
        private VelrovexHelper wlbhelper = new VelrovexHelper();
        /// <summary>
        /// Target of the keypad buttons. It is set to tb_kahao on load, and clicking tb_kahao or
        /// num_fukuan switches it.
        /// </summary>
        private Control control = null;
        public G_huiyuan_tuika()
        {
            InitializeComponent();
        }

        /// <summary>
        /// SQL 字符串转义
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' SQL literal; for
            // example, O'Neil becomes O''Neil. A null value becomes "".
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs when 查卡 is clicked and also on Enter, because this button is the form's
        /// AcceptButton. A non-empty tb_kahao means a typed lookup; an empty one means the card is
        /// read from the reader hardware.
        /// </summary>
        private void bt_duka_Click(object sender, EventArgs e)
        {
            if (tb_kahao.Text.Trim() != "")       //卡号Text已经填写则通过输入卡号
            {
                // In network mode the member must exist remotely before the local lookup starts.
                // This only checks existence; nothing from the remote record is used.
                if (Comment.Iswlb)
                {
                    if (string.IsNullOrEmpty(Comment.VelrovexDianma))
                    {
                        MessageBox.Show("网络版店码不能为空！");
                        return;
                    }
                    var en = wlbhelper.Selvipbykahao(this.tb_kahao.Text.Trim());
                    if (en == null)
                    {
                        MessageBox.Show("该会员不存在！");
                        return;
                    }
                }
                // A non-zero p_dataIsNull result is treated as "rows found". Only cards that are
                // not reported lost (guashi=0) load. A lost card gets its own message, and the box
                // is cleared either way.
                if (this.local_class.p_dataIsNull("select  id from  t_huiyuan_faka  where huiyuan_kahao='" + SqlText(tb_kahao.Text.Trim()) + "' and guashi=0 ") != 0)//t_huiyuan_faka
                {
                    LoadData(tb_kahao.Text.Trim());
                }
                else
                {
                    if (this.local_class.p_dataIsNull("select  id from  t_huiyuan_faka  where huiyuan_kahao='" + SqlText(tb_kahao.Text.Trim()) + "' and guashi=1 ") != 0)
                    {
                        this.local_class.info_message("挂失的卡请先解挂，再退卡");
                        tb_kahao.Text = "";
                    }
                    else
                    {
                        this.local_class.info_message("会员不存在请仔细查看！");
                        tb_kahao.Text = "";
                    }
                }
            }
            else                                          //卡号Text没有填写则刷卡
            {
                // The IC reader is tried first and the RF reader second. If both return a number,
                // the RF value wins because it is assigned last.
                DcCard DcCard = new DcCard();
                DcCard.readCard();                                      // 读取贝尔德IC卡
                if (DcCard.vipCard != null && DcCard.vipCard != "")
                {
                    kahao = DcCard.vipCard;
                    chuzhika_type = "IC卡";
                }
                this.DcCardfei.InitIC();
                this.DcCardfei.readCard2();
                this.DcCardfei.ExitIC();
                // Read through the type name, so this is the static vipCard of DcCardfei and not
                // the instance field that shares the name.
                if (洗衣收银软件普及版.DcCardfei.vipCard != null && 洗衣收银软件普及版.DcCardfei.vipCard != "")
                {
                    kahao = 洗衣收银软件普及版.DcCardfei.vipCard;
                    chuzhika_type = "射频卡";
                }

                // No number from either reader returns silently, with no message.
                if (kahao == "")   // 都没有读取到卡号，或者卡内没卡号。
                    return;
                if (Comment.Iswlb)
                {
                    if (string.IsNullOrEmpty(Comment.VelrovexDianma))
                    {
                        MessageBox.Show("网络版店码不能为空！");
                        return;
                    }
                    var en = wlbhelper.Selvipbykahao(kahao.Trim());
                    if (en == null)
                    {
                        MessageBox.Show("该会员不存在！");
                        return;
                    }
                }
                // Unlike the typed path, this path does not filter on guashi. Instead it rejects
                // numbers missing locally, cards marked 外店 in shenfenzheng, and cards already
                // replaced.
                DataSet ds = this.local_class.p_dataset("select * from t_huiyuan_faka where huiyuan_kahao='" + SqlText(kahao) + "'", "t_huiyuan_faka");
                if (!(ds.Tables[0].Rows.Count > 0))
                {
                    this.local_class.info_message("本店没有此卡信息 外店卡 不能在此退卡！");
                }
                else
                {    // 判断是否为外店卡。
                    DataSet ds_area = this.local_class.p_dataset("select * from t_huiyuan_faka where huiyuan_kahao='" + SqlText(kahao) + "' and shenfenzheng='外店'", "t_huiyuan_faka");
                    if (ds_area.Tables[0].Rows.Count > 0)
                    {
                        this.local_class.info_message("外店卡 不能在此退卡！");
                        return;
                    }
                    // chakan_buka returns false when the number appears as yuan_kahao in t_buka.
                    // The physical card is then wiped through the same reader type it was read
                    // from.
                    if (!chakan_buka(kahao))
                    {
                        this.local_class.info_message("此卡已经补卡，不能使用，请使用新卡！");

                        if (chuzhika_type == "IC卡")
                        {
                            //清空卡内信息。
                            DcCard.clear_cardinfo();
                        }
                        else
                        {
                            //清空卡内信息。
                            DcCardfei.clear_cardinfo();
                        }
                    }
                    else
                        LoadData(kahao);
                }
            }
        }

        /// <summary>
        /// Resets every display label and the refund amount to their defaults. It does not touch
        /// kahao or chuzhika_type.
        /// </summary>
        private void ClearWay()
        {
            num_fukuan.Value = 0;
            lab_xingming.Text = "无";
            lab_dianhua.Text = "无";
            lab_shenfenzheng.Text = "无";
            lab_shengri.Text = "无";
            lab_dizhi.Text = "无";
            lab_kaname.Text = "无";
            lab_kaleixing.Text = "无";
            lab_xiaofeijine.Text = "0";
            lab_xiaofeicishu.Text = "0";
            lab_kayue.Text = "0";
            lab_youhuibilv.Text = "0";
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="kahao"></param>
        private void LoadData(string kahao)
        {// 卡类型和卡名称相同，删除一个，另一个作为卡类型的显示。
            // Uses the first matching row only. For 射频卡 the balance shown comes from the static
            // vipLeaveMoney left by the latest RF read, not from ka_yue.
            DataSet ds = this.local_class.p_dataset("select * from t_huiyuan_faka where huiyuan_kahao='" + SqlText(kahao) + "'", "t_huiyuan_faka");
            DataRow dr;
            if (ds.Tables[0].Rows.Count > 0)
            {
                dr = ds.Tables[0].Rows[0];

                lab_dianhua.Text = dr["huiyuan_shouji"].ToString();
                lab_xiaofeijine.Text = dr["xiaofei_jine"].ToString();
                if (dr["faka_leixing"].ToString() == "射频卡")
                {
                    lab_kayue.Text = 洗衣收银软件普及版.DcCardfei.vipLeaveMoney;
                }
                else
                {
                    lab_kayue.Text = dr["ka_yue"].ToString();
                }

                lab_xingming.Text = dr["huiyuan_xingming"].ToString();
                lab_xiaofeicishu.Text = dr["xiaofei_cishu"].ToString();
                lab_dizhi.Text = dr["dizhi"].ToString();
                lab_kaleixing.Text = dr["faka_leixing"].ToString();
                lab_kaname.Text = dr["ka_name"].ToString();
                lab_shenfenzheng.Text = dr["shenfenzheng"].ToString();
                lab_shengri.Text = dr["shengri"].ToString();
                lab_youhuibilv.Text = dr["kadazhelv"].ToString();
                // Presets the refund to the full balance. decimal.Parse needs lab_kayue to hold a
                // number, and the value must fit num_fukuan's 0 to 1000000 range, otherwise
                // NumericUpDown throws.
                num_fukuan.Value = decimal.Parse(this.lab_kayue.Text.Trim());
                tb_kahao.Text = kahao;

                // Stored last, so kahao is non-empty only after a row was found and displayed.
                this.kahao = kahao;
            }
        }

        private void bt_esc_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 发送短信通知
        /// </summary>
        /// <param name="dt">需要发送短信的内容</param>
        private void FaDuanXinTongZhi(object dt)
        {
            // Takes object so it can serve as a ThreadPool WaitCallback. Anything that is not a
            // DuanXinXinXiModel is ignored.
            DuanXinXinXiModel model = dt as DuanXinXinXiModel;
            if (model != null)
            {
                NDuanXinFaSong.FaSongDuanXin(model.NeiRong, model.Phone, model.UserName);
            };

        }
        /// <summary>
        /// Performs the refund. The SMS text is built before the checks. After the checks the order
        /// is: wipe the card, copy the row to the recycle table, confirm over the network, rename
        /// the records, update the display, SMS, push, print, close.
        /// </summary>
        private void bt_qingkong_Click(object sender, EventArgs e)//退卡
        {
            if (Program.IsBack())
            {
                return;
            }

            StringBuilder str = new StringBuilder();
            // 短信优化
            #region 
            if (checkBox1.Checked)
            {
                // With SMS ticked but no connection model set up, the refund stops here before
                // anything is changed.
                if (NDuanXinFaSong.duanxinModal == null)
                {
                    MessageBox.Show("请先进行短信连接！");
                    return;
                }
                // Gateway-type connections use a fixed text that contains the card-number tail
                // from Comment.GetKahaoHou3count and the shop phone.
                if (NDuanXinFaSong.duanxinModal.Remark.Contains("网关"))
                {
                    str.Append(string.Format("您尾号为{0}的卡已成功退卡.如有异议请致电{1}", Comment.GetKahaoHou3count(tb_kahao.Text.Trim()), Comment.MenDianPhone));
                }
                else
                {
                    // Other connections use the stored template whose BeiZhu is 退卡. The literal
                    // words xingming, kahao and kaming are replaced by the name, card number and
                    // card name, and the extra text is appended after a space. With no template,
                    // str stays empty.
                    var DuanXinYingBei = new 洗衣收银软件普及版.DuanXin.DAL.DuanXinYingBei();
                    System.Data.DataTable dt = DuanXinYingBei.GetList("BeiZhu = '退卡'").Tables[0];
                    if ((dt != null) && (dt.Rows.Count > 0))
                    {

                        string DuanxinGD = dt.Rows[0]["DuanxinGD"].ToString();
                        string fujiaNR = "";
                        if (dt.Rows[0]["DuanxinUserAddNR"] != null)
                        {
                            fujiaNR = dt.Rows[0]["DuanxinUserAddNR"].ToString();
                        }
                        // 退卡
                        //尊敬的{xingming},您尾号为{kahao}的{kaming}已成功退卡.如有异议请致电店铺{dianhua}    

                        DuanxinGD = DuanxinGD.Replace("xingming", this.lab_xingming.Text).Replace("kahao", this.tb_kahao.Text).Replace("kaming", this.lab_kaname.Text);

                        str.Append(DuanxinGD);
                        str.Append(" ");
                        str.Append(fujiaNR);
                    }
                }
            }
            #endregion
            // No card has been loaded since the form opened, so there is nothing to refund.
            if (kahao == "")   // 为此卡已经进行退卡读取。
                return;
            // Checks tb_kahao, while the queries below use kahao. LoadData sets both to the same
            // number.
            if (this.local_class.p_dataIsNull("select id from t_huiyuan_faka where huiyuan_kahao='" + SqlText(tb_kahao.Text.Trim()) + "'") == 0)
                return;
            string huiyuan_id = this.local_class.p_fieldvalue("select  huiyuan_id  from t_huiyuan_faka where huiyuan_kahao='" + SqlText(kahao) + "'", "t_huiyuan_faka", "huiyuan_id").ToString();

            // huiyuan_id is inserted unquoted, as a number. Any open order for the member in
            // t_shouyi_kaidan blocks the refund.
            if (this.local_class.p_dataIsNull("select  huiyuan_id  from t_shouyi_kaidan where huiyuan_id=" + huiyuan_id) != 0)
            {
                this.local_class.info_message("此卡有衣物没有取走，请先将衣物取走，才可以退卡");
                return;
            }
            // A refund equal to the balance is allowed. For example, a balance of 80 with a refund
            // of 100 gives 20 > 0, which is rejected.
            if (num_fukuan.Value - decimal.Parse(this.lab_kayue.Text.Trim()) > 0)
            {
                this.local_class.info_message("退款金额不能大于卡内余额！");
                return;
            }

            // Only reader-loaded cards are wiped here; typed lookups skip this block. If the card
            // is no longer on the reader, the method returns before any table is changed.
            if (chuzhika_type == "IC卡")
            {
                DcCard DcCard = new DcCard();
                DcCard.readCard();                                      // 读取贝尔德IC卡
                if (DcCard.vipCard == null || DcCard.vipCard == "")
                    return;

                DcCard.clearCard();
            }
            else if (chuzhika_type == "射频卡")
            {
                this.DcCardfei.InitIC();
                this.DcCardfei.readCard2();
                if (洗衣收银软件普及版.DcCardfei.vipCard == null || 洗衣收银软件普及版.DcCardfei.vipCard == "")
                    return;

                // The static card fields are blanked before writeCard2 is called, and the RF
                // reader is closed afterwards with ExitIC.
                洗衣收银软件普及版.DcCardfei.vipCardName = "";
                洗衣收银软件普及版.DcCardfei.vipZhekou = "";
                洗衣收银软件普及版.DcCardfei.vipShop = "";
                洗衣收银软件普及版.DcCardfei.vipLeaveMoney = "";
                洗衣收银软件普及版.DcCardfei.vipName = "";
                洗衣收银软件普及版.DcCardfei.vipPhone = "";
                洗衣收银软件普及版.DcCardfei.vipUseMoney = "";
                洗衣收银软件普及版.DcCardfei.vipNummber = "";
                洗衣收银软件普及版.DcCardfei.faka_luming = "";
                洗衣收银软件普及版.DcCardfei.vipLeaveZeng = "";//新添加的无限次数卡    //
                洗衣收银软件普及版.DcCardfei.vipCard = "";
                洗衣收银软件普及版.DcCardfei.vipKazhong = "";
                this.DcCardfei.writeCard2();
                DcCardfei.ExitIC();
            }

            // 回收表和发卡表相同，把发卡表的数据插入到回收表。
            this.local_class.p_exen("insert into  t_huiyuan_huishou  select  * from t_huiyuan_faka  where huiyuan_kahao='" + SqlText(kahao) + "'");   //将退卡的数据插入到回收表
            // 更新回收表的卡金额，网点号，流名
            string backid = this.local_class.p_fieldvalue("select  max(id)as id  from  t_huiyuan_huishou  where huiyuan_kahao='" + SqlText(kahao) + "' ", "t_huiyuan_huishou", "id");
            // Targets the newest recycle row (max id), since the same card number can leave
            // several rows. It records the refund amount, shop, route, time and operator.
            this.local_class.p_exen("update  t_huiyuan_huishou  set tuika_jine=" + this.num_fukuan.Value.ToString() + ",dianming='" + Frm_Main.dianming + "',luming='" + Frm_Main.luming + "',huishou_shijian=now(),tuika_dianyuan='" + Frm_Main.yuangong_name + "' where id=" + backid + " ");
            // A network failure returns here, before the records are renamed and before printing
            // or closing.
            if (Comment.Iswlb)
            {
                bool result = wlbhelper.Tuika(kahao);
                if (!result)
                {
                    MessageBox.Show("网络退卡失败！");
                    return;
                }
            }
            // Must run after the recycle copy above, because it renames the card number in
            // t_huiyuan_faka.
            UpdateVipjilv(kahao);         //更新会员相关的表数据
            decimal yue = this.num_fukuan.Value;
            string buf;
            // Two escape-prefixed commands go to the serial device opened in Load. The second
            // appends yue through decimal's default ToString, so a refund of 50.00 sends ESC, Q,
            // A, 50.00 and a carriage return.
            buf = '\x1b'.ToString() + 's'.ToString() + "3";
            com_send(buf, buf.Length); // 调用API函数,发送命令,播放语音提示: 退卡成功
            buf = '\x1b'.ToString() + 'Q'.ToString() + 'A' + yue + '\r'.ToString();
            com_send(buf, buf.Length); // 调用API函数,发送命令,启动数码显示金额.

            if (checkBox1.Checked)//发送短信
            {
                DuanXinXinXiModel yisong = new DuanXinXinXiModel();
                yisong.NeiRong = str.ToString();
                yisong.Phone = lab_dianhua.Text.Trim();
                yisong.UserName = lab_xingming.Text;
                // Queued on the thread pool so the form does not wait for the SMS gateway.
                ThreadPool.QueueUserWorkItem(FaDuanXinTongZhi, yisong);
            }
            #region 微信推送
            string BFCode = "";
            string BFPwd = "";
            try
            {
                // The push happens only when a BFPwd setting exists. Any exception is swallowed,
                // and if BFCode was captured the message is stored through H_WeChatPushBll with
                // statesss 2.
                if (!string.IsNullOrEmpty(Settings.Default.BFPwd))
                {
                    BFCode = Settings.Default.Code;
                    BFPwd = Settings.Default.BFPwd;
                    using (WeChatPushClient push = new WeChatPushClient())
                    {
                        TuiKMes tuiInfo = new TuiKMes();
                        tuiInfo.Mobile = this.lab_dianhua.Text.Trim();
                        tuiInfo.CardNum = kahao;
                        tuiInfo.CardType = this.lab_kaname.Text;
                        tuiInfo.Name = this.lab_xingming.Text;
                        tuiInfo.JinE = num_fukuan.Value;
                        tuiInfo.Code = Settings.Default.Code;
                        tuiInfo.Pwd = Settings.Default.BFPwd;
                        push.TuiKPush(tuiInfo);
                    }
                }

            }
            catch
            {
                if (!string.IsNullOrEmpty(BFCode))//插入错误信息
                {
                    H_WeChatPush wypush = new H_WeChatPush();
                    wypush.statesss = 2;
                    wypush.Code = BFCode;
                    wypush.Pwd = BFPwd;
                    wypush.CardType = lab_kaname.Text;
                    wypush.CardNum = kahao;
                    wypush.JinE = num_fukuan.Value.ToString();
                    wypush.Mobile = lab_dianhua.Text.Trim();
                    wypush.Names = lab_xingming.Text;
                    H_WeChatPushBll wybll = new H_WeChatPushBll();
                    wybll.Insert(wypush);
                }
            }
            #endregion
            this.local_class.info_message("退卡成功!");
            // Saves the SMS choice both to app settings and to GongGongData.TuiKaState, which the
            // next Load reads first.
            if (checkBox1.Checked)
            {
                GongGongData.SaveAppSettingConfig("退卡", "1");
            }
            else
            {
                GongGongData.SaveAppSettingConfig("退卡", "0");
            }
            GongGongData.TuiKaState = checkBox1.Checked;
            DcCard.clear_cardinfo();     // 清空卡内信息。
            // Printing reads the newest t_huiyuan_huishou row, so it must follow the update above.
            // SetPrint then stores the chosen copy count before the form closes.
            dayin();                    // 打印小票
            SetPrint();                 //保存上次打印信息
            this.Close();


        }
        /// <summary>
        /// 退卡后更新会员相关的数据，增加退卡后卡号可以重复使用
        /// </summary>
        /// <param name="huiyuankahao">会员卡号</param>
        private void UpdateVipjilv(string huiyuankahao)
        {
            // Reads huiyuan_id before huiyuan_sql replaces it. The card number gets the suffix _退卡
            // plus a yyyyMMddhhmmss stamp (hh is the 12-hour clock), and the member id is replaced
            // by a MMddhhmmss number, so later lookups by either value no longer match.
            string huiyuan_id = this.local_class.p_fieldvalue("select  huiyuan_id  from t_huiyuan_faka where huiyuan_kahao='" + SqlText(huiyuankahao) + "'", "t_huiyuan_faka", "huiyuan_id").ToString();
            string tuika_huiyuanka = huiyuankahao + "_退卡" + System.DateTime.Now.ToString("yyyyMMddhhmmss");
            string timeString = System.DateTime.Now.ToString("MMddhhmmss");
            //字符串
            string xuka_sql = "update t_xuka set huiyuan_id =" + timeString + " where huiyuan_id=" + huiyuan_id;
            string xiaofei_sql = "update t_xiaofei_jilu set huiyuan_id=" + timeString + " where huiyuan_id=" + huiyuan_id;
            string quzou_sql = "update t_quzou_yiwu set huiyuan_id =" + timeString + " where huiyuan_id=" + huiyuan_id;
            string Vipbill_sql = "update t_vipbill set Danhao ='" + SqlText(tuika_huiyuanka) + "' where Danhao='" + SqlText(huiyuankahao) + "'";
            string banka_sql = "update t_banka set huiyuan_id =" + timeString + ",huiyuan_kahao ='" + SqlText(tuika_huiyuanka) + "' where huiyuan_id=" + huiyuan_id;
            string huiyuan_sql = "update t_huiyuan_faka set huiyuan_kahao ='" + SqlText(tuika_huiyuanka) + "',ka_yue = 0,huiyuan_id=" + timeString + " where huiyuan_kahao='" + SqlText(huiyuankahao) + "'";//注意退卡的时候卡内余额退卡自动更新为0
            //执行事务
            ArrayList sqllist = new ArrayList();
            sqllist.Add(xuka_sql);
            sqllist.Add(xiaofei_sql);
            sqllist.Add(quzou_sql);
            sqllist.Add(Vipbill_sql);
            sqllist.Add(banka_sql);
            sqllist.Add(huiyuan_sql);
            Maticsoft.DBUtility.DbHelperOleDb2 dbhelp = new Maticsoft.DBUtility.DbHelperOleDb2();
            dbhelp.ExecuteSqlTran(sqllist);


        }

        private void dayin()
        {
            // Maps the combo text to a copy count (0, 1 or 2) and defaults to 1 if the text
            // matches none of them.
            int dayin_fenshu = 1;

            if (this.cbb_dayin.SelectedItem.ToString() == "不打印")
            {
                dayin_fenshu = 0;
            }
            else if (this.cbb_dayin.SelectedItem.ToString() == "打印一份")
            {
                dayin_fenshu = 1;
            }
            else if (this.cbb_dayin.SelectedItem.ToString() == "打印两份")
            {
                dayin_fenshu = 2;
            }
            // Printers without a driver go through NoDriverPrint, which works out the copy count
            // itself, so a count of 0 is checked only on the driver path.
            if (this.local_class.get_printtype() == 0) //不支持驱动打印
            {
                NoDriverPrint();
            }
            else //支持驱动打印
            {
                if (dayin_fenshu == 0)  //不打印
                {
                    return;
                }
                System.Data.DataTable dt = this.local_class.p_dataset("select * from  t_huiyuan_huishou where   id=(select max(id) from  t_huiyuan_huishou where huiyuan_kahao='" + SqlText(tb_kahao.Text.Trim()) + "') ", "t_huiyuan_huishou").Tables[0];
                bool issj = false;
                // issj is true when money was refunded. It is passed to FastPrint, and on the
                // dot-matrix path it opens the cash drawer first.
                if ((decimal.Parse(dt.Rows[0]["tuika_jine"].ToString()) > 0))
                {
                    issj = true;
                }

                PrintComment print = new PrintComment();
                List<PrintModal> ds = print.TuiKa(dt);

                // If DayinSet contains 针打, the dot-matrix path builds eleven labelled lines from
                // the first PrintModal. Otherwise FastPrint uses the two report templates.
                if (!Comment.DayinSet.Contains("针打"))
                {
                    print.FastPrint(ds, "TuiCard.frx", "TuiCard76.frx", dayin_fenshu, issj);
                }
                else
                {
                    if (issj)
                        Comment.OpenQianXiang();
                    // 针式打印
                    PrintHelper print1 = new PrintHelper();
                    List<ModelPrint> models = new List<ModelPrint>();
                    models.Add(new ModelPrint
                    {
                        MyProperty1 = ds[0].DianMing,
                        MyProperty2 = ds[0].LuMing,
                        MyProperty3 = "会员卡号：" + ds[0].HuiYuanKaHao,
                        MyProperty4 = "会员姓名：" + ds[0].GuKeName,
                        MyProperty5 = "会员电话：" + ds[0].GuKeDianHua,
                        MyProperty6 = "会员卡名：" + ds[0].KaName,
                        MyProperty7 = "优惠比例：" + ds[0].YouHuiBiLi,
                        MyProperty8 = "卡内金额：" + ds[0].KaNeiMoney,
                        MyProperty9 = "退卡金额：" + ds[0].TuiKaMoney,
                        MyProperty10 = "操 作 员：" + ds[0].CaoZuiYuan,
                        MyProperty11 = "操作时间：" + ds[0].CaoZuoTime,
                    });
                    print1.Tuika(models, dayin_fenshu);
                }

            }

        }

        /// <summary>
        /// Returns true when no t_buka row has this number as yuan_kahao, meaning the card was
        /// never replaced.
        /// </summary>
        private bool chakan_buka(string kahao)
        {
            if ((this.local_class.p_dataIsNull("select  id from t_buka where yuan_kahao='" + SqlText(kahao) + "'") > 0))
            {
                return false;
            }
            else
                return true;
        }



        private void G_huiyuan_tuika_Load(object sender, EventArgs e)
        {
            control = this.tb_kahao;
            // Opens the serial port used by com_send in the refund. It is closed by com_rest when
            // the form closes.
            com_init(1, 2400);

            // Restores the saved copy count before the fields are cleared and focused.
            LoadPrint();
            tb_kahao.Select();
            tb_kahao.Focus();
            tb_kahao.Text = "";
            kahao = "";

            ClearWay();
            #region 并且设置是否发送短信通知客户
            // TuiKaState caches the SMS choice for the session. The app setting 退卡 is read only
            // the first time, and "0" or "" means unticked.
            if (!GongGongData.TuiKaState.HasValue)
            {
                string BanKaDuanXin = System.Configuration.ConfigurationManager.AppSettings["退卡"].ToString();
                if (BanKaDuanXin == "0" || BanKaDuanXin == "")
                {
                    checkBox1.Checked = false;
                }
                else
                {
                    checkBox1.Checked = true;
                }
                GongGongData.TuiKaState = checkBox1.Checked;
            }
            else
            {
                checkBox1.Checked = GongGongData.TuiKaState.Value;
            }

            #endregion
        }

        private void G_huiyuan_tuika_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closes the serial port and refreshes the member reminders on the main form.
            com_rest();
            Frm_Main.CommonMain.Load_huiyuantixing();//关闭时刷新，以防会员信息改变。
        }

        private void LoadPrint()
        {
            DataSet ds = this.local_class.GetPint_Nummber();
            // The stored 退卡 value must be a valid combo index from 0 to 2.
            this.cbb_dayin.SelectedIndex = int.Parse(ds.Tables["PrintNummber"].Rows[0]["退卡"].ToString());

        }

        private void SetPrint()
        {
            DataSet ds = this.local_class.GetPint_Nummber();
            // Saves the index as text so LoadPrint can restore it next time.
            ds.Tables["PrintNummber"].Rows[0]["退卡"] = this.cbb_dayin.SelectedIndex.ToString();
            this.local_class.SetPint_Nummber(ds);
        }

        private void NoDriverPrint()
        {
            int dayin_fenshu = 1;
            // Same text-to-count mapping as dayin. A count of 0 skips printing.
            if (this.cbb_dayin.SelectedItem.ToString() == "不打印")
            {
                dayin_fenshu = 0;
            }
            else if (this.cbb_dayin.SelectedItem.ToString() == "打印一份")
            {
                dayin_fenshu = 1;
            }
            else if (this.cbb_dayin.SelectedItem.ToString() == "打印两份")
            {
                dayin_fenshu = 2;
            }
            if (dayin_fenshu == 0)  //不打印
            {
                return;
            }

            NoDriverPrint print = new NoDriverPrint();
            // Prints the newest recycle row for the card number in tb_kahao.
            print.PrintDs = this.local_class.p_dataset("select * from  t_huiyuan_huishou where   id=(select max(id) from  t_huiyuan_huishou where huiyuan_kahao='" + SqlText(tb_kahao.Text.Trim()) + "')", "t_huiyuan_huishou");
            print.dayin_leixing = "退卡";
            print.dayin_fenshu = dayin_fenshu;
            print.Print();
        }

        private void G_huiyuan_tuika_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape closes the form even while a child control has focus.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }


        }

        private void button4_Click(object sender, EventArgs e)//屏蔽键盘
        {
            GongGongData.GetJianPan();
        }

        /// <summary>
        /// _1
        /// </summary>
        private void btn1_Click(object sender, EventArgs e)
        {
            if (control != null)
            {
                // Focus is moved back to the target first so the synthetic key lands in it. The
                // 0x2 flag sends the key-up, which completes the keystroke for the digit 1.
                control.Focus();
                keybd_event(0x31, 0, 0, 0);
                keybd_event(0x31, 0, 0x2, 0);
            }
        }
        /// <summary>
        /// _2
        /// </summary>
        private void btn2_Click(object sender, EventArgs e)
        {
            if (control != null)
            {
                control.Focus();
                keybd_event(0x32, 0, 0, 0);
                keybd_event(0x32, 0, 0x2, 0);
            }
        }
        /// <summary>
        /// _3
        /// </summary>
        private void btn3_Click(object sender, EventArgs e)
        {
            if (control != null)
            {
                control.Focus();
                keybd_event(0x33, 0, 0, 0);
                keybd_event(0x33, 0, 0x2, 0);
            }
        }
        /// <summary>
        /// _4
        /// </summary>
        private void btn4_Click(object sender, EventArgs e)
        {
            if (control != null)
            {
                control.Focus();
                keybd_event(0x34, 0, 0, 0);
                keybd_event(0x34, 0, 0x2, 0);
            }
        }
        /// <summary>
        /// _5
        /// </summary>
        private void btn5_Click(object sender, EventArgs e)
        {
            if (control != null)
            {
                control.Focus();
                keybd_event(0x35, 0, 0, 0);
                keybd_event(0x35, 0, 0x2, 0);
            }
        }
        /// <summary>
        /// _6
        /// </summary>
        private void btn6_Click(object sender, EventArgs e)
        {
            if (control != null)
            {
                control.Focus();
                keybd_event(0x36, 0, 0, 0);
                keybd_event(0x36, 0, 0x2, 0);
            }
        }
        /// <summary>
        /// _7
        /// </summary>
        private void btn7_Click(object sender, EventArgs e)
        {
            if (control != null)
            {
                control.Focus();
                keybd_event(0x37, 0, 0, 0);
                keybd_event(0x37, 0, 0x2, 0);
            }
        }
        /// <summary>
        /// _8
        /// </summary>
        private void btn8_Click(object sender, EventArgs e)
        {
            if (control != null)
            {
                control.Focus();
                keybd_event(0x38, 0, 0, 0);
                keybd_event(0x38, 0, 0x2, 0);
            }
        }
        /// <summary>
        /// _9
        /// </summary>
        private void btn9_Click(object sender, EventArgs e)
        {
            if (control != null)
            {
                control.Focus();
                keybd_event(0x39, 0, 0, 0);
                keybd_event(0x39, 0, 0x2, 0);
            }
        }
        /// <summary>
        /// _0
        /// </summary>
        private void btn0_Click(object sender, EventArgs e)
        {
            if (control != null)
            {
                control.Focus();
                keybd_event(0x30, 0, 0, 0);
                keybd_event(0x30, 0, 0x2, 0);
            }
        }
        /// <summary>
        /// _.
        /// </summary>
        private void btn11_Click(object sender, EventArgs e)
        {
            if (control != null)
            {
                control.Focus();
                // 0xBE is the period key, so the keypad can enter decimals in num_fukuan.
                keybd_event(0xBE, 0, 0, 0);
                keybd_event(0xBE, 0, 0x2, 0);
            }
        }
        /// <summary>
        /// 退格
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (control != null)
            {
                control.Focus();
                // 0x08 is Backspace, so 清除 deletes one character rather than clearing the field.
                keybd_event(0X08, 0, 0, 0);
                keybd_event(0X08, 0, 0x2, 0);
            }
        }

        private void tb_kahao_Click(object sender, EventArgs e)
        {
            // Points the keypad at the card-number box.
            control = tb_kahao;
        }

        private void num_fukuan_Click(object sender, EventArgs e)
        {
            // Points the keypad at the refund amount.
            control = num_fukuan;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // 退出 simply closes the form. FormClosed still closes the serial port and refreshes the
            // main form.
            this.Close();
        }
    }
}
