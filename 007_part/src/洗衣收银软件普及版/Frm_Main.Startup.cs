/*
 * Runs the main window's startup sequence and the background jobs it starts. Main_Load reads
 * configuration rows, resets a per-member monthly counter when the GengXRQ app setting shows a
 * different month, and applies the skin. It then stops early if the usage notice is declined;
 * otherwise it shows staff and shop details, queues pool-thread work, and may open the closing and
 * birthday windows. FanXian_Way asks for pending t_Huiyuan_Fanhuan rows and passes each one to
 * ChongZhiHuiYuan_Way, which adds the amount to the card balance and then tries a WeChat push.
 * ChuliDianBill adds one daily bill per missing day and uploads every row still marked "未上传".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using 洗衣收银软件普及版.BLL;
using 洗衣收银软件普及版.Model;
using 洗衣收银软件普及版.Modal;

namespace 洗衣收银软件普及版
{
    public partial class Frm_Main : Form
    {
        public void Main_Load(object sender, EventArgs e)
        {
            // TouPing is called when the first GG_cofig row's states column equals "启用"; an empty
            // table skips it.
            DataSet dsTou = local_class.p_dataset("select * from GG_cofig", "GG_cofig");
            if (dsTou.Tables[0].Rows.Count > 0)
            {
                if (dsTou.Tables[0].Rows[0]["states"].ToString() == "启用")
                {
                    TouPing();
                }
            }

            //处理多余的会员充值返点数据
            List<String> listNeedUpdate = new List<string>();
            // Sums yiwujianshu per member for rows with MianX = -1 whose shouyi_shijian falls in
            // the current calendar month, using Access-style #...# date literals. Run mid-March,
            // the range starts at 03-01 00:00:01 and ends before 04-01 00:00:01, so an item
            // stamped exactly at midnight on the 1st is outside it. In December, AddMonths(1)
            // rolls the end into January of the next year.
            String shengcheng = "select sum(yiwujianshu) as cis,A.huiyuan_id from t_quzou_yiwu A left join t_huiyuan_faka B on A.huiyuan_id=B.huiyuan_id" + @"
                                                where MianX=-1 and shouyi_shijian>=#" + System.DateTime.Now.ToString("yyyy-MM-01 00:00:01") + @"#   and shouyi_shijian<#" + System.DateTime.Now.AddMonths(1).ToString("yyyy-MM-01 00:00:01") + @"#  group by A.huiyuan_id";

            //先检测数据 表示是否生成过免单记录在更新哪一个时间
            if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["GengXRQ"]))
            {
                try
                {
                    // GengXRQ holds the first day of the month in which the reset last ran, and
                    // only its month number is compared, not the year. Any parse or database
                    // exception inside this try lands in the empty catch, and startup continues
                    // without saving a new date.
                    int month = Convert.ToDateTime(System.Configuration.ConfigurationManager.AppSettings["GengXRQ"]).Month;
                    if (month != System.DateTime.Now.Month)
                    {
                        DataSet dsCi = local_class.p_dataset(shengcheng, "t_huiyuan_faka");
                        //将以前的充值返点总和更新为零
                        local_class.p_exen("update t_huiyuan_faka set ShiYCS='0'");
                        // Every member's ShiYCS has just been set to '0'. Only members whose
                        // monthly sum is positive get it written back, so members with no matching
                        // rows this month end at zero.
                        for (int i = 0; i < dsCi.Tables[0].Rows.Count; ++i)
                        {
                            // A non-numeric sum makes int.Parse throw. In this guarded branch that
                            // happens after the zeroing, and GengXRQ is not updated, so the reset
                            // runs again on the next start.
                            if (int.Parse(dsCi.Tables[0].Rows[i][0].ToString()) > 0)
                                listNeedUpdate.Add("update t_huiyuan_faka set ShiYCS = " + dsCi.Tables[0].Rows[i][0].ToString() + " where huiyuan_id = " + dsCi.Tables[0].Rows[i][1]?.ToString());
                        }
                        // The per-member updates are sent together after the zeroing statement.
                        // With no positive sums the list is empty.
                        local_class.P_exen(listNeedUpdate);
                        //更新时间
                        System.Configuration.Configuration cfg = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                        // Writes the first day of the current month, in yyyy-MM-01 form, to the
                        // exe's config file. RefreshSection makes the next AppSettings read see
                        // the new value instead of the cached one.
                        cfg.AppSettings.Settings["GengXRQ"].Value = System.DateTime.Now.ToString("yyyy-MM-01");
                        cfg.Save(System.Configuration.ConfigurationSaveMode.Modified);
                        System.Configuration.ConfigurationManager.RefreshSection("appSettings");
                    }
                }
                catch { }
            }
            else
            {
                // With GengXRQ empty or absent, the same reset runs without a try, so an exception
                // here ends Main_Load. Saving needs the GengXRQ key to exist in the config file,
                // because Settings["GengXRQ"] returns null for a missing key.
                DataSet dsCi = local_class.p_dataset(shengcheng, "t_huiyuan_faka");
                //将以前的充值返点总和更新为零
                local_class.p_exen("update t_huiyuan_faka set ShiYCS='0'");
                for (int i = 0; i < dsCi.Tables[0].Rows.Count; ++i)
                {
                    if (int.Parse(dsCi.Tables[0].Rows[i][0].ToString()) > 0)
                        listNeedUpdate.Add("update t_huiyuan_faka set ShiYCS = " + dsCi.Tables[0].Rows[i][0].ToString() + " where huiyuan_id = " + dsCi.Tables[0].Rows[i][1]?.ToString());
                }
                local_class.P_exen(listNeedUpdate);
                //更新时间
                System.Configuration.Configuration cfg = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                cfg.AppSettings.Settings["GengXRQ"].Value = System.DateTime.Now.ToString("yyyy-MM-01");
                cfg.Save(System.Configuration.ConfigurationSaveMode.Modified);
                System.Configuration.ConfigurationManager.RefreshSection("appSettings");
            }

            //获取登录用户
            label1.Text = Frm_Main.xingming;
            //获取皮肤配置 
            string pifu = 洗衣收银软件普及版.Properties.Settings.Default.pifu;
            // An unset skin falls back to "imageslan", and the same name drives LoadTextColor's
            // "lan" check.
            if (string.IsNullOrEmpty(pifu))
            {
                pifu = "imageslan";
            }
            //给台面实例化background图片
            this.LoadPictures(pifu);

            //会员充值卡余额等背景颜色 
            this.LoadTextColor(pifu);

            //加载字体颜色
            this.LoadFontColor();

            //展示须知
            bool ShowXuzhi =  this.ShowXuzhi();
            // If the usage notice is refused, everything after this point is skipped: shop info,
            // background jobs, auto closing and the birthday check.
            if (!ShowXuzhi)
            {
                return;
            }
                 

            this.clear_beifenshuju();
            // DoEvents lets the window process pending messages, such as repaints, before the
            // slower database steps that follow.
            Application.DoEvents();

            //显示员工工号信息
            tool_bianhao.Text = @"    "+"工号" + "  :  " + Frm_Main.yuangong_bianhao + @"    ";
            tool_yuangongname.Text =@"    "+ "员工姓名      :  " + Frm_Main.yuangong_name + @"    ";
            //显示店铺信息或者提示设置信息及连锁代码
            if (local_class.p_dataIsNull("select  id  from  t_dianhua_dizhi") != 0)
            {
                // Each value comes from its own query on t_dianhua_dizhi. p_dataIsNull returning
                // non-zero is the case where the table has rows.
                Frm_Main.dianming = local_class.p_fieldvalue("select  dianming  from  t_dianhua_dizhi", "t_dianhua_dizhi", "dianming");
                Frm_Main.luming = local_class.p_fieldvalue("select  luming  from  t_dianhua_dizhi", "t_dianhua_dizhi", "luming");
                Comment.MenDianPhone = local_class.p_fieldvalue("select dianhua from t_dianhua_dizhi", "t_dianhua_dizhi", "dianhua");
                Frm_Main.faka_luming = luming;

                // An empty shop name opens the shop-settings dialog modally, the same as when the
                // table has no rows.
                if (Frm_Main.dianming == "" || Frm_Main.dianming == "")
                {
                    local_class.info_message("请设置本店店名和连锁代码!");
                    初始设置.C_dianhua_dizhi fm_dianhua_dizhi = new 初始设置.C_dianhua_dizhi();
                    fm_dianhua_dizhi.ShowDialog();
                }
            }
            else
            {
                local_class.info_message("请设置本店店名和连锁代码!");
                初始设置.C_dianhua_dizhi fm_dianhua_dizhi = new 初始设置.C_dianhua_dizhi();
                fm_dianhua_dizhi.ShowDialog();
            }
            //打印设置，乡导图片设置 
            this.show_shezhe_xiangdao();

            //设置部分菜单是否显示
            if (Frm_Main.yuangong_bianhao != "001")

                this.SetShowQuanxian(Frm_Main.quanxian);

            Application.DoEvents();
            this.InsertUsedTime();

            //添加欢迎光临控件到桌面
            dqLaiPhone1.DqLaiPhoneInit();
            //添加欢迎光临控件时间更新
            dqLaiPhone1.dqLaiDianDelete += new WFALaiDianXianShi.DqLaiDianDelete(dqLaiPhone1_dqLaiDianDelete);

            // Queued work runs on pool threads, concurrently with the rest of this method.
            ThreadPool.QueueUserWorkItem(SetDuanXinConfig);

            //自动结账
            if (洗衣收银软件普及版.Properties.Settings.Default.ZiDongJieZhang)
            {
                // The row with the highest id in t_jiezhangdan gives the last closing time. The
                // closing form is shown non-modally when there is no such time, or when its day of
                // month differs from today's. Only the day number is compared, so a closing on the
                // same day number of an earlier month counts as today.
                string json = this.local_class.p_fieldvalue("select jiezhang_shijian  from t_jiezhangdan where id=(select max(id) from t_jiezhangdan )", "t_jiezhangdan", "jiezhang_shijian");
                if (string.IsNullOrEmpty(json))
                {
                    洗衣收银软件普及版.店内管理.FrmJieZhangFuWu d = new 洗衣收银软件普及版.店内管理.FrmJieZhangFuWu();
                    d.Hide();
                    d.Show();
                }
                else
                {
                    // Convert.ToDateTime throws on text it cannot parse, and this step is outside
                    // any try.
                    int day = System.Convert.ToDateTime(json).Day;

                    if (day != System.DateTime.Now.Day)
                    {
                        洗衣收银软件普及版.店内管理.FrmJieZhangFuWu d = new 洗衣收银软件普及版.店内管理.FrmJieZhangFuWu();
                        d.Hide();
                        d.Show();
                    }
                }
            }

            //设置打印
            Shejidayin();

            //初始化支付配置
            InitZhifu();

            ThreadPool.QueueUserWorkItem(UpdateRegitime);
            ThreadPool.QueueUserWorkItem(Shangchuanfuwuqi);

            // CardType takes the first t_regite row's Remark; with no rows it keeps its previous
            // value.
            Maticsoft.BLL.t_regite reg = new Maticsoft.BLL.t_regite();
            List<Maticsoft.Model.t_regite> regs = reg.GetModelList("");
            if (regs != null && regs.Count > 0)
            {
                Comment.CardType = regs[0].Remark;
            }
            btnQuyi.Focus();
             
            // textBox1 gets focus last, after btnQuyi, so it is the control that keeps it.
            textBox1.Select();
            textBox1.Focus();


            if(Comment.Iswlb)
            {
                // ChuliDianBill is queued in the network edition only, and it also re-checks Iswlb
                // and the shop code itself.
                ThreadPool.QueueUserWorkItem(ChuliDianBill);
            }
            ThreadPool.QueueUserWorkItem(FanXian_Way);
            InIt_Way();
            string nainian = this.local_class.p_fieldvalue("select  xiagua_tixing_tianshu from t_shengchanyujing", "t_shengchanyujing", "xiagua_tixing_tianshu");
            // An empty xiagua_tixing_tianshu is treated as 0 so double.Parse does not throw.
            if (nainian == null || nainian == "") nainian = "0";
            DateTime daynian = System.DateTime.Now.AddDays(double.Parse(nainian) * -1);
            // Counts cards whose shengri month and day match today, excluding card numbers that
            // contain "退卡", using Access datepart and instr. A count above zero opens the reminder
            // window modally with select = 1.
            string zx = local_class.p_fieldvalue("select count(*)as shuliang from  v_huiyuan_faka  where  datepart('m',shengri)=datepart('m',date()) and  datepart('d',shengri)=datepart('d',date()) and instr(huiyuan_kahao,'退卡') = 0 ", "v_huiyuan_faka", "shuliang");
            if (zx == null || zx == "") zx = "0";
            if (int.Parse(zx) > 0)
            {
                洗衣收银软件普及版.顾客管理.G_huiyuan_tixing t = new 洗衣收银软件普及版.顾客管理.G_huiyuan_tixing();
                t.select = 1;
                t.ShowDialog();
            }
        }

        /// <summary>
        /// Finds cards with qixian '有' whose jiezhi_shijian is earlier than now minus the
        /// configured number of days. For example, with 7 configured, the cutoff is 7 days before
        /// the current time. daynian.ToString() uses the current culture's format inside the #...#
        /// literal.
        /// </summary>
        private void showHuiYuanTiShi(object o)
        {
            string nainian = this.local_class.p_fieldvalue("select  xiagua_tixing_tianshu from t_shengchanyujing", "t_shengchanyujing", "xiagua_tixing_tianshu");
            if (nainian == null || nainian == "") nainian = "0";
            DateTime daynian = System.DateTime.Now.AddDays(double.Parse(nainian) * -1);
            DataSet dsnainian = local_class.p_dataset("select   * from  v_huiyuan_faka   where  jiezhi_shijian<#" + daynian.ToString() + @"#  and qixian='有' and instr(huiyuan_kahao,'退卡') = 0  ", "v_huiyuan_faka");
            if (dsnainian.Tables[0].Rows.Count > 0)
            {
                洗衣收银软件普及版.顾客管理.G_huiyuan_tixing t = new 洗衣收银软件普及版.顾客管理.G_huiyuan_tixing();
                t.select = 1;
                t.Hide();
                t.ShowDialog();
            }
        }

        private void InIt_Way()
        {
            // Copies ShouYiMoRen from t_jibenxinxi into the user settings and saves them, so the
            // database value replaces the local one on each load.
            string Json = this.local_class.p_fieldvalue("select ShouYiMoRen from t_jibenxinxi", "t_jibenxinxi", "ShouYiMoRen");
            洗衣收银软件普及版.Properties.Settings.Default.ShouYiMoRen = Json;
            洗衣收银软件普及版.Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Requests t_Huiyuan_Fanhuan rows with IsOver 0, passing the first day of the current
        /// month as the date argument. A row whose card number finds no member, because GetModel
        /// returned null, is skipped and stays pending. A null list does nothing.
        /// </summary>
        private void FanXian_Way(object o)
        {
            t_Huiyuan_FanhuanBll fanhuanBll = new t_Huiyuan_FanhuanBll();
            Dictionary<String, String> keyValuePairs = new Dictionary<String, String>();
            keyValuePairs.Add("IsOver", 0.ToString());

            // Formatting to yyyy-MM-01 and parsing back gives midnight on the 1st of the current
            // month.
            DateTime ShengriDt = System.DateTime.Parse(System.DateTime.Now.ToString("yyyy-MM-01"));
            List<洗衣收银软件普及版.Modal.t_Huiyuan_Fanhuan> FanhuanList = fanhuanBll.ReturnFanXian_GetList(keyValuePairs, ShengriDt);
            if (FanhuanList != null)
            {
                Maticsoft.BLL.t_huiyuan_faka faka = new Maticsoft.BLL.t_huiyuan_faka();

                for (int i = 0; i < FanhuanList.Count; i++)
                {
                    Maticsoft.Model.t_huiyuan_faka t_Huiyuan = faka.GetModel(FanhuanList[i].huiyuan_kahao);
                    if (t_Huiyuan != null)
                    {
                        if (!ChongZhiHuiYuan_Way(t_Huiyuan, FanhuanList[i])) continue;

                        // A row is marked done only after the top-up call has written the credit;
                        // on a network-edition failure it stays pending.
                        FanhuanList[i].IsOver = true;
                        FanhuanList[i].ChongZhiTime = System.DateTime.Now;
                        fanhuanBll.Update(FanhuanList[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Credits t_Huiyuan_f.JinEr to the card. It builds a balance update for t_huiyuan_faka, an
        /// insert into t_xuka and the string t_vipbillDal.Add returns, then passes all three to
        /// ExecuteSqlTran in that order. It returns false before any local statement runs when the
        /// network edition has no shop code or the remote update fails. Otherwise it returns true,
        /// whether or not the push succeeds.
        /// </summary>
        private bool ChongZhiHuiYuan_Way(Maticsoft.Model.t_huiyuan_faka t_Huiyuan_, 洗衣收银软件普及版.Modal.t_Huiyuan_Fanhuan t_Huiyuan_f)
        {
            System.Text.StringBuilder billInfoPrint = new System.Text.StringBuilder();
            decimal kalin = 0;
            decimal dengji = 0;

            Maticsoft.BLL.t_huiyuan_faka t_huiyuan_faka = new Maticsoft.BLL.t_huiyuan_faka();
            // The balance is re-read by card number, so the new balance is built from the stored
            // value. Example: stored ka_yue 100 and JinEr 20 give caozno 120, written as ka_yue
            // and as CaozuoHou, with CaozuoPre 100. A null ka_yue makes .Value throw.
            Maticsoft.Model.t_huiyuan_faka t_huiyuan_faka_m = t_huiyuan_faka.GetModel(t_Huiyuan_.huiyuan_kahao);
            double caozuoiqian = (double)t_huiyuan_faka_m.ka_yue.Value;
            double caozuihou = (double)t_huiyuan_faka_m.ka_yue.Value;
            string zengSongStr = "";
            double caozno = (double)(t_huiyuan_faka_m.ka_yue + t_Huiyuan_f.JinEr);

            //单据更改余额，增减余额的值
            string jjj = "update t_huiyuan_faka set ka_yue='" + caozno + @"',chongzhi_shijian=now() ,chongzhiyuan='" + SqlText(Frm_Main.yuangong_name) + @"',zengkuan_jine=" + t_Huiyuan_f.JinEr + @" " + zengSongStr + @" where huiyuan_kahao='" + SqlText(t_Huiyuan_.huiyuan_kahao) + "'";


            // Runs on a pool thread (FanXian_Way): its own connection, not the window's, which the
            // window's load is using at the same time.
            string huiyuanid = new local_class().p_fieldvalue("select huiyuan_id from t_huiyuan_faka where huiyuan_kahao='" + SqlText(t_Huiyuan_.huiyuan_kahao) + "'", "t_huiyuan_faka", "huiyuan_id");
            // The t_xuka time is the current time in the culture's default string form, quoted as
            // text in the insert.
            string tz1 = System.DateTime.Now.ToString();

            // chongzhi_jine records JinEr, while chongzhi_shishou, XianJinMoney, YinLianMoney and
            // Remark are all 0, so no money taken is recorded for this credit.
            string insertq = "insert into t_xuka(huiyuan_id,huiyuan_kahao,chongzhi_shijian,chongzhi_jine,xukayuan,chongzhi_shishou,XianJinMoney,YinLianMoney,Remark)values("
                + huiyuanid + ",'" + SqlText(t_Huiyuan_.huiyuan_kahao) + @"','" + tz1 + @"' ,'" + t_Huiyuan_f.JinEr +
                @"','" + SqlText(Frm_Main.yuangong_name) + @"','" + 0 + @"','" + 0 + @"','" + 0 + @"','" + 0 + @"')";


            洗衣收银软件普及版.DAL.t_vipbillDal caozuo = new 洗衣收银软件普及版.DAL.t_vipbillDal();
            ArrayList Q_Array = new ArrayList();

            // The bill record uses the card number as Danhao and "会员充值" as its description, with
            // before, after and amount matching the balance update.
            洗衣收银软件普及版.Modal.t_vipbill caozuodan = new 洗衣收银软件普及版.Modal.t_vipbill();
            caozuodan.CaozuoHou = caozno;
            caozuodan.CaozuoPre = caozuoiqian;
            caozuodan.CaozuoMoney = (double)t_Huiyuan_f.JinEr;
            caozuodan.Caozuotime = System.DateTime.Now;
            caozuodan.Danhao = t_Huiyuan_.huiyuan_kahao;
            caozuodan.Dianming = Frm_Main.dianming;
            caozuodan.Shuoming = "会员充值";
            caozuodan.Remark = "";
            caozuodan.PreName = Frm_Main.yuangong_name;
            string xiaoshibill = caozuo.Add(caozuodan);


            Q_Array.Add(jjj);
            Q_Array.Add(insertq);
            Q_Array.Add(xiaoshibill);


            //网络版
            if (Comment.Iswlb)
            {
                // In the network edition the remote member record is updated first. A missing shop
                // code or a failed UpdateVip shows a message box from the pool thread and returns
                // false, so FanXian_Way leaves the row pending.
                if (string.IsNullOrEmpty(Comment.VelrovexDianma))
                {
                    MessageBox.Show("网络版店码不能为空！");
                    return false;
                }
                Wangluoset.Webvip.Vip vip = wlbhelper.OnlySelvipbykahao(t_Huiyuan_f.huiyuan_kahao);
                // The model sent to UpdateVip carries the new balance, chongzhi_jine 0, luming
                // "返现" and the staff name in dianming.
                t_huiyuan_faka_m.ka_yue = (decimal)caozno;
                t_huiyuan_faka_m.chongzhi_shijian = System.DateTime.Now;
                t_huiyuan_faka_m.chongzhiyuan = Frm_Main.yuangong_name;
                t_huiyuan_faka_m.chongzhi_jine = 0;
                t_huiyuan_faka_m.luming = "返现";
                t_huiyuan_faka_m.dianming = Frm_Main.yuangong_name;
                string msg = string.Empty;
                bool isupdate = wlbhelper.UpdateVip(t_huiyuan_faka_m, out msg);
                if (!isupdate)
                {
                    MessageBox.Show(msg);
                    return false;
                }
            }

            Maticsoft.DBUtility.DbHelperOleDb2 bmethod = new Maticsoft.DBUtility.DbHelperOleDb2();
            // The three statements run here only after any network-edition update has succeeded.
            bmethod.ExecuteSqlTran(Q_Array);
            //充值微信推送 
            try
            {
                // The push is attempted only when BFPwd is set. KaNJinE comes from the model
                // passed in, which was read before the credit, not from caozno.
                if (!string.IsNullOrEmpty(洗衣收银软件普及版.Properties.Settings.Default.BFPwd))
                {
                    using (洗衣收银软件普及版.Push.WeChatPushClient client = new 洗衣收银软件普及版.Push.WeChatPushClient())
                    {
                        洗衣收银软件普及版.Push.ChongZMes message = new 洗衣收银软件普及版.Push.ChongZMes()
                        {
                            Mobile = t_Huiyuan_f.huiyuan_shouji,
                            KaNJinE = t_Huiyuan_.ka_yue.GetValueOrDefault().ToString("f2"),
                            ZengSJinE = t_Huiyuan_f.JinEr,
                            ChongZJinE = 0,
                            MenD = 洗衣收银软件普及版.Frm_Main.dianming,
                            CardType = t_Huiyuan_.ka_name,
                            Code = 洗衣收银软件普及版.Properties.Settings.Default.Code,
                            Pwd = 洗衣收银软件普及版.Properties.Settings.Default.BFPwd
                        };
                        client.ChongZPush(message);
                    }
                }
            }
            catch (Exception ex)
            {
                // If the push throws, an H_WeChatPush row with statesss 5 and the same figures is
                // inserted instead. The method still returns true.
                洗衣收银软件普及版.Model.H_WeChatPush push = new 洗衣收银软件普及版.Model.H_WeChatPush()
                {
                    statesss = 5,
                    Code = 洗衣收银软件普及版.Properties.Settings.Default.Code,
                    Pwd = 洗衣收银软件普及版.Properties.Settings.Default.BFPwd,
                    CardType = t_Huiyuan_.ka_name,
                    OCardNum = 0.ToString(),
                    NCardNum = t_Huiyuan_f.JinEr.ToString()
                };
                push.Mobile = t_Huiyuan_f.huiyuan_shouji;
                push.CardNum = t_Huiyuan_.ka_yue.GetValueOrDefault().ToString("f2");
                push.DianH = Frm_Main.dianming;
                洗衣收银软件普及版.Bll.H_WeChatPushBll pushBll = new 洗衣收银软件普及版.Bll.H_WeChatPushBll();
                pushBll.Insert(push);
            }
            return true;
        }
        /// <summary>
        /// On entry it returns at once outside the network edition or without a shop code.
        /// Otherwise it starts from the date of GetMaxTime and adds one "自动" row per day up to, but
        /// not including, today. It then uploads every row marked "未上传" as one batch and, on
        /// success, updates their state by id. Any exception is shown in a message box from the
        /// pool thread.
        /// </summary>
        private void ChuliDianBill(object d)
        {
            if (!Comment.Iswlb)
            {
                return;
            }

            if (string.IsNullOrEmpty(Comment.VelrovexDianma))
            {
                return;
            }
            try
            {
                Maticsoft.Model.t_Dianbill bill;
                Maticsoft.DAL.t_Dianbill t_Dianbill2 = new Maticsoft.DAL.t_Dianbill();
                //获取最大时间
                DateTime maxtime = t_Dianbill2.GetMaxTime();

                //比较时间，以插入数据
                DateTime begin = System.DateTime.Parse(maxtime.ToString("yyyy-MM-dd 00:00:00"));
                // Both bounds are cut to midnight by formatting and reparsing. Example: if the
                // latest time falls three days before today, rows are added for that day and the
                // next two. Each row's BillTime and Remark carry the day being filled.
                DateTime lastcheck = System.DateTime.Parse(System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));

                if (begin < lastcheck)
                {
                    for (; begin < lastcheck; begin = begin.AddDays(1))
                    {
                        bill = Load_XiaoFei(begin);
                        bill.Shuoming = "自动";
                        bill.BillTime = begin;
                        bill.dianma = "未上传";
                        bill.Remark = begin.ToString("yyyy-MM-dd");
                        bill.Wlbdianma = Comment.VelrovexDianma;
                        t_Dianbill2.Add(bill);
                    }
                }

                List<Maticsoft.Model.t_Dianbill> billList = new List<Maticsoft.Model.t_Dianbill>();
                DataTable dtable = t_Dianbill2.GetList("dianma ='未上传'").Tables[0];
                if (dtable != null && dtable.Rows.Count > 0)
                {
                    // IDS builds a list such as "4,7," from the row ids. The trailing comma is
                    // removed before UpdateIdState. The loop runs at least once here, so the
                    // string is never empty when trimmed.
                    StringBuilder IDS = new StringBuilder();
                    for (int i = 0; i < dtable.Rows.Count; i++)
                    {
                        Maticsoft.Model.t_Dianbill dan =

                        t_Dianbill2.DataRowToModel(dtable.Rows[i]);
                        billList.Add(dan);
                        IDS.Append(dan.id.ToString() + ",");
                    }
                    //上传完了，更新IDS
                    bool issz = wlbhelper.ShaungchuanDianbill(billList);
                    if (issz)
                    {
                        string idss = IDS.ToString();
                        idss = idss.Remove(idss.Length - 1);
                        t_Dianbill2.UpdateIdState(idss);
                    }
                } 
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Any skin name without "lan" gets a green (2, 164, 89) background on both boxes. Names
        /// containing "lan", including the default "imageslan", get CornflowerBlue.
        /// </summary>
        private void LoadTextColor(string pifu)
        {
            //会员充值卡余额等背景颜色 
            if (!pifu.Contains("lan"))
            {
                txtCardnums.BackColor = System.Drawing.Color.FromArgb(2, 164, 89);
                txtYiwu.BackColor = System.Drawing.Color.FromArgb(2, 164, 89);
            }
            else
            {
                txtCardnums.BackColor = Color.CornflowerBlue;
                txtYiwu.BackColor = Color.CornflowerBlue;
            }
        }

        /// <summary>
        /// 初始化支付两个部分的东西
        /// </summary>
        private void InitZhifu()
        {
            // The WeChat Pay static settings are replaced only when a Weixinconfig object is
            // stored; otherwise they keep their previous values. The two Alipay values are copied
            // every time.
            Commentlib.WeixinModal weixin = 洗衣收银软件普及版.Properties.Settings.Default.Weixinconfig;
            if (weixin != null)
            {
                WxPayAPI.WxPayConfig.APPID = weixin.APPID;
                WxPayAPI.WxPayConfig.MCHID = weixin.MCHID;
                WxPayAPI.WxPayConfig.KEY = weixin.KEY;
            }

            Com.Alipay.Config.appId = 洗衣收银软件普及版.Properties.Settings.Default.Appidzhifubao;
            Com.Alipay.Config.pid = 洗衣收银软件普及版.Properties.Settings.Default.Acidzhifubao;
        }
        /// <summary>
        /// Sets tongyixuzhi and returns true when the first t_dianhua_dizhi row has a non-empty
        /// remark. Otherwise it shows Frmxuzhi modally and returns true only if the dialog closes
        /// with OK. Main_Load stops when it returns false.
        /// </summary>
        bool ShowXuzhi()
        {
            Maticsoft.BLL.t_dianhua_dizhi t_Dianhua = new Maticsoft.BLL.t_dianhua_dizhi();
            List<Maticsoft.Model.t_dianhua_dizhi> t_Dianhua_list = t_Dianhua.GetModelList("");
            if (t_Dianhua_list != null && t_Dianhua_list.Count > 0 && !string.IsNullOrEmpty(t_Dianhua_list[0].remark))
            {
                tongyixuzhi = true;
                return true;
            }
            else
            {
                洗衣收银软件普及版.店内管理.Frmxuzhi ts = new 洗衣收银软件普及版.店内管理.Frmxuzhi();
                DialogResult dr = ts.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    tongyixuzhi = true;
                    return true;
                }
                return false;
            }
        }
    }
}
