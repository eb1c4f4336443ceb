/*
 * The main window of a laundry cash-register program, partly shown here, holds session-wide static
 * values, dongle key objects, skin-cycling state and references to child windows. Menu clicks
 * build a form type name from the clicked item's Tag and its parent's Tag, then pass it to
 * Active_LoadForm and refresh buttons through Update_button1. Load_XiaoFei runs a series of
 * aggregate SQL queries through local_class.p_fieldvalue, each limited to one calendar day. It
 * turns the text results into numbers and fills a t_Dianbill daily bill, which it returns without
 * saving it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Net.NetworkInformation;
using System.Data.OleDb;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using WFA加密狗加密;
using WFALaiDianXianShi;
using Maticsoft.DBUtility;
namespace 洗衣收银软件普及版
{
    public partial class Frm_Main : Form
    {
        private DataSet ds = null;
        private bool tongyixuzhi = false;
        VelrovexHelper wlbhelper = new VelrovexHelper();
        #region 软件共享变量区

        /// <summary>
        /// 员工编号
        /// </summary>
        public static string yuangong_bianhao;

        /// <summary>
        /// 员工编号姓名
        /// </summary>
        public static string yuangong_name;

        /// <summary>
        /// 权限
        /// </summary>
        public static string quanxian;


        WindowsApplication1.SoftKey ytsoftkey;
        public static string KeyPath;

        WFA加密狗加密.SoftKeyPWD ytsoftkey2;

        #endregion
        /// <summary>
        /// 改变窗口标签
        /// </summary>
        private System.Collections.Hashtable currentforms = new System.Collections.Hashtable();

        #region 皮肤颜色自动切换


        /// <summary>
        /// State for the skin switching in this region: a count, a current index, the list of file
        /// names and the current path. Until something fills them, they are 0, 0, null and empty.
        /// </summary>
        private int pifu_zongcount = 0;
        private int pifu_current = 0;
        private string[] pifu_filenames = null;
        private string current_pifupath = "";

        #endregion

        private bool bangzhuis_open = false;




        /// <summary>
        /// 创建本地Service服务实例
        /// </summary>
        local_class local_class = new local_class();

        private bool istimeerror = false;
        private frmLianDianXian lianxian = null;
        /// <summary>
        /// The point is computed once, at construction, from the primary screen's working area: 460
        /// pixels in from its width and 307 in from its height. For a 1920 by 1040 working area it
        /// is (1460, 733).
        /// </summary>
        private Point p = new Point(Screen.PrimaryScreen.WorkingArea.Width - 460, Screen.PrimaryScreen.WorkingArea.Height - 307);
        /// <summary>
        /// xiyi is created together with the form, while lianxian, shouchiji and mage start as
        /// null.
        /// </summary>
        private 洗衣收银软件普及版.衣物管理.Y_gukexiyi xiyi = new 洗衣收银软件普及版.衣物管理.Y_gukexiyi();
        private 洗衣收银软件普及版.手持机.FrmShouChiJiCom shouchiji = null;
        private 洗衣收银软件普及版.手持机.FrmPingLunMange mage = null;

        /// <summary>
        /// The Win32 wininet function reports through its return value whether the machine has an
        /// internet connection, and sets connection flags in conState.
        /// </summary>
        [DllImport("wininet.dll", EntryPoint = "InternetGetConnectedState")]
        private static extern bool InternetGetConnectedState(out int conState, int reder);


        public Frm_Main()
        {
            // The designer-generated InitializeComponent creates the controls, so no handler may
            // touch a control before this call has run.
            InitializeComponent();
        }

        #region 软件公共模块区

        #region 窗口切换

        private void 关闭软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing and FormClosed, so any handlers on those events still run
            // when the software is closed from this menu.
            this.Close();
        }

        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This handler only works for ToolStripMenuItem senders, because the cast below throws
            // InvalidCastException on any other type.
            if (sender != null)
            {
                ToolStripMenuItem menuitem = (ToolStripMenuItem)sender;

                // The item needs its own Tag, the form's class name, and its parent menu needs a
                // Tag, the namespace segment. If either is missing, the click does nothing and no
                // form is opened.
                if (menuitem.Tag == null || menuitem.OwnerItem.Tag == null) return;

                string tag = menuitem.OwnerItem.Tag.ToString();

                // For example, parent Tag "衣物管理" and item Tag "Y_gukexiyi" give
                // "洗衣收银软件普及版.衣物管理.Y_gukexiyi", the same type as the xiyi field. The bare item Tag
                // goes along as the second argument.
                string strFormname = "洗衣收银软件普及版." + tag + "." + menuitem.Tag.ToString();

                this.Active_LoadForm(strFormname, menuitem.Tag.ToString());



                // Update_button1 runs after every click that reaches Active_LoadForm, whatever
                // that call did.
                this.Update_button1();
            }
        }
        #endregion

        #region 实时消费记录统计
        /// <summary>
        /// 统计指定日期整天的消费记录
        /// </summary>
        private Maticsoft.Model.t_Dianbill Load_XiaoFei(DateTime starttime)
        {

            // The method builds a day bill for the calendar day of starttime. Every figure comes
            // from a SUM or COUNT query run through p_fieldvalue, which returns text. In every
            // call here, the third argument repeats the query's AS alias. Most results are mapped
            // from null or empty to "0" and then parsed with double.Parse, so a non-numeric result
            // would throw FormatException. The method writes nothing to the database and only
            // returns the filled model.
            DateTime endtime;

            string shouyi;
            string quyi;
            string chongzhika;
            string banka;
            string qita;
            string shouyi_xianjin;
            string quyi_xianjin;
            string chongzhika_xianjin;
            string chongzhika_ponit;
            string shouyi_chuzhika;
            string quyi_chuzhika;
            string banka_xianjin = string.Empty;
            string banka_ponit = string.Empty;
            string buka;
            string tuika;
            string weifu;
            string shouyi_yinquan;
            string quyi_yinquan;
            string shouyi_yingquan;
            string quyi_yinlian;
            

            // The ToString/Parse round trip drops the time of day, so 14:35:10 on any day becomes
            // 00:00:00 of that same day. The parameter itself is reassigned, and BillTime, the
            // jiezhang times and Remark all use this midnight value later.
            starttime = System.DateTime.Parse(starttime.ToString("yyyy-MM-dd 00:00:00"));

            // BETWEEN includes both ends, so each query below covers 00:00:00 through 23:59:59 of
            // the day. The # delimiters are the date literal syntax of Access SQL over OleDb.
            endtime = System.DateTime.Parse(starttime.ToString("yyyy-MM-dd 23:59:59"));

            // The inner query keeps only the row with the smallest id per piaodanhao, so each
            // ticket adds one row's xiaofei_jine to the sum. For a ticket whose rows have ids 10,
            // 11 and 12, only row 10 counts. shouyi covers both 现金付款 and 储值卡付款.
            shouyi = this.local_class.p_fieldvalue("SELECT sum(t_quzou_yiwu.xiaofei_jine) AS xiaofei_jine FROM v_quzou_yiwu where id in(select  min(id) from v_quzou_yiwu where " +
                                                            "  xiaofei_shijian between #" + starttime.ToString() + "# and #" + endtime.ToString() + "#  "
                                                            + "  and (fukuan_fangshi='现金付款' or fukuan_fangshi='储值卡付款') group by piaodanhao" +
                                                            "  )", "v_quzou_yiwu", "xiaofei_jine");
            // SUM over no matching rows yields no value. Mapping null or empty to "0" gives the
            // later double.Parse calls a number for a day with no records.
            if (shouyi == null || shouyi == "") shouyi = "0";

            // The three queries that follow split 现金付款 tickets by the XianJinMoney, YinLianMoney
            // and QuanMoney columns, using the same one-row-per-ticket rule as above.
            shouyi_xianjin = this.local_class.p_fieldvalue("SELECT sum(t_quzou_yiwu.XianJinMoney) AS xiaofei_jine FROM v_quzou_yiwu where id in(select  min(id) from v_quzou_yiwu where " +
                                                            "  xiaofei_shijian between #" + starttime.ToString() + "# and #" + endtime.ToString() + "#  "
                                                            + "  and fukuan_fangshi='现金付款' group by piaodanhao" +
                                                            "  ) ", "v_quzou_yiwu", "xiaofei_jine");
            if (shouyi_xianjin == null || shouyi_xianjin == "") shouyi_xianjin = "0";

            // shouyi_yingquan holds the YinLianMoney sum and later feeds ShouyiYinLian.
            // shouyi_yinquan below holds the QuanMoney sum and feeds ShouyiYinQuan.
            shouyi_yingquan = this.local_class.p_fieldvalue("SELECT sum(t_quzou_yiwu.YinLianMoney) AS xiaofei_jine FROM v_quzou_yiwu where id in(select  min(id) from v_quzou_yiwu where " +
                                                            "  xiaofei_shijian between #" + starttime.ToString() + "# and #" + endtime.ToString() + "#  "
                                                            + "  and fukuan_fangshi='现金付款' group by piaodanhao" +
                                                            "  ) ", "v_quzou_yiwu", "xiaofei_jine");
            if (shouyi_yingquan == null || shouyi_yingquan == "") shouyi_yingquan = "0";

            shouyi_yinquan = this.local_class.p_fieldvalue("SELECT sum(t_quzou_yiwu.QuanMoney) AS xiaofei_jine FROM v_quzou_yiwu where id in(select  min(id) from v_quzou_yiwu where " +
                                                            "  xiaofei_shijian between #" + starttime.ToString() + "# and #" + endtime.ToString() + "#  "
                                                            + "  and fukuan_fangshi='现金付款' group by piaodanhao" +
                                                            "  ) ", "v_quzou_yiwu", "xiaofei_jine");
            if (shouyi_yinquan == null || shouyi_yinquan == "") shouyi_yinquan = "0";

            // The 储值卡付款 share of shouyi is added to quyi_chuzhika further down to give chuzhi.
            shouyi_chuzhika = this.local_class.p_fieldvalue("SELECT sum(t_quzou_yiwu.xiaofei_jine) AS xiaofei_jine FROM v_quzou_yiwu where id in(select  min(id) from v_quzou_yiwu where " +
                                                            "  xiaofei_shijian between #" + starttime.ToString() + "# and #" + endtime.ToString() + "#  "
                                                            + "  and fukuan_fangshi='储值卡付款' group by piaodanhao" +
                                                            "  ) ", "v_quzou_yiwu", "xiaofei_jine");
            if (shouyi_chuzhika == null || shouyi_chuzhika == "") shouyi_chuzhika = "0";





            // quyi is the counterpart of shouyi for 现金后付款 and 储值卡后付款, with the same per-ticket
            // filter. Its cash split is done by XianJinMoney, YinLianMoney and QuanMoney over
            // 现金后付款 only.
            quyi = this.local_class.p_fieldvalue("SELECT sum(t_quzou_yiwu.xiaofei_jine) AS xiaofei_jine FROM v_quzou_yiwu where id in(select  min(id) from v_quzou_yiwu where " +
                                                            "  xiaofei_shijian between #" + starttime.ToString() + "# and #" + endtime.ToString() + "#  "
                                                            + "  and (fukuan_fangshi='现金后付款' or fukuan_fangshi='储值卡后付款') group by piaodanhao" +
                                                            "  ) ", "v_quzou_yiwu", "xiaofei_jine");
            if (quyi == null || quyi == "") quyi = "0";

            quyi_xianjin = this.local_class.p_fieldvalue("SELECT sum(t_quzou_yiwu.XianJinMoney) AS xiaofei_jine FROM v_quzou_yiwu where id in(select  min(id) from v_quzou_yiwu where " +
                                                           "  xiaofei_shijian between #" + starttime.ToString() + "# and #" + endtime.ToString() + "#  "
                                                           + "  and fukuan_fangshi='现金后付款' group by piaodanhao) ", "v_quzou_yiwu", "xiaofei_jine");
            if (quyi_xianjin == null || quyi_xianjin == "") quyi_xianjin = "0";

            quyi_yinlian = this.local_class.p_fieldvalue("SELECT sum(t_quzou_yiwu.YinLianMoney) AS xiaofei_jine FROM v_quzou_yiwu where id in(select  min(id) from v_quzou_yiwu where " +
                                                           "  xiaofei_shijian between #" + starttime.ToString() + "# and #" + endtime.ToString() + "#  "
                                                           + "  and fukuan_fangshi='现金后付款' group by piaodanhao) ", "v_quzou_yiwu", "xiaofei_jine");
            if (quyi_yinlian == null || quyi_yinlian == "") quyi_yinlian = "0";

            quyi_yinquan = this.local_class.p_fieldvalue("SELECT sum(t_quzou_yiwu.QuanMoney) AS xiaofei_jine FROM v_quzou_yiwu where id in(select  min(id) from v_quzou_yiwu where " +
                                                           "  xiaofei_shijian between #" + starttime.ToString() + "# and #" + endtime.ToString() + "#  "
                                                           + "  and fukuan_fangshi='现金后付款' group by piaodanhao) ", "v_quzou_yiwu", "xiaofei_jine");
            if (quyi_yinquan == null || quyi_yinquan == "") quyi_yinquan = "0";

            quyi_chuzhika = this.local_class.p_fieldvalue("SELECT sum(t_quzou_yiwu.xiaofei_jine) AS xiaofei_jine FROM v_quzou_yiwu where id in(select  min(id) from v_quzou_yiwu where " +
                                                           "  xiaofei_shijian between #" + starttime.ToString() + "# and #" + endtime.ToString() + "#  "
                                                           + "  and fukuan_fangshi='储值卡后付款' group by piaodanhao )", "v_quzou_yiwu", "xiaofei_jine");
            if (quyi_chuzhika == null || quyi_chuzhika == "") quyi_chuzhika = "0";



            // The banka total is read from the view v_banka, while its cash and YinLian split
            // below is read from the table t_banka. All three are filtered on faka_shijian.
            banka = this.local_class.p_fieldvalue("select sum(banka_jine)as xiaofei_jine from v_banka " +
                                                        "  where faka_shijian between #" + starttime.ToString() + "# and #" + endtime.ToString() + "#  "
                                                        , "t_huiyuan_faka", "xiaofei_jine");
            if (banka == null || banka == "") banka = "0";

            banka_xianjin = this.local_class.p_fieldvalue("select sum(XianJinMoney) as xiaofei_jine from t_banka " +
                                                         "  where faka_shijian between #" + starttime.ToString() + "# and #" + endtime.ToString() + "#  "
                                                        , "t_huiyuan_faka", "xiaofei_jine");
            if (banka_xianjin == null || banka_xianjin == "") banka_xianjin = "0";

            banka_ponit = this.local_class.p_fieldvalue("select sum(YinLianMoney)as xiaofei_jine from t_banka " +
                                                              "  where faka_shijian between #" + starttime.ToString() + "# and #" + endtime.ToString() + "#  "
                                                              , "t_huiyuan_faka", "xiaofei_jine");
            if (banka_ponit == null || banka_ponit == "") banka_ponit = "0";

            // The chongzhika total comes from the view v_xuka filtered on chongzhishijian. The
            // cash and YinLian split comes from the table t_xuka filtered on chongzhi_shijian.
            chongzhika = this.local_class.p_fieldvalue("select sum(chongzhi_shishou) as xiaofei_jine from v_xuka " +
                                                        "  where chongzhishijian between #" + starttime.ToString() + "# and #" + endtime.ToString() + "#  "
                                                         , "v_xuka", "xiaofei_jine");
            if (chongzhika == null || chongzhika == "") chongzhika = "0";

            chongzhika_xianjin = this.local_class.p_fieldvalue("select sum(XianJinMoney) as xiaofei_jine from t_xuka " +
                                                        "  where chongzhi_shijian between #" + starttime.ToString() + "# and #" + endtime.ToString() + "#  "
                                                       , "t_xuka", "xiaofei_jine");
            if (chongzhika_xianjin == null || chongzhika_xianjin == "") chongzhika_xianjin = "0";

            chongzhika_ponit = this.local_class.p_fieldvalue("select sum(YinLianMoney) as xiaofei_jine from t_xuka " +
                                                       "  where chongzhi_shijian between #" + starttime.ToString() + "# and #" + endtime.ToString() + "#  "
                                                       , "t_xuka", "xiaofei_jine");
            if (chongzhika_ponit == null || chongzhika_ponit == "") chongzhika_ponit = "0";

            // buka and tuika are taken in full, not split by payment type. Both enter the cash
            // total as well as the overall total.
            buka = this.local_class.p_fieldvalue("select sum(buka_jine) as xiaofei_jine from t_buka " +
                                                        "  where buka_shijian between #" + starttime.ToString() + "# and #" + endtime.ToString() + "#    "
                                                         , "t_buka", "xiaofei_jine");
            if (buka == null || buka == "") buka = "0";

            tuika = this.local_class.p_fieldvalue("select sum(tuika_jine) as xiaofei_jine from t_huiyuan_huishou " +
                                                       "  where huishou_shijian between #" + starttime.ToString() + "# and #" + endtime.ToString() + "# "
                                                      , "t_huiyuan_huishou", "xiaofei_jine");
            if (tuika == null || tuika == "") tuika = "0";


            // Refunds made per ticket (tuikuan_fangshi '票单号') keep one row per piaodanhao, the one
            // with the smallest id. Refunds made per barcode ('条码号') in the next query sum every
            // matching row.
            string item1 = this.local_class.p_fieldvalue("select sum(tuikuan_jine) as xiaofei_jine from t_quzou_yiwu"
                                                        + "  where id in(select min(id) from t_quzou_yiwu "
                                                        + "  where tuikuan_shijian between #" + starttime.ToString() + "# and #" + endtime.ToString() + "# "
                                                        +" and tuikuan_fangshi='票单号' "
                                                        + "  and (fukuan_fangshi='现金后付款' or fukuan_fangshi='现金付款' )"
                                                        + "  group by piaodanhao)  ", "t_quzou_yiwu", "xiaofei_jine");
            if (item1 == null || item1 == "") item1 = "0";


            string item2 = this.local_class.p_fieldvalue("select sum(tuikuan_jine) as xiaofei_jine from t_quzou_yiwu "
                                                       + "  where tuikuan_shijian between #" + starttime.ToString() + "# and #" + endtime.ToString() + "# and tuikuan_fangshi='条码号'"
                                                       + " and (fukuan_fangshi='现金后付款' or fukuan_fangshi='现金付款')"
                                                       , "t_quzou_yiwu", "xiaofei_jine");
            if (item2 == null || item2 == "") item2 = "0";
            if (item1 == null || item1 == "") item1 = "0";
            if (item2 == null || item2 == "") item2 = "0";

            // The cash refund is the ticket part plus the barcode part. With item1 30 and item2
            // 15, xianjintuikuan is 45.
            double xianjintuikuan = double.Parse(item1) + double.Parse(item2);

            string item3 = this.local_class.p_fieldvalue("select sum(tuikuan_jine) as xiaofei_jine from t_quzou_yiwu"
                                                      + "  where id in(select min(id) from t_quzou_yiwu "
                                                      + "  where tuikuan_shijian between #" + starttime.ToString() + "# and #" + endtime.ToString() + "# "
                                                       +" and tuikuan_fangshi='票单号' "
                                                      + "  and (fukuan_fangshi='储值卡付款'  or fukuan_fangshi='储值卡后付款')"
                                                      + "  group by piaodanhao)  ", "t_quzou_yiwu", "xiaofei_jine");
            if (item3 == null || item3 == "") item3 = "0";


            string item4 = this.local_class.p_fieldvalue("select sum(tuikuan_jine) as xiaofei_jine from t_quzou_yiwu "
                                                       + "  where tuikuan_shijian between #" + starttime.ToString() + "# and #" + endtime.ToString() + "# and tuikuan_fangshi='条码号'"
                                                       + " and (fukuan_fangshi='储值卡付款'  or fukuan_fangshi='储值卡后付款' )"
                                                       , "t_quzou_yiwu", "xiaofei_jine");
            if (item4 == null || item4 == "") item4 = "0";
            if (item3 == null || item3 == "") item3 = "0";
            if (item4 == null || item4 == "") item4 = "0";

            // The same split as the cash refund, for tickets paid by stored-value card in advance
            // or afterwards.
            double chuzhitikuan = double.Parse(item3) + double.Parse(item4);

            // tuikuan is subtracted from yingyee, while only xianjintuikuan is subtracted from the
            // cash total.
            double tuikuan = chuzhitikuan + xianjintuikuan;

            // Unpaid amounts are summed from heji_jine of t_xiaofei_jilu. They are stored only in
            // weifukuan and enter neither total.
            weifu = this.local_class.p_fieldvalue("select sum(heji_jine) as xiaofei_jine from t_xiaofei_jilu "
                                                       + "  where xiaofei_shijian between #" + starttime.ToString() + "#  and #" + endtime.ToString() + "#  "
                                                       + "   and (fukuan_fangshi='储值卡未付款'  or fukuan_fangshi='现金未付款')"
                                                       , "t_xiaofei_jilu", "xiaofei_jine");
            if (weifu == null || weifu == "") weifu = "0";


            // chuzhi is everything paid by stored-value card at drop-off or pickup. It goes into
            // the chuzhika field.
            double chuzhi = double.Parse(shouyi_chuzhika) + double.Parse(quyi_chuzhika);

            qita = chuzhi.ToString();


            // These two queries sum t_xiaofei_jilu rows with yiwujianshu=0, one for 现金付款 and one
            // for 储值卡付款. Their sum, qitatuikuan, is added to yingyee and stored as qita, and the
            // cash part alone goes into the cash total.
            string tikuan_xianjin = this.local_class.p_fieldvalue("select  sum(xiaofei_jine)as xiaofei_jine  from t_xiaofei_jilu "
                                                     + "  "
                                                    + " where  yiwujianshu=0 and  ( fukuan_fangshi='现金付款') and " +
                                                  "  xiaofei_shijian between #" + starttime.ToString() + "# and #" + endtime.ToString() + "#  "
                                                    , "t_xiaofei_jilu", "xiaofei_jine");
            if (tikuan_xianjin == null || tikuan_xianjin == "") tikuan_xianjin = "0";

            string tikuan_chuzhi = this.local_class.p_fieldvalue("select  sum(xiaofei_jine)as xiaofei_jine  from t_xiaofei_jilu "
                                                      + "  "
                                                      + " where  yiwujianshu=0 and  ( fukuan_fangshi='储值卡付款') and " +
                                                  "  xiaofei_shijian between #" + starttime.ToString() + "# and #" + endtime.ToString() + "#  "
                                                   , "t_xiaofei_jilu", "xiaofei_jine");
            if (tikuan_chuzhi == null || tikuan_chuzhi == "") tikuan_chuzhi = "0";

            double qitatuikuan = double.Parse(tikuan_chuzhi) + double.Parse(tikuan_xianjin);


            // The start and end of the day bound this query. The same holds for
            // qitachujin below.
            string qitarujin = this.local_class.p_fieldvalue("select sum(shouru_jine) as shouru_jine from "
                                                 + "  t_diannei_shouru where jilu_shijian between #" + starttime.ToString() + "# and #" + endtime.ToString() + "#",
                                                  "t_diannei_shouru", "shouru_jine");
            if (qitarujin == null || qitarujin == "") qitarujin = "0";
            string qitachujin = this.local_class.p_fieldvalue("select sum(zhichu_jine) as zhichu_jine from "
                                                 + "  t_diannei_zhichu where jilu_shijian between #" + starttime.ToString() + "# and #" + endtime.ToString() + "#",
                                                  "t_diannei_zhichu", "zhichu_jine");
            if (qitachujin == null || qitachujin == "") qitachujin = "0";

            string piaodan1 = this.local_class.p_fieldvalue("select count(*) as piaodancount from "
                                                      + "  (select * from t_quzou_yiwu where " +
                                                     "  id in (select  min(id) from t_quzou_yiwu where " +
                                                     "  shouyi_shijian between #" + starttime.ToString() + "#  and #" + endtime.ToString() + "#  group by piaodanhao)  "
                                                      + "  )", "t_quzou_yiwu", "piaodancount");

            string piaodan2 = this.local_class.p_fieldvalue("select count(*) as piaodancount from "
                                                       + "  (select * from t_quzou_yiwu where " +
                                                      "  id in (select  min(id) from t_quzou_yiwu where " +
                                                      "  quzou_shijian between #" + starttime.ToString() + "#  and #" + endtime.ToString() + "#  group by piaodanhao)  "
                                                       + "  )", "t_quzou_yiwu", "piaodancount");

            string piaodan3 = this.local_class.p_fieldvalue("select count(*) as piaodancount from "
                                                      + "  (select * from t_quzou_yiwu where " +
                                                     "  id in (select  min(id) from t_quzou_yiwu where " +
                                                     "  fanxi_shijian between #" + starttime.ToString() + "#  and #" + endtime.ToString() + "#  group by piaodanhao)  "
                                                      + "  )", "t_quzou_yiwu", "piaodancount");

            string piaodan4 = this.local_class.p_fieldvalue("select count(*) as piaodancount from "
                                                     + "  (select * from t_quzou_yiwu where " +
                                                    "  id in (select  min(id) from t_quzou_yiwu where " +
                                                    "  tuikuan_shijian between #" + starttime.ToString() + "#  and #" + endtime.ToString() + "#  group by piaodanhao)  "
                                                     + "  )", "t_quzou_yiwu", "piaodancount");

            if (piaodan1 == "") piaodan1 = "0";
            if (piaodan2 == "") piaodan2 = "0";
            if (piaodan3 == "") piaodan3 = "0";
            if (piaodan4 == "") piaodan4 = "0";

            double piaodanzongji = double.Parse(piaodan1) + double.Parse(piaodan2) + double.Parse(piaodan3) + double.Parse(piaodan4);

            string yiwujianshu1 = this.local_class.p_fieldvalue("select sum(yiwujianshu) as piaodancount from "
                                                     + "  t_quzou_yiwu where " +
                                                    "  shouyi_shijian between #" + starttime.ToString() + "#  and #" + endtime.ToString() + "#  "
                                                     , "t_quzou_yiwu", "piaodancount");
            string yiwujianshu2 = this.local_class.p_fieldvalue("select sum(yiwujianshu) as piaodancount from "
                                                    + "  t_quzou_yiwu where " +
                                                   "  quzou_shijian between #" + starttime.ToString() + "#  and #" + endtime.ToString() + "#  "
                                                    , "t_quzou_yiwu", "piaodancount");
            string yiwujianshu3 = this.local_class.p_fieldvalue("select sum(yiwujianshu) as piaodancount from "
                                                     + "  t_quzou_yiwu where " +
                                                    "  fanxi_shijian between #" + starttime.ToString() + "#  and #" + endtime.ToString() + "#  "
                                                     , "t_quzou_yiwu", "piaodancount");
            string yiwujianshu4 = this.local_class.p_fieldvalue("select sum(yiwujianshu) as piaodancount from "
                                                    + "  t_quzou_yiwu where " +
                                                   "  tuikuan_shijian between #" + starttime.ToString() + "#  and #" + endtime.ToString() + "#  "
                                                    , "t_quzou_yiwu", "piaodancount");

            if (yiwujianshu1 == "") yiwujianshu1 = "0";
            if (yiwujianshu2 == "") yiwujianshu2 = "0";
            if (yiwujianshu3 == "") yiwujianshu3 = "0";
            if (yiwujianshu4 == "") yiwujianshu4 = "0";

            double yiwuzongji = double.Parse(yiwujianshu1) + double.Parse(yiwujianshu2) + double.Parse(yiwujianshu3) + double.Parse(yiwujianshu4);

            //营业合计
            double shouru = double.Parse(shouyi) + double.Parse(quyi) + qitatuikuan + double.Parse(chongzhika) +
                double.Parse(banka) + double.Parse(buka) - double.Parse(tuika) - tuikuan + double.Parse(qitarujin) - double.Parse(qitachujin);

            //合计现金
            double shouru_xianjin = double.Parse(shouyi_xianjin) + double.Parse(quyi_xianjin) + double.Parse(tikuan_xianjin) + double.Parse(chongzhika_xianjin) +
                double.Parse(banka_xianjin) + double.Parse(buka) - double.Parse(tuika) - xianjintuikuan + double.Parse(qitarujin) - double.Parse(qitachujin);

            // The model is filled field by field from the values above. Names that differ between
            // local and field, such as qita, tuikuanjine and yingyee, are matched only in this
            // block.
            Maticsoft.Model.t_Dianbill dianbillmode = new Maticsoft.Model.t_Dianbill();

            int _banka_xianjin = 0;
            int _banka_yinlian = 0;
            int _chongzhi_xianjin = 0;
            int _chongzhi_yinlian = 0;

            dianbillmode.bankajine = double.Parse(banka);
            // These amounts go into int fields rounded to whole yuan; a value that does not parse
            // leaves the field at 0, and no exception is thrown.
            _banka_xianjin = local_class.ParseAmount(banka_xianjin);
            _banka_yinlian = local_class.ParseAmount(banka_ponit);
            _chongzhi_xianjin = local_class.ParseAmount(chongzhika_xianjin);
            _chongzhi_yinlian = local_class.ParseAmount(chongzhika_ponit);

            // The int fields here take the ParseAmount results, while most other amounts keep the
            // double values from double.Parse.
            dianbillmode.BanKaXianJin = _banka_xianjin;

            dianbillmode.BanKaYinLian = _banka_yinlian;

            // BillTime, jiezhang_scshijian and jiezhang_shijian all get the normalized midnight of
            // the billed day, not the current time.
            dianbillmode.BillTime = starttime;

            dianbillmode.bukajine = double.Parse(buka);

            dianbillmode.chongzhijine = double.Parse(chongzhika);

            dianbillmode.ChongZhiXianJin = _chongzhi_xianjin;

            dianbillmode.ChongZhiYinLian = _chongzhi_yinlian;

            dianbillmode.chuzhika = chuzhi;

            // The shop fields and the cashier name are read from static values at call time. If
            // they have not been set, the bill carries whatever they hold, null included.
            dianbillmode.dianma = Comment.VelrovexDianma;

            dianbillmode.dianming = Frm_Main.dianming;

            dianbillmode.diannei_shouru = double.Parse(qitarujin);

            dianbillmode.diannei_zhichu = double.Parse(qitachujin);

            // jiezhang_id is left empty here, so any identifier has to be assigned by whatever
            // code stores the bill.
            dianbillmode.jiezhang_id = "";

            dianbillmode.jiezhang_scshijian = starttime;

            dianbillmode.jiezhang_shijian = starttime;

            dianbillmode.jiezhangyuan = Frm_Main.yuangong_name;

            dianbillmode.luming = Frm_Main.luming;

            dianbillmode.qita = qitatuikuan;

            dianbillmode.qita_chuzhi = double.Parse(tikuan_chuzhi);

            dianbillmode.qita_xianjin = double.Parse(tikuan_xianjin);

            dianbillmode.quyi = double.Parse(quyi);

            dianbillmode.quyi_chuzhika = double.Parse(quyi_chuzhika);

            dianbillmode.quyi_xianjin = double.Parse(quyi_xianjin);


            int _QuYiQuan = 0;
            int _QuYiYinLian = 0;
            int _ShouyiYinLian = 0;
            int _ShouyiYinQuan = 0;

            // These use the same ParseAmount conversion as the card and recharge splits above.
            // Note the pairing: the YinLianMoney sum in shouyi_yingquan feeds ShouyiYinLian, and
            // the QuanMoney sum in shouyi_yinquan feeds ShouyiYinQuan.
            _QuYiQuan = local_class.ParseAmount(quyi_yinquan);
            _QuYiYinLian = local_class.ParseAmount(quyi_yinlian);
            _ShouyiYinLian = local_class.ParseAmount(shouyi_yingquan);
            _ShouyiYinQuan = local_class.ParseAmount(shouyi_yinquan);

            dianbillmode.QuYiQuan = _QuYiQuan;

            dianbillmode.QuYiYinLian = _QuYiYinLian;

            // Remark holds the billed day as "yyyy-MM-dd", and Shuoming marks the bill as "自动".
            dianbillmode.Remark = starttime.ToString("yyyy-MM-dd");

            dianbillmode.shouyi = double.Parse(shouyi);

            dianbillmode.shouyi_chuzhika = double.Parse(shouyi_chuzhika);

            dianbillmode.shouyi_xianjin = double.Parse(shouyi_xianjin);

            dianbillmode.ShouyiYinLian = _ShouyiYinLian;

            dianbillmode.ShouyiYinQuan = _ShouyiYinQuan;

            dianbillmode.Shuoming = "自动";

            dianbillmode.tuikajine = double.Parse(tuika);

            dianbillmode.tuikuan_chuzhi = chuzhitikuan;

            dianbillmode.tuikuan_xianjin = xianjintuikuan;

            // tuikuanjine equals tuikuan_chuzhi plus tuikuan_xianjin, because both come from the
            // same two refund totals.
            dianbillmode.tuikuanjine = tuikuan;

            dianbillmode.weifukuan = double.Parse(weifu);

            // xianjin_zonge and yingyee hold the two totals computed above, the cash total and the
            // overall total.
            dianbillmode.xianjin_zonge = shouru_xianjin;

            dianbillmode.yingyee = shouru;

            // The caller receives a model whose numeric fields are all set, with 0 for every
            // category that had no records on that day.
            return dianbillmode;

        }

        #endregion

        #endregion

    }
}
