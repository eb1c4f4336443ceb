/*
 * Background jobs and setup helpers for the main form. Shangchuanfuwuqi pushes local records that
 * have not yet been sent (member card issues, banka cards, renewals, picked-up garments) to a web
 * service, and marks each batch only after the service accepts it. UpdateRegitime and WherDog are
 * endless polling loops meant for worker threads: one checks a stored encrypted clock and expiry
 * date every 20 seconds, the other checks the USB key every second, and both end the application
 * on failure. Their shared state is the form fields ytsoftkey, KeyPath, close and istimeerror. The
 * remaining methods skin the form from app settings and image files, show the incoming-call popup,
 * and choose the SMS sender from the NoteSet table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using Maticsoft.Model;
using Maticsoft.BLL;
using WFA拍照;
using WFADuanXinMoKuai;
using System.Configuration;
using System.IO;
using Valnoria;
using WindowsApplication1;
using WFA加密狗加密;
using LitJson;
using WFA评分管理器;
using System.Web;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using 洗衣收银软件普及版.短信;
using System.IO.Ports;
using System.Management;

namespace 洗衣收银软件普及版
{
    public partial class Frm_Main : Form
    {
        /// <summary>
        /// The object parameter is never read; it only gives the method the shape of a thread or
        /// thread-pool callback. The order of work is: service address, then store identity, then
        /// four independent upload sections.
        /// </summary>
        private void Shangchuanfuwuqi(object e)
        {
			// The service address comes from the first row of zbaddress. With no row the method
			// returns before anything is sent.
			Maticsoft.BLL.zbaddress zbaddrbm = new Maticsoft.BLL.zbaddress();
			List<Maticsoft.Model.zbaddress> list = zbaddrbm.GetModelList("");
			if (list == null || list.Count == 0)
			{
				return;
			}
			Properties.Settings.Default.洗衣收银软件普及版_velritix_WebService1 = list[0].address;
			Properties.Settings.Default.Save();
            // The first row of the store table identifies this shop in every batch. If the table
            // is empty, nothing is uploaded.
            Maticsoft.BLL.t_dianhua_dizhi bm1 = new Maticsoft.BLL.t_dianhua_dizhi();
            List<Maticsoft.Model.t_dianhua_dizhi> infolist = bm1.GetModelList("");
            if (infolist == null || infolist.Count == 0)
            {
                return;
            }
			// Every service call and conversion below sits in this one try. An exception in any
			// section skips all later sections for this pass. Sections that already finished stay
			// marked.
			try
            {
                velritix.WebService1 Ws = new velritix.WebService1();
                // One Mendian object built from infolist[0] is reused for all four batch calls.
                velritix.Mendian mendianmodal = new velritix.Mendian();
                mendianmodal.Dianma = infolist[0].dianma;
                mendianmodal.Dianming = infolist[0].dianming;
                mendianmodal.Luming = infolist[0].luming;
                mendianmodal.Remark = infolist[0].remark;
                mendianmodal.Quyu = infolist[0].quyu;
                Maticsoft.BLL.t_huiyuan_faka bm = new Maticsoft.BLL.t_huiyuan_faka();
                // The filter needs the "is NULL" branch because in SQL a NULL State never
                // satisfies "<>". New rows with no State would otherwise never be picked up.
                List<Maticsoft.Model.t_huiyuan_faka> lists = bm.GetModelList("State <> '已上传' or State is NULL");//开网络服务，上传发卡
                if (lists.Count > 0)
                {
                    List<velritix.t_huiyuan_faka> list1 = new List<velritix.t_huiyuan_faka>();
                    // Collects the local ids of exactly the rows placed in this batch, so only
                    // those are marked afterwards.
                    List<int> intlist = new List<int>();
                    
                    for (int i = 0; i < lists.Count; i++)
                    {
                        Maticsoft.Model.t_huiyuan_faka modal = lists[i];
                        velritix.t_huiyuan_faka modal1 = new velritix.t_huiyuan_faka();
                        modal1.banka_jine = (decimal?)modal.banka_jine;
                        modal1.buka_shijian = modal.buka_shijian;
                        modal1.bukayuan = modal.bukayuan;
                        modal1.chongzhi_jine = modal.chongzhi_jine;
                        // The service record carries the local id twice, as ID and as fakaid.
                        modal1.ID = modal.id;
                        modal1.fakaid = modal.id;
                        modal1.huiyuan_id = modal.huiyuan_id;
                        modal1.chongzhi_shijian = modal.chongzhi_shijian;
                        modal1.chongzhiyuan = modal.chongzhiyuan;
                        modal1.dianming = modal.dianming;
                        modal1.dizhi = modal.dizhi;
                        modal1.faka_leixing = modal.faka_leixing;
                        modal1.faka_shijian = modal.faka_shijian;
                        modal1.faka_shoufei = modal.faka_shoufei;
                        modal1.fakayuan = modal.fakayuan;
                        modal1.guashi = modal.guashi;
                        modal1.huiyuan_kahao = modal.huiyuan_kahao;
                        modal1.huiyuan_mima = modal.huiyuan_mima;
                        modal1.huiyuan_shouji = modal.huiyuan_shouji;
                        modal1.huiyuan_xingming = modal.huiyuan_xingming;
                        modal1.ka_keyongfei = modal.ka_keyongfei;
                        modal1.ka_name = modal.ka_name;
                        modal1.ka_yue = modal.ka_yue;
                        modal1.kadazhelv = modal.kadazhelv;
                        modal1.luming = modal.luming;
                        modal1.shenfenzheng = modal.shenfenzheng;
                        modal1.shengri = modal.shengri;
                        modal1.xiaofei_cishu = modal.xiaofei_cishu;
                        modal1.xiaofei_jine = modal.xiaofei_jine;
                        modal1.xingbie = modal.xingbie;
                        modal1.zengkuan_jine = modal.zengkuan_jine;
                        modal1.zuihou_xiaofeishijian = modal.zuihou_xiaofeishijian;
                        intlist.Add(modal1.ID);
                        list1.Add(modal1);
                    }
                    // The whole batch goes in one call. On false nothing is marked, so the same
                    // rows are selected and sent again on the next pass.
                    bool isOk = Ws.FavipfakaData(mendianmodal, list1.ToArray());
                    if (isOk)
                    {
                        Maticsoft.DAL.t_huiyuan_faka dal = new Maticsoft.DAL.t_huiyuan_faka();
                        // Runs only after the service reports success, and only with the ids
                        // collected above.
                        dal.Setyishangchuan(intlist);
                    }
                }
                #region 银卡发卡
                Maticsoft.BLL.t_banka threadUserBLL1 = new Maticsoft.BLL.t_banka();
                // Uses the same not-yet-uploaded filter as the card-issue section, applied to the
                // t_banka table.
                List<Maticsoft.Model.t_banka> lists1 = threadUserBLL1.GetModelList("State <> '已上传' or State is NULL");//开网络服务，上传发卡
                if (lists1.Count > 0)
                {
                    List<velritix.t_banka> list1 = new List<velritix.t_banka>();
                    List<int> intlist = new List<int>();
                 
                    for (int i = 0; i < lists1.Count; i++)
                    {
                        Maticsoft.Model.t_banka modal = lists1[i];
                        velritix.t_banka modal1 = new velritix.t_banka();
                        modal1.banka_jine = (decimal?)modal.banka_jine;
                        modal1.buka_shijian = modal.buka_shijian;
                        modal1.bukayuan = modal.bukayuan;
                        // These explicit decimal casts throw if the local value is null. The outer
                        // catch then abandons this batch and every section after it.
                        modal1.chongzhi_jine = (decimal)modal.chongzhi_jine;
                        modal1.ID = modal.id;
                        modal1.bankaid = modal.id;
                        modal1.huiyuan_id = modal.huiyuan_id;
                        modal1.chongzhi_shijian = modal.chongzhi_shijian;
                        modal1.chongzhiyuan = modal.chongzhiyuan;
                        modal1.dianming = modal.dianming;
                        modal1.dizhi = modal.dizhi;
                        modal1.faka_leixing = modal.faka_leixing;
                        modal1.faka_shijian = modal.faka_shijian;
                        modal1.faka_shoufei = (decimal)modal.faka_shoufei;
                        modal1.fakayuan = modal.fakayuan;
                        modal1.guashi = modal.guashi;
                        modal1.huiyuan_kahao = modal.huiyuan_kahao;
                        modal1.huiyuan_mima = modal.huiyuan_mima;
                        modal1.huiyuan_shouji = modal.huiyuan_shouji;
                        modal1.huiyuan_xingming = modal.huiyuan_xingming;
                        modal1.QiTaMoney = modal.QiTaMoney;
                        modal1.Remark = modal.Remark;
                        modal1.XianJinMoney = modal.XianJinMoney;
                        modal1.YinLianMoney = modal.YinLianMoney;
                        modal1.ka_keyongfei = (decimal)modal.ka_keyongfei;
                        modal1.ka_name = modal.ka_name;
                        modal1.ka_yue = (decimal)modal.ka_yue;
                        modal1.kadazhelv = (decimal)modal.kadazhelv;
                        modal1.luming = modal.luming;
                        modal1.shenfenzheng = modal.shenfenzheng;
                        modal1.shengri = modal.shengri;
                        // Unlike the card-issue batch, this one also sends the local State value.
                        modal1.State = modal.State;
                        modal1.xiaofei_cishu = modal.xiaofei_cishu;
                        modal1.xiaofei_jine = (decimal)modal.xiaofei_jine;
                        modal1.xingbie = modal.xingbie;
                        modal1.zengkuan_jine = (decimal)modal.zengkuan_jine;
                        modal1.zuihou_xiaofeishijian = modal.zuihou_xiaofeishijian;
                        list1.Add(modal1);
                        // The id is added after the record, but both lists still grow in step, one
                        // entry per row.
                        intlist.Add(modal.id);
                    }
                    bool isOk = Ws.FabankaData(mendianmodal, list1.ToArray());
                    if (isOk)
                    {
                        Maticsoft.DAL.t_banka dal = new Maticsoft.DAL.t_banka();
                        dal.Setyishangchuan(intlist);
                    }
                }
                #endregion
                #region 续会员卡
                Maticsoft.BLL.t_xuka bll = new Maticsoft.BLL.t_xuka();
                List<Maticsoft.Model.t_xuka> lists_1 = bll.GetModelList("State <> '已上传' or State is NULL");
                if (lists_1.Count > 0)
                {
                    List<velritix.t_xuka> list1 = new List<velritix.t_xuka>();
                    List<int> intlist = new List<int>();
                    for (int i = 0; i < lists_1.Count; i++)
                    {
                        Maticsoft.Model.t_xuka modal = lists_1[i];
                        // The member's phone and name are not stored on the renewal row. They are
                        // looked up by card number through the t_huiyuan_faka BLL created in the
                        // first section.
                        Maticsoft.Model.t_huiyuan_faka fmodal = bm.GetModel(modal.huiyuan_kahao);
                        velritix.t_xuka modal1 = new velritix.t_xuka();
                        modal1.chongzhi_jine = (decimal)modal.chongzhi_jine;
                        modal1.ID = modal.id;
                        modal1.xukaid = modal.id;
                        // The road and store name come from the store row read at the start, not
                        // from the renewal record.
                        modal1.luming = infolist[0].luming;
                        modal1.State = modal.State;
                        modal1.xukayuan = modal.xukayuan;
                        modal1.huiyuanshouji = fmodal.huiyuan_shouji;
                        modal1.huiyuanname = fmodal.huiyuan_xingming;
                        modal1.huiyuan_kahao = modal.huiyuan_kahao;
                        // chongzhi_shishou is sent next to chongzhi_jine; each is cast to decimal
                        // on its own.
                        modal1.chongzhi_shishou = (decimal)modal.chongzhi_shishou;
                        modal1.huiyuan_id = modal.huiyuan_id;
                        modal1.chongzhi_shijian = modal.chongzhi_shijian;
                        modal1.dianming = infolist[0].dianming;
                        modal1.QiTaMoney = modal.QiTaMoney;
                        modal1.Remark = modal.Remark;
                        modal1.XianJinMoney = modal.XianJinMoney;
                        modal1.YinLianMoney = modal.YinLianMoney;
                        list1.Add(modal1);
                        intlist.Add(modal.id);
                    }
                    // A false result leaves every renewal in this batch unmarked for a later pass.
                    bool isOk = Ws.FaxukaData(mendianmodal, list1.ToArray());
                    if (isOk)
                    {
                        Maticsoft.DAL.t_xuka dal = new Maticsoft.DAL.t_xuka();
                        dal.Setyishangchuan(intlist);
                    }
                }
                #endregion
                #region 取走衣物
                Maticsoft.BLL.t_quzou_yiwu bmm = new Maticsoft.BLL.t_quzou_yiwu();
                // Selects unsent pickups, then removes those whose payment method contains 未付款.
                // Unpaid pickups stay pending until that text is gone. A row with a NULL
                // fukuan_fangshi is not caught by the LIKE in the subquery, so it is uploaded.
                List<Maticsoft.Model.t_quzou_yiwu> lists_2 = bmm.GetModelList("(State <> '已上传' or State is NULL) and ID not in(select id from t_quzou_yiwu where fukuan_fangshi like '%未付款%' and (State <> '已上传' or State is NULL))");
                if (lists_2.Count > 0)
                {
                    List<velritix.t_quzou_yiwu> list1 = new List<velritix.t_quzou_yiwu>();
                    List<int> intlist = new List<int>();
                    for (int i = 0; i < lists_2.Count; i++)
                    {
                        Maticsoft.Model.t_quzou_yiwu modal = lists_2[i];
                        velritix.t_quzou_yiwu modal1 = new velritix.t_quzou_yiwu();
                        modal1.fanxi_shijian = modal.fanxi_shijian;
                        // quzouid and ID both carry the local row id.
                        modal1.quzouid = modal.id;
                        modal1.ID = modal.id;
                        modal1.luming = modal.luming;
                        modal1.fanxiyuan = modal.fanxiyuan;
                        modal1.fukuan_fangshi = modal.fukuan_fangshi;
                        modal1.heji_jine = (decimal)modal.heji_jine;
                        modal1.huiyuan_id = modal.huiyuan_id;
                        modal1.huiyuan_kahao = modal.huiyuan_kahao;
                        modal1.piaodanhao = modal.piaodanhao;
                        modal1.QuanMoney = modal.QuanMoney;
                        modal1.quyi_shijian = modal.quyi_shijian;
                        modal1.quyiyuan = modal.quyiyuan;
                        modal1.quyu = modal.quyu;
                        modal1.quzou_shijian = modal.quzou_shijian;
                        modal1.shanggua_shijian = modal.shanggua_shijian;
                        // shifou_songxi is copied across unchanged; only the fields cast to
                        // decimal are converted.
                        modal1.shifou_songxi = (modal.shifou_songxi);
                        modal1.ShiFouDianneiDaZhe = modal.ShiFouDianneiDaZhe;
                        modal1.ShiFouDingJia = modal.ShiFouDingJia;
                        modal1.shouyi_shijian = modal.shouyi_shijian;
                        modal1.shouyinyuan = modal.shouyinyuan;
                        modal1.songxi_id = modal.songxi_id;
                        modal1.songxi_shijian = modal.songxi_shijian;
                        modal1.songxiyuan = modal.songxiyuan;
                        modal1.State = modal.State;
                        modal1.tiaomahao = modal.tiaomahao;
                        modal1.tuikuan_fangshi = modal.tuikuan_fangshi;
                        modal1.tuikuan_jine = (decimal)modal.tuikuan_jine;
                        modal1.tuikuan_shijian = modal.tuikuan_shijian;
                        modal1.tuikuanyuan = modal.tuikuanyuan;
                        modal1.xiaofei_jine = (decimal)modal.xiaofei_jine;
                        modal1.yingshou_jine = (decimal)modal.yingshou_jine;
                        modal1.yiwujianshu = modal.yiwujianshu;
                        modal1.yw_dalei = modal.yw_dalei;
                        modal1.yw_fujian = modal.yw_fujian;
                        modal1.yw_fuwu = modal.yw_fuwu;
                        // The price is stored locally as text and parsed here with the current
                        // culture. For example, "35.00" becomes 35.00m. An empty or non-numeric
                        // value throws and ends the pass.
                        modal1.yw_jiage = new decimal?(decimal.Parse(modal.yw_jiage));
                        modal1.yw_name = modal.yw_name;
                        modal1.yw_pinpai = modal.yw_pinpai;
                        modal1.yw_tezheng = modal.yw_tezheng;
                        modal1.yw_yanse = modal.yw_yanse;
                        modal1.yw_zhuangtai = modal.yw_zhuangtai;
                        modal1.dianming = modal.dianming;

                        modal1.QiTaMoney = modal.QiTaMoney;
                        modal1.Remark = modal.Remark;
                        modal1.XianJinMoney = modal.XianJinMoney;
                        modal1.YinLianMoney = modal.YinLianMoney;
                        list1.Add(modal1);
                        intlist.Add(modal.id);
                    }
                    // Pickups are sent as one batch like the other sections, and are marked only
                    // when the call returns true.
                    bool isOk = Ws.FaquzouyiwuData(mendianmodal, list1.ToArray());
                    if (isOk)
                    {
                        Maticsoft.DAL.t_quzou_yiwu dal = new Maticsoft.DAL.t_quzou_yiwu();
                        dal.Setyishangchuan(intlist);
                    }
                }
                #endregion

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Loops for as long as Comment.iszhuceban is true. The parameter is unused and exists only
        /// for the thread-start signature.
        /// </summary>
        private void UpdateRegitime(object e)
        {
            Maticsoft.BLL.t_regite bm = new Maticsoft.BLL.t_regite();
            List<Maticsoft.Model.t_regite> list = bm.GetModelList("");
            // With no registration row there is nothing to check, so the loop never starts.
            if (list == null || !(list.Count > 0)) return;
            // The expiry text is decrypted once, before the loop. Later changes to it in the table
            // are not seen until this method runs again.
            string dt1 = GongGongData.DecryptStr(list[0].Daoqitime.ToString(), "ENCRYPT_KEY");
            // Appending " 23:59:59" lets the licence last through the whole expiry day. A
            // decrypted day D gives a cutoff of D at 23:59:59.
            DateTime dt = DateTime.Parse(dt1 + " 23:59:59");
            while (Comment.iszhuceban)
            {
                // The table is read again on every pass, so the comparison uses the time saved on
                // the previous pass, or by an earlier run of the program.
                List<Maticsoft.Model.t_regite> list1 = bm.GetModelList("");
                string dtcurrent = GongGongData.DecryptStr(list1[0].CurrentTime, "ENCRYPT_KEY");
                DateTime curdt = DateTime.Parse(dtcurrent);
                // A saved time later than the present means the system clock has been set back.
                // The program flags istimeerror, closes the form and exits.
                if (curdt > DateTime.Now)
                {
                    MessageBox.Show("时间错误！");
                    istimeerror = true;
                    this.Dispose();
                    Application.Exit();
                    return;
                }
                // Writes the present time, encrypted, into the row read before the loop, so the
                // next pass has a new reference.
                list[0].CurrentTime = GongGongData.EncryptStr(DateTime.Now.ToString(), "ENCRYPT_KEY");
                try
                {
                    // A failed save is ignored, and the check below still runs.
                    bm.Updatecurrtime(list[0]);
                }
                catch
                {
                }
                // Once the present moment is past the end-of-day cutoff, the program exits without
                // a message. istimeerror is still set.
                if (dt < DateTime.Now)
                {
                    this.Dispose();

                    istimeerror = true;
                    Application.Exit();
                    return;
                }
                // The check repeats every 20 seconds.
                Thread.Sleep(20000);
            }
        }
        /// <summary>
        /// 用于控制打印设置
        /// </summary>
        private void Shejidayin()
        {
            // Printing is enabled only when shezhiPrint is exactly "1". A missing key or any other
            // value turns it off.
            if (System.Configuration.ConfigurationManager.AppSettings["shezhiPrint"] == "1")
            {
                Comment.ShejiPrint = true;
            }
            else
            {
                Comment.ShejiPrint = false;
            }
            // The printer choice is copied from user settings into the shared Comment state as a
            // string.
            Comment.DayinSet = Properties.Settings.Default.dayinSet.ToString();
        }
        #region 加密狗
        /// <summary>
        /// Runs forever, polling once per second. Each pass must find the key, pass the
        /// encrypted-string check, and then pass the activation check.
        /// </summary>
        private void WherDog()
        {
            while (true)
            {
                // A new SoftKey is stored in the ytsoftkey field on every pass. ReadJMG and
                // ZengQiangJS1 both use that field, so they depend on this assignment happening
                // first.
                ytsoftkey = new SoftKey();
                // A nonzero result means no key was found at index 0. KeyPath is filled through
                // the ref argument for the calls that follow.
                if (ytsoftkey.FindPort(0, ref KeyPath) != 0)
                {
                    // close is set before Application.Exit so other code can tell the shutdown
                    // came from this check. This branch also leaves the loop.
                    close = true;
                    Application.Exit();
                    return;
                }
                else
                {
                    bool ret = ZengQiangJS1();
                    if (!ret)
                    {
                        close = true;
                        Application.Exit();
                    }
                    else
                    {
                        bool isOk = ShiFouJiHuo();
                        if (!isOk)
                        {
                            close = true;
                            Application.Exit();
                        }
                    }
                }
                Thread.Sleep(1000);
            }
        }
        /// <summary>
        /// 是否已经激活
        /// </summary>
        /// <returns></returns>
        private bool ShiFouJiHuo()
        {
            // A second key object searches again and refreshes KeyPath. The string itself is read
            // through ytsoftkey in ReadJMG.
            ytsoftkey2 = new SoftKeyPWD();
            if (ytsoftkey2.FindPort(0, ref KeyPath) != 0)
            {
                return false;
            }
            string ret = ReadJMG();
            // The comparison is case-insensitive because the text is upper-cased first. The
            // "error" result from a failed read never contains the marker, so a failed read counts
            // as not activated.
            if (ret.ToUpper().Contains("1DQ"))
            {
                return true;
            }
            else
                return false;
        }
        private String ReadJMG()
        {
            string readstr = "";
            // Reads a fixed length of 12 from device index 0 at the path found by FindPort.
            short strLen = 12;
            if (ytsoftkey.YReadString(ref readstr, 0 /*设备索引，加密狗只有一个，为0*/, strLen, "KEY_READ_PWD_HIGH", "KEY_READ_PWD_LOW", KeyPath) != 0)
            {
                // Inside WherDog's loop, a failed read shows this box every time. The box blocks
                // that thread until it is dismissed.
                MessageBox.Show("读字符串失败");
                return "error";
            }
            else
                return readstr;
        }

        private bool ZengQiangJS1()
        {
            // Only a result of 0 passes. The explicit 1 branch and every other value both return
            // false.
            int ret = ytsoftkey.CheckKeyByEncstring();
            if (ret == 1)
            {
                return false;
            }
            else if (ret == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region 设定界面信息
        /// <summary>
        /// 设定字体颜色
        /// </summary>
        private void LoadFontColor()
        {
            //顶部菜单颜色
            if (ConfigurationManager.AppSettings["TopColor"] != null)
            {
                // Each colour key is optional, and a missing key leaves the designer colours
                // alone. After trimming, "0" selects white; any other value selects black. The
                // other three keys follow the same rule.
                if (ConfigurationManager.AppSettings["TopColor"].ToString().Trim() == "0")
                {
                    this.初始设置ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
                    this.衣物管理ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
                    this.顾客管理ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
                    this.店内管理ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
                    this.数据管理ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
                    this.关闭软件ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
                    this.toolStripMenuItem3.ForeColor = System.Drawing.Color.White;
                }
                else
                {
                    this.初始设置ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
                    this.衣物管理ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
                    this.顾客管理ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
                    this.店内管理ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
                    this.数据管理ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
                    this.关闭软件ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
                    this.toolStripMenuItem3.ForeColor = System.Drawing.Color.Black;
                }
            }
            //底部状态颜色
            if (ConfigurationManager.AppSettings["XiaColor"] != null)
            {
                // XiaColor controls the text colour of the status-bar labels.
                if (ConfigurationManager.AppSettings["XiaColor"].ToString().Trim() == "0")
                {
                    this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.White;
                    this.toolStripStatusLabel4.ForeColor = System.Drawing.Color.White;
                    this.tool_kuaijietishi.ForeColor = System.Drawing.Color.White;
                    this.tool_bianhao.ForeColor = System.Drawing.Color.White;
                    this.tool_yuangongname.ForeColor = System.Drawing.Color.White;
                }
                else
                {
                    this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.Black;
                    this.toolStripStatusLabel4.ForeColor = System.Drawing.Color.Black;
                    this.tool_kuaijietishi.ForeColor = System.Drawing.Color.Black;
                    this.tool_bianhao.ForeColor = System.Drawing.Color.Black;
                    this.tool_yuangongname.ForeColor = System.Drawing.Color.Black;
                }
            }
            //左菜单图标颜色
            if (ConfigurationManager.AppSettings["LeftColor"] != null)
            {
                // LeftColor controls the left toolbar buttons.
                if (ConfigurationManager.AppSettings["LeftColor"].ToString().Trim() == "0")
                {
                    this.tool_gukexiyi.ForeColor = System.Drawing.Color.White;
                    this.tool_gukequyi.ForeColor = System.Drawing.Color.White;
                    this.tool_faka.ForeColor = System.Drawing.Color.White;
                    this.tool_huiyuanchongzhi.ForeColor = System.Drawing.Color.White;
                    this.tool_huiyuancz.ForeColor = System.Drawing.Color.White;
                    this.tool_yiwuchaxun.ForeColor = System.Drawing.Color.White;
                    this.tool_yewuchaxun.ForeColor = System.Drawing.Color.White;
                    this.toolStripButton6.ForeColor = System.Drawing.Color.White;
                    this.tool_dianyuanjiezhang.ForeColor = System.Drawing.Color.White;
                    this.tool_dianneizhichu.ForeColor = System.Drawing.Color.White;
                    this.tool_dianneishuru.ForeColor = System.Drawing.Color.White;
                    this.tool_dianyuanjiaoban.ForeColor = System.Drawing.Color.White;
                    this.toolStripButton5.ForeColor = System.Drawing.Color.White;
                    this.toolStripButton1.ForeColor = System.Drawing.Color.White;
                }
                else
                {
                    this.tool_gukexiyi.ForeColor = System.Drawing.Color.Black;
                    this.tool_gukequyi.ForeColor = System.Drawing.Color.Black;
                    this.tool_faka.ForeColor = System.Drawing.Color.Black;
                    this.tool_huiyuanchongzhi.ForeColor = System.Drawing.Color.Black;
                    this.tool_huiyuancz.ForeColor = System.Drawing.Color.Black;
                    this.tool_yiwuchaxun.ForeColor = System.Drawing.Color.Black;
                    this.tool_yewuchaxun.ForeColor = System.Drawing.Color.Black;
                    this.toolStripButton6.ForeColor = System.Drawing.Color.Black;
                    this.tool_dianyuanjiezhang.ForeColor = System.Drawing.Color.Black;
                    this.tool_dianneizhichu.ForeColor = System.Drawing.Color.Black;
                    this.tool_dianneishuru.ForeColor = System.Drawing.Color.Black;
                    this.tool_dianyuanjiaoban.ForeColor = System.Drawing.Color.Black;
                    this.toolStripButton5.ForeColor = System.Drawing.Color.Black;
                    this.toolStripButton1.ForeColor = System.Drawing.Color.Black;
                }
            }
            //右边控件颜色
            if (ConfigurationManager.AppSettings["RightColor"] != null)
            {
                // RightColor controls the link buttons and labels in the right panel.
                if (ConfigurationManager.AppSettings["RightColor"].ToString().Trim() == "0")
                {
                    this.lin_dianneiyiwu.ForeColor = System.Drawing.Color.White;
                    this.link_weixihao.ForeColor = System.Drawing.Color.White;
                    this.link_yixihao.ForeColor = System.Drawing.Color.White;
                    this.link_daoqiweixi.ForeColor = System.Drawing.Color.White;
                    this.link_guobao.ForeColor = System.Drawing.Color.White;
                    this.link_huiyuancount.ForeColor = System.Drawing.Color.White;
                    this.link_chongzhitixing.ForeColor = System.Drawing.Color.White;
                    this.bt_UPan.ForeColor = System.Drawing.Color.White;
                    this.link_shengritixing.ForeColor = System.Drawing.Color.White;
                    this.link_daoqitixing.ForeColor = System.Drawing.Color.White;
                    this.link_liuyan_count.ForeColor = System.Drawing.Color.White;
                    this.button1.ForeColor = System.Drawing.Color.White;
                    this.lab_day.ForeColor = System.Drawing.Color.White;
                    this.Btn_Url.ForeColor = System.Drawing.Color.White;
                }
                else
                {
                    this.lin_dianneiyiwu.ForeColor = System.Drawing.Color.Black;
                    this.link_weixihao.ForeColor = System.Drawing.Color.Black;
                    this.link_yixihao.ForeColor = System.Drawing.Color.Black;
                    this.link_daoqiweixi.ForeColor = System.Drawing.Color.Black;
                    this.link_guobao.ForeColor = System.Drawing.Color.Black;
                    this.link_huiyuancount.ForeColor = System.Drawing.Color.Black;
                    this.link_chongzhitixing.ForeColor = System.Drawing.Color.Black;
                    this.bt_UPan.ForeColor = System.Drawing.Color.Black;
                    this.link_shengritixing.ForeColor = System.Drawing.Color.Black;
                    this.link_daoqitixing.ForeColor = System.Drawing.Color.Black;
                    this.link_liuyan_count.ForeColor = System.Drawing.Color.Black;
                    this.button1.ForeColor = System.Drawing.Color.Black;
                    this.lab_day.ForeColor = System.Drawing.Color.Black;
                    // Btn_Url is set to white in both branches, so RightColor never makes it
                    // black.
                    this.Btn_Url.ForeColor = System.Drawing.Color.White;
                }
            }
        }
        /// <summary>
        /// 设定界面背景图片
        /// </summary>
        private void LoadPictures(string mulv)
        {
            // Each image is optional. FileExit resolves the name against the startup folder, and a
            // missing file leaves the current image in place. For example, mulv "皮肤" looks for
            // StartupPath\皮肤\中间界面.png.
            string zhongjianPath = mulv + "\\中间界面.png";
            zhongjianPath = FileExit(zhongjianPath);
            if (zhongjianPath != string.Empty)
                this.BackgroundImage = new Bitmap(zhongjianPath);
            // The stretch layout is applied whether or not a background image was found.
            this.BackgroundImageLayout = ImageLayout.Stretch;//图片铺平
            string shang = mulv + "\\上边.png";
            shang = FileExit(shang);
            if (shang != string.Empty)
                this.menuStrip1.BackgroundImage = new Bitmap(shang);

            string UPan = mulv + "\\u盘备份.png";
            UPan = FileExit(UPan);
            if (UPan != string.Empty)
            {
                bt_UPan.BackgroundImage = new Bitmap(UPan);//上传数据
            }

            string xiangdao = mulv + "\\操作向导.png";
            xiangdao = FileExit(xiangdao);
            if (xiangdao != string.Empty)
                toolStripButton6.BackgroundImage = new Bitmap(xiangdao);

            string huiyuanchongzhi = mulv + "\\充值.png";
            huiyuanchongzhi = FileExit(huiyuanchongzhi);
            if (huiyuanchongzhi != string.Empty)
                this.tool_huiyuanchongzhi.Image = new Bitmap(huiyuanchongzhi);
            string xia = mulv + "\\底部.png";
            xia = FileExit(xia);
            if (xia != string.Empty)
                statusStrip1.BackgroundImage = new Bitmap(xia);
            string dianneishuru = mulv + "\\店内收入.png";
            dianneishuru = FileExit(dianneishuru);
            if (dianneishuru != string.Empty)
                this.tool_dianneishuru.Image = new Bitmap(dianneishuru);
            string dianneitixing = mulv + "\\店内提醒.png";
            dianneitixing = FileExit(dianneitixing);
            string dianyuanjiaoban = mulv + "\\店员交班.png";
            dianyuanjiaoban = FileExit(dianyuanjiaoban);
            if (dianyuanjiaoban != string.Empty)
                this.tool_dianyuanjiaoban.Image = new Bitmap(dianyuanjiaoban);
            string dianyuanjiezhang = mulv + "\\店员结账.png";
            dianyuanjiezhang = FileExit(dianyuanjiezhang);
            if (dianyuanjiezhang != string.Empty)
                this.tool_dianyuanjiezhang.Image = new Bitmap(dianyuanjiezhang);
            string dianyuanliuyan = mulv + "\\店员留言.png";
            dianyuanliuyan = FileExit(dianyuanliuyan);
            if (dianyuanliuyan != string.Empty)
                this.toolStripButton5.Image = new Bitmap(dianyuanliuyan);
            string faka = mulv + "\\发卡.png";
            faka = FileExit(faka);
            if (faka != string.Empty)
                this.tool_faka.Image = new Bitmap(faka);
            string huiyuanchazhao = mulv + "\\会员查询.png";
            huiyuanchazhao = FileExit(huiyuanchazhao);
            if (huiyuanchazhao != string.Empty)
                this.tool_huiyuancz.Image = new Bitmap(huiyuanchazhao);
            string quyi = mulv + "\\取衣.png";
            quyi = FileExit(quyi);
            if (quyi != string.Empty)
                this.tool_gukequyi.Image = new Bitmap(quyi);
            string ruanjian = mulv + "\\软件帮助.png";
            ruanjian = FileExit(ruanjian);
            if (ruanjian != string.Empty)
                this.toolStripButton1.Image = new Bitmap(ruanjian);
            string Download = mulv + "\\洗衣.png";
            Download = FileExit(Download);
            if (Download != string.Empty)
                this.tool_gukexiyi.Image = new Bitmap(Download);
            string xiaxia = mulv + "\\下边.png";
            xiaxia = FileExit(xiaxia);
            if (xiaxia != string.Empty)
            {
                // The same file is loaded into two separate Bitmap objects, one for the lower menu
                // and one for the bottom tool-strip panel.
                this.tool_downmenu.BackgroundImage = new Bitmap(xiaxia);

                this.toolStripContainer1.BottomToolStripPanel.BackgroundImage = new Bitmap(xiaxia);
            }

            string yewuchaxun = mulv + "\\业务查询.png";
            yewuchaxun = FileExit(yewuchaxun);
            if (yewuchaxun != string.Empty)
                this.tool_yewuchaxun.Image = new Bitmap(yewuchaxun);
            string youbian = mulv + "\\右边.png";
            youbian = FileExit(youbian);
            if (youbian != string.Empty)
            {
                this.panel1.BackgroundImage = new Bitmap(youbian);
            }
            string youbiananniu = mulv + "\\右边按钮.png";
            youbiananniu = FileExit(youbiananniu);
            if (youbiananniu != string.Empty)
            {
                // Every right-panel control gets its own Bitmap loaded from the same file, rather
                // than one shared instance.
                lin_dianneiyiwu.BackgroundImage = new Bitmap(youbiananniu);
                link_weixihao.BackgroundImage = new Bitmap(youbiananniu);
                link_yixihao.BackgroundImage = new Bitmap(youbiananniu);
                link_daoqiweixi.BackgroundImage = new Bitmap(youbiananniu);
                link_guobao.BackgroundImage = new Bitmap(youbiananniu);
                link_huiyuancount.BackgroundImage = new Bitmap(youbiananniu);
                link_chongzhitixing.BackgroundImage = new Bitmap(youbiananniu);
                link_shengritixing.BackgroundImage = new Bitmap(youbiananniu);
                link_daoqitixing.BackgroundImage = new Bitmap(youbiananniu);
                link_liuyan_count.BackgroundImage = new Bitmap(youbiananniu);
                button1.BackgroundImage = new Bitmap(youbiananniu);
                lab_day.BackgroundImage = new Bitmap(youbiananniu);
                bt_UPan.BackgroundImage = new Bitmap(youbiananniu);
                Btn_Url.BackgroundImage = new Bitmap(youbiananniu);
            }
            string zhichu = mulv + "\\支出.png";
            zhichu = FileExit(zhichu);
            if (zhichu != string.Empty)
                this.tool_dianneizhichu.Image = new Bitmap(zhichu);
            string zuobian = mulv + "\\左边.png";
            zuobian = FileExit(zuobian);
            if (zuobian != string.Empty)
                this.toolStrip1.BackgroundImage = new Bitmap(zuobian);
            string yiwuchaxun = mulv + "\\衣物查询.png";
            yiwuchaxun = FileExit(yiwuchaxun);
            if (yiwuchaxun != string.Empty)
                this.tool_yiwuchaxun.Image = new Bitmap(yiwuchaxun);

        }
        /// <summary>
        /// 检测 指定文件是否存在  
        /// </summary>
        /// <param name="path">文件所在的路径</param>
        /// <returns></returns>
        private string FileExit(string path)
        {
            // Path.Combine returns the second argument unchanged when it is already a rooted path.
            // An absolute skin folder therefore bypasses the startup directory.
            string Path = Application.StartupPath;
            string p = System.IO.Path.Combine(Path, path);
            if (File.Exists(p))
            {
                // Returns the full combined path, which callers hand straight to Bitmap. A missing
                // file yields string.Empty, which callers test to skip the image.
                return p;
            }
            return string.Empty;
        }
        #endregion
        #region dqlai电话
        void dqLaiPhone1_dqLaiDianDelete(Object eventArgs)
        {
            // Events with no data, or whose text is empty, are ignored.
            if (eventArgs != null && !string.IsNullOrEmpty(eventArgs.ToString()))
            {
                // Only one popup window is kept. A new one is created only if none has been made
                // yet or the previous one was closed and disposed.
                if (lianxian == null || lianxian.IsDisposed)
                {
                    lianxian = new frmLianDianXian();
                    lianxian.MySet = true;
                    // The field p remembers the popup position, so a new window reuses it.
                    if (p != Point.Empty)
                    {
                        lianxian.Location = p;
                    }
                    else
                    {
                        // The first time, the popup goes near the bottom-right of the primary
                        // working area. A 1920×1040 area gives (1387, 820). The result is kept in
                        // p.
                        p = new Point(Screen.PrimaryScreen.WorkingArea.Width - 533, Screen.PrimaryScreen.WorkingArea.Height - 220);
                        lianxian.Location = p;
                    }
                    lianxian.TopMost = true;
                    lianxian.UpdateControl(eventArgs);
                    // Show is used only for a newly created window. An existing one is updated in
                    // place and focused instead.
                    lianxian.Show();
                }
                else
                {
                    // MySet and TopMost are set again on every event, so the open window is
                    // refreshed and kept in front before it receives the new data.
                    lianxian.MySet = true;
                    lianxian.TopMost = true;
                    lianxian.UpdateControl(eventArgs);
                    lianxian.Focus();
                }
            }

        }
        #endregion
        /// <summary>
        /// 设定短信配置的选项
        /// </summary>
        /// <param name="va"></param>
        private static void SetDuanXinConfig(object va)
        {
            // Static, and its parameter is unused; it fits a thread-start callback. Only the first
            // NoteSet row is used, and with no rows the current sender is left as it was.
            DuanXin.DAL.NoteSet set = new DuanXin.DAL.NoteSet();
            DataSet ds = set.GetList("");
            string userName = "";
            string userPwd = "";
            //判断是用的什么配置，短信猫/手机卡卡或是网络平台
            if (ds.Tables[0].Rows.Count > 0)
            {
                // The exact Remark text 手机卡+短信猫 selects the GSM modem sender. Any other value,
                // including an empty one, selects the network gateway.
                if (ds.Tables[0].Rows[0]["Remark"].ToString() == "手机卡+短信猫")
                {
                    userName = ds.Tables[0].Rows[0]["NoteServ"].ToString();//端口
                    userPwd = ds.Tables[0].Rows[0]["NotePort"].ToString();//波特率
                    短信.NDuanXinFaSong.duanxinModal = new GsmSend();
                }
                else
                {
                    // For the gateway, the credentials and the NoteServ address are also copied
                    // into the static DuanXinModal fields.
                    userName = ds.Tables[0].Rows[0]["NoteUser"].ToString();
                    userPwd = ds.Tables[0].Rows[0]["NotePwd"].ToString();
                    string UrlPath = ds.Tables[0].Rows[0]["NoteServ"].ToString();
                    短信.NDuanXinFaSong.duanxinModal = new WangluoSend();
                    DuanXinModal.UID = UrlPath;//网关地址
                    DuanXinModal.UserNameOrCom1 = userName;//2.为用户名，3.为短信密码
                    DuanXinModal.PwdOrBTL = userPwd;
                }
				// Both paths connect with the same two values. For the modem these are the port
				// and baud rate; for the gateway they are the user name and password.
				短信.NDuanXinFaSong.duanxinModal.DuanXinLianJie(userName, userPwd);
			}
        }
    }
}
