/*
 * Computes a settlement summary of the store's takings since the previous closing and saves it as
 * a new closing record, all during form load. LoadData takes the end time of the closing with the
 * highest id as the start of the period and the current time as its end, and writes both to
 * labels. Load_XiaoFei runs sum queries over that range and formats each total with geshihua. It
 * appends each total to a fixed node of tree_zhangmu, adds optional child nodes only for non-zero
 * amounts, and writes the grand and cash totals to labels. jiezhang then reads every amount back
 * out of the node texts with chulitext, inserts them with the period bounds and three Frm_Main
 * values into t_jiezhangdan, and closes the form. The tree text is the only hand-off between
 * computing and saving, so both methods must agree on node names, positions and the text format.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.OleDb;
using System.Management;
using Valnoria;

namespace 洗衣收银软件普及版.店内管理
{
    public partial class FrmJieZhangFuWu : Form
    {
        /// <summary>
        /// Shared helper used by both halves of the form: p_fieldvalue is given each sum query with
        /// a table name and a field name and returns the result as a string, and p_exen is given
        /// the final insert.
        /// </summary>
        local_class local_class = new local_class();
        public FrmJieZhangFuWu()
        {
            // Must run before Load, because it builds tree_zhangmu with the named and indexed
            // nodes that Load_XiaoFei appends to and jiezhang reads back.
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: LoadData fills the tree and the labels that jiezhang then parses and
        /// saves.
        /// </summary>
        private void FrmJieZhangFuWu_Load(object sender, EventArgs e)
        {
            // Both steps run inside Load, so a closing record is written every time the form is
            // shown, with no user action in between.
            LoadData();
            jiezhang();
        }
        /// <summary>
        /// Sets the two period bounds on labels before Load_XiaoFei runs, because every query there
        /// reads them back from lab_shangcijiezhang and lab_bencijiezhang rather than from
        /// variables.
        /// </summary>
        private void LoadData()
        {
            // The newest closing is the one with the highest id, not the latest time. Its end time
            // becomes the start of this period.
            string jiezhang_shijian = local_class.p_fieldvalue("select jiezhang_shijian  from t_jiezhangdan where id=(select max(id) from t_jiezhangdan )", "t_jiezhangdan", "jiezhang_shijian");
            // With no earlier closing, a fixed early date is used so the first closing covers all
            // records.
            if (jiezhang_shijian == null || jiezhang_shijian == "") jiezhang_shijian = "2010-01-01 12:00:52";
            // This text goes unchanged between #...# delimiters in later queries and is saved as
            // jiezhang_scshijian. Its format must therefore be one the database reads as a date.
            lab_shangcijiezhang.Text = jiezhang_shijian;
            // The end bound is captured once as text. Every query and the saved record use this
            // same string, so the start and end times stored always match what was summed.
            lab_bencijiezhang.Text = DateTime.Now.ToString();
            Load_XiaoFei();
        }
        /// <summary>
        /// 判断金额是不是真实存在
        /// </summary>
        private bool Jupa0(string value)
        {
            // Blank text means the sum query matched no rows, so no child node is added for it.
            if (value == null || value.Trim() == "")
            {
                return false;
            }
            else if (double.Parse(value.Trim()) == 0)
            {
                // Zero counts the same as missing, so zero-value payment children are left out of
                // the tree. For example, "0.00" returns false and "12.5" returns true. Text that
                // is not a number makes double.Parse throw.
                return false;
            }
            return true;
        }
        /// <summary>
        /// 消费、退款等账目明细加载
        /// </summary>
        private void Load_XiaoFei()
        {
            // Each total is kept as text so it can be passed straight to geshihua. Every numeric
            // step parses it again with double.Parse.
            string xj_shouyi, xj_quyi, qita_xianjin, qita_chuzhika, qita_quyi, tuika, qita_huiyuan, shouru, zhichu;
            string cz_shouyi = string.Empty;
            string cz_quyi = string.Empty;

            //现金收银
            xj_shouyi = local_class.p_fieldvalue("select sum(t_quzou_yiwu.xiaofei_jine) as xiaofei_jine from v_quzou_yiwu where id in (select  min(id) from v_quzou_yiwu where  xiaofei_shijian between #" + lab_shangcijiezhang.Text.Trim() + "# and #" + lab_bencijiezhang.Text.Trim() + "#   and (fukuan_fangshi='现金付款' or fukuan_fangshi='储值卡付款') group by piaodanhao  )", "v_quzou_yiwu", "xiaofei_jine");
            // The inner query keeps only the lowest id for each piaodanhao, so a ticket stored as
            // several rows adds one row's xiaofei_jine. If three rows of one ticket each carry 40,
            // the sum gains 40, not 120. BETWEEN includes both bounds. A SUM over no rows gives no
            // value, which is treated as null or empty and set to "0" here and after every query
            // below, so later double.Parse calls succeed.
            if (xj_shouyi == null || xj_shouyi == "") xj_shouyi = "0";
            // The cash, UnionPay and voucher parts come only from '现金付款' rows, while xj_shouyi
            // also includes '储值卡付款'. The children therefore do not have to add up to the parent.
            string xj_shouyiXianjin = local_class.p_fieldvalue("select sum(t_quzou_yiwu.XianJinMoney) as xiaofei_jine from v_quzou_yiwu where id in (select  min(id) from v_quzou_yiwu where  xiaofei_shijian between #" + lab_shangcijiezhang.Text.Trim() + "# and #" + lab_bencijiezhang.Text.Trim() + "#   and fukuan_fangshi='现金付款' group by piaodanhao  ) ", "v_quzou_yiwu", "xiaofei_jine");
            if (xj_shouyiXianjin == null || xj_shouyiXianjin == "") xj_shouyiXianjin = "0";
            // The cash, UnionPay and voucher parts read the XianJinMoney, YinLianMoney and
            // QuanMoney columns of the same per-ticket rows. Only the cash part enters the cash
            // total, and the other two appear only as optional tree children.
            string xj_shouyiyinlian = local_class.p_fieldvalue("select sum(t_quzou_yiwu.YinLianMoney) as xiaofei_jine from v_quzou_yiwu where id in (select  min(id) from v_quzou_yiwu where  xiaofei_shijian between #" + lab_shangcijiezhang.Text.Trim() + "# and #" + lab_bencijiezhang.Text.Trim() + "#   and fukuan_fangshi='现金付款' group by piaodanhao  ) ", "v_quzou_yiwu", "xiaofei_jine");
            if (xj_shouyiyinlian == null || xj_shouyiyinlian == "") xj_shouyiyinlian = "0";
            string xj_shouyiquan = local_class.p_fieldvalue("select sum(t_quzou_yiwu.QuanMoney) as xiaofei_jine from v_quzou_yiwu where id in (select  min(id) from v_quzou_yiwu where  xiaofei_shijian between #" + lab_shangcijiezhang.Text.Trim() + "# and #" + lab_bencijiezhang.Text.Trim() + "#   and fukuan_fangshi='现金付款' group by piaodanhao  ) ", "v_quzou_yiwu", "xiaofei_jine");
            if (xj_shouyiquan == null || xj_shouyiquan == "") xj_shouyiquan = "0";
            //储值卡收银
            cz_shouyi = local_class.p_fieldvalue("select sum(t_quzou_yiwu.xiaofei_jine) as xiaofei_jine from v_quzou_yiwu where id in (select  min(id) from v_quzou_yiwu where  xiaofei_shijian between #" + lab_shangcijiezhang.Text.Trim() + "# and #" + lab_bencijiezhang.Text.Trim() + "#    and fukuan_fangshi='储值卡付款' group by piaodanhao  ) ", "v_quzou_yiwu", "xiaofei_jine");
            // cz_shouyi covers only '储值卡付款' rows. It is already inside xj_shouyi, and it is also
            // shown on its own under Nodes[1] of shouyi and folded into qita_huiyuan.
            if (cz_shouyi == null || cz_shouyi == "") cz_shouyi = "0";

            //现金后付款取衣
            xj_quyi = local_class.p_fieldvalue("select sum(t_quzou_yiwu.xiaofei_jine) as xiaofei_jine from v_quzou_yiwu where id in (select  min(id) from v_quzou_yiwu where  xiaofei_shijian between #" + lab_shangcijiezhang.Text.Trim() + "# and #" + lab_bencijiezhang.Text.Trim() + "#    and (fukuan_fangshi='现金后付款' or fukuan_fangshi='储值卡后付款') group by piaodanhao  ) ", "v_quzou_yiwu", "xiaofei_jine");
            // This follows the same per-ticket pattern as xj_shouyi, but over the two methods
            // '现金后付款' and '储值卡后付款'. The part sums that follow take only '现金后付款' rows.
            if (xj_quyi == null || xj_quyi == "") xj_quyi = "0";
            string xj_quyiXianjin = local_class.p_fieldvalue("select sum(t_quzou_yiwu.XianJinMoney) as xiaofei_jine from v_quzou_yiwu where id in (select  min(id) from v_quzou_yiwu where  xiaofei_shijian between #" + lab_shangcijiezhang.Text.Trim() + "# and #" + lab_bencijiezhang.Text.Trim() + "#    and fukuan_fangshi='现金后付款' group by piaodanhao) ", "v_quzou_yiwu", "xiaofei_jine");
            if (xj_quyiXianjin == null || xj_quyiXianjin == "") xj_quyiXianjin = "0";
            string xj_quyiyinlian = local_class.p_fieldvalue("select sum(t_quzou_yiwu.YinLianMoney) as xiaofei_jine from v_quzou_yiwu where id in (select  min(id) from v_quzou_yiwu where  xiaofei_shijian between #" + lab_shangcijiezhang.Text.Trim() + "# and #" + lab_bencijiezhang.Text.Trim() + "#    and fukuan_fangshi='现金后付款' group by piaodanhao) ", "v_quzou_yiwu", "xiaofei_jine");
            if (xj_quyiyinlian == null || xj_quyiyinlian == "") xj_quyiyinlian = "0";
            string xj_quyiquan = local_class.p_fieldvalue("select sum(t_quzou_yiwu.QuanMoney) as xiaofei_jine from v_quzou_yiwu where id in (select  min(id) from v_quzou_yiwu where  xiaofei_shijian between #" + lab_shangcijiezhang.Text.Trim() + "# and #" + lab_bencijiezhang.Text.Trim() + "#    and fukuan_fangshi='现金后付款' group by piaodanhao) ", "v_quzou_yiwu", "xiaofei_jine");
            if (xj_quyiquan == null || xj_quyiquan == "") xj_quyiquan = "0";


            //储值卡后付款取衣
            cz_quyi = local_class.p_fieldvalue("select sum(t_quzou_yiwu.xiaofei_jine) as xiaofei_jine from v_quzou_yiwu where id in (select  min(id) from v_quzou_yiwu where  xiaofei_shijian between #" + lab_shangcijiezhang.Text.Trim() + "# and #" + lab_bencijiezhang.Text.Trim() + "#    and fukuan_fangshi='储值卡后付款' group by piaodanhao )", "v_quzou_yiwu", "xiaofei_jine");
            // cz_quyi is shown under Nodes[1] of quyi and added to qita_huiyuan. It is not added
            // to either total on its own, because xj_quyi already contains it.
            if (cz_quyi == null || cz_quyi == "") cz_quyi = "0";

            //办卡
            qita_xianjin = local_class.p_fieldvalue("select sum(banka_jine)as xiaofei_jine from v_banka where faka_shijian between #" + lab_shangcijiezhang.Text.Trim() + "# and #" + lab_bencijiezhang.Text.Trim() + "#  ", "t_huiyuan_faka", "xiaofei_jine");
            // Card-issue sums have no per-ticket step: every row with faka_shijian in range
            // counts. The total reads banka_jine from v_banka, while the cash and UnionPay parts
            // read t_banka.
            if (qita_xianjin == null || qita_xianjin == "") qita_xianjin = "0";
            string qita_xianjins = local_class.p_fieldvalue("select sum(XianJinMoney) as xiaofei_jine from t_banka where faka_shijian between #" + lab_shangcijiezhang.Text.Trim() + "# and #" + lab_bencijiezhang.Text.Trim() + "#  ", "t_huiyuan_faka", "xiaofei_jine");
            if (qita_xianjins == null || qita_xianjins == "") qita_xianjins = "0";
            string YinLian_BanKaMoney = local_class.p_fieldvalue("select sum(YinLianMoney)as xiaofei_jine from t_banka where faka_shijian between #" + lab_shangcijiezhang.Text.Trim() + "# and #" + lab_bencijiezhang.Text.Trim() + "#  ", "t_huiyuan_faka", "xiaofei_jine");
            if (YinLian_BanKaMoney == null || YinLian_BanKaMoney == "") YinLian_BanKaMoney = "0";

            //充值
            qita_chuzhika = local_class.p_fieldvalue("select sum(chongzhi_shishou) as xiaofei_jine from v_xuka where chongzhishijian between #" + lab_shangcijiezhang.Text.Trim() + "# and #" + lab_bencijiezhang.Text.Trim() + "#  ", "v_xuka", "xiaofei_jine");
            // Top-ups follow the same split. The total is chongzhi_shishou from v_xuka, filtered
            // on chongzhishijian, and the cash and UnionPay parts come from t_xuka, filtered on
            // chongzhi_shijian.
            if (qita_chuzhika == null || qita_chuzhika == "") qita_chuzhika = "0";
            string qita_chuzhikaxian = local_class.p_fieldvalue("select sum(XianJinMoney) as xiaofei_jine from t_xuka where chongzhi_shijian between #" + lab_shangcijiezhang.Text.Trim() + "# and #" + lab_bencijiezhang.Text.Trim() + "#  ", "t_xuka", "xiaofei_jine");
            if (qita_chuzhikaxian == null || qita_chuzhikaxian == "") qita_chuzhikaxian = "0";
            string YinLian_ChongZhiMoney = local_class.p_fieldvalue("select sum(YinLianMoney) as xiaofei_jine from t_xuka where chongzhi_shijian between #" + lab_shangcijiezhang.Text.Trim() + "# and #" + lab_bencijiezhang.Text.Trim() + "#  ", "t_xuka", "xiaofei_jine");
            if (YinLian_ChongZhiMoney == null || YinLian_ChongZhiMoney == "") YinLian_ChongZhiMoney = "0";

            //补卡
            qita_quyi = local_class.p_fieldvalue("select sum(buka_jine) as xiaofei_jine from t_buka where buka_shijian between #" + lab_shangcijiezhang.Text.Trim() + "# and #" + lab_bencijiezhang.Text.Trim() + "#    ", "t_buka", "xiaofei_jine");
            // The buka sum is not split by payment method, so it has no child nodes in the tree.
            if (qita_quyi == null || qita_quyi == "") qita_quyi = "0";

            //会员退卡
            tuika = local_class.p_fieldvalue("select sum(tuika_jine) as xiaofei_jine from t_huiyuan_huishou where huishou_shijian between #" + lab_shangcijiezhang.Text.Trim() + "# and #" + lab_bencijiezhang.Text.Trim() + "# ", "t_huiyuan_huishou", "xiaofei_jine");
            // tuika is subtracted from both the grand total and the cash total.
            if (tuika == null || tuika == "") tuika = "0";

            //衣物退款
            string jiluxianjin = local_class.p_fieldvalue("select sum(tuikuan_jine) as xiaofei_jine from t_quzou_yiwu where  id in(select min(id) from t_quzou_yiwu   where tuikuan_shijian between #" + lab_shangcijiezhang.Text.Trim() + "# and #" + lab_bencijiezhang.Text.Trim() + "# and tuikuan_fangshi='票单号'  and (fukuan_fangshi='现金后付款' or fukuan_fangshi='现金付款')  group by piaodanhao) ", "t_quzou_yiwu", "xiaofei_jine");
            // Refunds are dated by tuikuan_shijian, so a refund counts in the period when it was
            // made, not when the order was placed. Refunds by '票单号' go through the min(id)
            // subquery and count once per ticket. Refunds by '条码号' sum every matching row. With
            // three rows of 20, a ticket refund adds 20, while three barcode refunds add 60.
            if (jiluxianjin == null || jiluxianjin == "") jiluxianjin = "0";
            string jilutiaoma = local_class.p_fieldvalue("select sum(tuikuan_jine) as xiaofei_jine from t_quzou_yiwu where tuikuan_shijian between #" + lab_shangcijiezhang.Text.Trim() + "# and #" + lab_bencijiezhang.Text.Trim() + "# and tuikuan_fangshi='条码号' and (fukuan_fangshi='现金后付款' or fukuan_fangshi='现金付款')", "t_quzou_yiwu", "xiaofei_jine");
            if (jilutiaoma == null || jilutiaoma == "") jilutiaoma = "0";
            if (jiluxianjin == null || jiluxianjin == "") jiluxianjin = "0";
            if (jilutiaoma == null || jilutiaoma == "") jilutiaoma = "0";
            // This is the cash-paid refund total. Using the example above, 20 + 60 = 80.
            double xj_tuikuan_jine = double.Parse(jiluxianjin) + double.Parse(jilutiaoma);

            string jilucz = local_class.p_fieldvalue("select sum(tuikuan_jine) as xiaofei_jine from t_quzou_yiwu where  id in(select min(id) from t_quzou_yiwu   where tuikuan_shijian between #" + lab_shangcijiezhang.Text.Trim() + "# and #" + lab_bencijiezhang.Text.Trim() + "# and tuikuan_fangshi='票单号'  and (fukuan_fangshi='储值卡付款'  or fukuan_fangshi='储值卡后付款')  group by piaodanhao) ", "t_quzou_yiwu", "xiaofei_jine");
            if (jilucz == null || jilucz == "") jilucz = "0";
            string jilutiaomacz = local_class.p_fieldvalue("select sum(tuikuan_jine) as xiaofei_jine from t_quzou_yiwu where tuikuan_shijian between #" + lab_shangcijiezhang.Text.Trim() + "# and #" + lab_bencijiezhang.Text.Trim() + "# and tuikuan_fangshi='条码号' and (fukuan_fangshi='储值卡付款'  or fukuan_fangshi='储值卡后付款' ) ", "t_quzou_yiwu", "xiaofei_jine");
            if (jilutiaomacz == null || jilutiaomacz == "") jilutiaomacz = "0";
            if (jilucz == null || jilucz == "") jilucz = "0";
            if (jilutiaomacz == null || jilutiaomacz == "") jilutiaomacz = "0";
            // The card-paid refund total uses the same two-mode split as the cash one, over
            // '储值卡付款' and '储值卡后付款' rows.
            double cz_tuikuan_jine = double.Parse(jilucz) + double.Parse(jilutiaomacz);

            // Total refund is cash refunds plus card refunds. For example, 30 + 20 = 50 is shown
            // under tuikuan, and only the 30 is taken out of the cash total.
            double tuikuan_jine = cz_tuikuan_jine + xj_tuikuan_jine;


            //wei fukuan ji lu
            string weifukuans = local_class.p_fieldvalue("select sum(heji_jine) as xiaofei_jine from t_xiaofei_jilu where xiaofei_shijian between #" + lab_shangcijiezhang.Text.Trim() + "# and #" + lab_bencijiezhang.Text.Trim() + "# and (fukuan_fangshi='储值卡未付款'  or fukuan_fangshi='现金未付款')", "t_xiaofei_jilu", "xiaofei_jine");
            // Unpaid records sum heji_jine rather than xiaofei_jine, with no per-ticket step. They
            // enter the grand total but not the cash total. qita_huiyuan below is cz_shouyi +
            // cz_quyi, for example 30 + 15 = 45. It is shown and saved but enters neither total.
            if (weifukuans == null || weifukuans == "") weifukuans = "0";
            //储值卡收衣 + 储值卡取衣
            qita_huiyuan = (double.Parse(cz_shouyi) + double.Parse(cz_quyi)).ToString();

            // yiwujianshu=0 selects records with no garment count. These are kept apart from the
            // pickup and drop-off sums.
            string dianneixiaofeixian = local_class.p_fieldvalue("select  sum(xiaofei_jine)as xiaofei_jine from t_xiaofei_jilu where  yiwujianshu=0 and  ( fukuan_fangshi='现金付款') and   xiaofei_shijian between #" + lab_shangcijiezhang.Text.Trim() + "# and #" + lab_bencijiezhang.Text.Trim() + "# ", "t_xiaofei_jilu", "xiaofei_jine");
            if (dianneixiaofeixian == null || dianneixiaofeixian == "") dianneixiaofeixian = "0";
            string dianneixiaofeichuzhika = local_class.p_fieldvalue("select  sum(xiaofei_jine)as xiaofei_jine from t_xiaofei_jilu where  yiwujianshu=0 and  ( fukuan_fangshi='储值卡付款') and   xiaofei_shijian between #" + lab_shangcijiezhang.Text.Trim() + "# and #" + lab_bencijiezhang.Text.Trim() + "# ", "t_xiaofei_jilu", "xiaofei_jine");
            if (dianneixiaofeichuzhika == null || dianneixiaofeichuzhika == "") dianneixiaofeichuzhika = "0";

            // In-store spending is the card part plus the cash part, for example 8 + 12 = 20. Only
            // the 12 enters the cash total.
            double dianneixiaofei = double.Parse(dianneixiaofeichuzhika) + double.Parse(dianneixiaofeixian);//店内消费

            // Income and costs use only a lower bound with >, unlike the between ranges above.
            // Entries made after lab_bencijiezhang but before this query runs are still included.
            shouru = local_class.p_fieldvalue("select sum(shouru_jine) as shouru_jine from  t_diannei_shouru where jilu_shijian>#" + lab_shangcijiezhang.Text.Trim() + "#", "t_diannei_shouru", "shouru_jine");
            if (shouru == null || shouru == "") shouru = "0";
            zhichu = local_class.p_fieldvalue("select sum(zhichu_jine) as zhichu_jine from  t_diannei_zhichu where jilu_shijian>#" + lab_shangcijiezhang.Text.Trim() + "#", "t_diannei_zhichu", "zhichu_jine");
            if (zhichu == null || zhichu == "") zhichu = "0";
            //现金收银
            tree_zhangmu.Nodes["xiaofei"].Nodes["shouyi"].Text += geshihua(xj_shouyi);
            // Nodes[0] and Nodes[1] are fixed children whose existing label text is kept, with the
            // amount appended. That label must not contain "==", because chulitext cuts at the
            // first "==".
            tree_zhangmu.Nodes["xiaofei"].Nodes["shouyi"].Nodes[0].Text += geshihua(xj_shouyiXianjin);
            tree_zhangmu.Nodes["xiaofei"].Nodes["shouyi"].Nodes[1].Text += geshihua(cz_shouyi);
            // Optional children are added after the fixed ones, so indexes 0 and 1 still point at
            // the cash and card nodes. The names "shouyiyinlian" and "shouyiquan" must match the
            // keys jiezhang looks up.
            if (Jupa0(xj_shouyiyinlian))
            {
                TreeNode tree_n = new TreeNode();
                tree_n.Name = "shouyiyinlian";
                tree_n.Text = "银联付款" + geshihua(xj_shouyiyinlian);
                tree_zhangmu.Nodes["xiaofei"].Nodes["shouyi"].Nodes.Add(tree_n);
            }
            if (Jupa0(xj_shouyiquan))
            {
                TreeNode tree_n = new TreeNode();
                tree_n.Name = "shouyiquan";
                tree_n.Text = "券付款" + geshihua(xj_shouyiquan);
                tree_zhangmu.Nodes["xiaofei"].Nodes["shouyi"].Nodes.Add(tree_n);
            }
            //现金后付款取衣
            tree_zhangmu.Nodes["xiaofei"].Nodes["quyi"].Text += geshihua(xj_quyi);
            tree_zhangmu.Nodes["xiaofei"].Nodes["quyi"].Nodes[0].Text += geshihua(xj_quyiXianjin.ToString());
            tree_zhangmu.Nodes["xiaofei"].Nodes["quyi"].Nodes[1].Text += geshihua(cz_quyi);
            // The names "quyiyinlian" and "quyiquan" are the keys jiezhang checks for. A missing
            // node there is recorded as "0".
            if (Jupa0(xj_quyiyinlian))
            {
                TreeNode tree_n = new TreeNode();
                tree_n.Name = "quyiyinlian";
                tree_n.Text = "银联付款" + geshihua(xj_quyiyinlian);
                tree_zhangmu.Nodes["xiaofei"].Nodes["quyi"].Nodes.Add(tree_n);
            }
            if (Jupa0(xj_quyiquan))
            {
                TreeNode tree_n = new TreeNode();
                tree_n.Name = "quyiquan";
                tree_n.Text = "券付款" + geshihua(xj_quyiquan);
                tree_zhangmu.Nodes["xiaofei"].Nodes["quyi"].Nodes.Add(tree_n);
            }
            //办卡
            tree_zhangmu.Nodes["xiaofei"].Nodes["banka"].Text += geshihua(qita_xianjin);
            // The two card-issue parts are found only by name in jiezhang ("bankaxianjin",
            // "bankayinlian"). A zero part adds no node and is saved as "0".
            if (Jupa0(qita_xianjins))
            {
                TreeNode tree_n = new TreeNode();
                tree_n.Name = "bankaxianjin";
                tree_n.Text = "现金付款" + geshihua(qita_xianjins);
                tree_zhangmu.Nodes["xiaofei"].Nodes["banka"].Nodes.Add(tree_n);
            }
            if (Jupa0(YinLian_BanKaMoney))
            {
                TreeNode tree_n = new TreeNode();
                tree_n.Name = "bankayinlian";
                tree_n.Text = "银联付款" + geshihua(YinLian_BanKaMoney);
                tree_zhangmu.Nodes["xiaofei"].Nodes["banka"].Nodes.Add(tree_n);
            }
            tree_zhangmu.Nodes["xiaofei"].Nodes["buka"].Text += geshihua(qita_quyi);
            tree_zhangmu.Nodes["xiaofei"].Nodes["tuika"].Text += geshihua(tuika);
            //充值
            tree_zhangmu.Nodes["xiaofei"].Nodes["chongzhi"].Text += geshihua(qita_chuzhika);
            
            // Only the banka and chongzhi groups are expanded, after their optional children are
            // added.
            tree_zhangmu.Nodes["xiaofei"].Nodes["banka"].ExpandAll();
            // "chongzhixianjin" and "chongzhiyinlian" are likewise read by name in jiezhang and
            // saved as ChongZhiXianJin and ChongZhiYinLian.
            if (Jupa0(qita_chuzhikaxian))
            {
                TreeNode tree_n = new TreeNode();
                tree_n.Name = "chongzhixianjin";
                tree_n.Text = "现金付款" + geshihua(qita_chuzhikaxian);
                tree_zhangmu.Nodes["xiaofei"].Nodes["chongzhi"].Nodes.Add(tree_n);
            }
            if (Jupa0(YinLian_ChongZhiMoney))
            {
                TreeNode tree_n = new TreeNode();
                tree_n.Name = "chongzhiyinlian";
                tree_n.Text = "银联付款" + geshihua(YinLian_ChongZhiMoney);
                tree_zhangmu.Nodes["xiaofei"].Nodes["chongzhi"].Nodes.Add(tree_n);
            }
            tree_zhangmu.Nodes["xiaofei"].Nodes["chongzhi"].ExpandAll();
            //储值卡洗衣付款
            tree_zhangmu.Nodes["xiaofei"].Nodes["huiyuan"].Text += geshihua(qita_huiyuan);
            //退款
            tree_zhangmu.Nodes["xiaofei"].Nodes["tuikuan"].Text += geshihua(tuikuan_jine.ToString());
            // The refund children are filled here by position but read in jiezhang by the names
            // tn_xianjintuikuan and tn_chuzhikatuikuan, so their order and names must both stay as
            // they are.
            tree_zhangmu.Nodes["xiaofei"].Nodes["tuikuan"].Nodes[0].Text += geshihua(xj_tuikuan_jine.ToString());
            tree_zhangmu.Nodes["xiaofei"].Nodes["tuikuan"].Nodes[1].Text += geshihua(cz_tuikuan_jine.ToString());
            //未付款
            tree_zhangmu.Nodes["xiaofei"].Nodes["weifukuan"].Text += geshihua(weifukuans);
            //店内收入
            tree_zhangmu.Nodes["xiaofei"].Nodes["shouru"].Text += geshihua(shouru);
            tree_zhangmu.Nodes["xiaofei"].Nodes["zhichu"].Text += geshihua(zhichu);
            // The qita children are written here by position (cash first, then card) and read back
            // by the names tn_qitaxianjin and tn_qitachuzhika.
            tree_zhangmu.Nodes["xiaofei"].Nodes["qita"].Text += geshihua(dianneixiaofei.ToString());
            tree_zhangmu.Nodes["xiaofei"].Nodes["qita"].Nodes[0].Text += geshihua(dianneixiaofeixian);
            tree_zhangmu.Nodes["xiaofei"].Nodes["qita"].Nodes[1].Text += geshihua(dianneixiaofeichuzhika);
            // Grand total: the pickup and drop-off totals, in-store spending, unpaid amounts,
            // top-ups, new cards and reissued cards, minus card returns and refunds, plus income,
            // minus costs. For example, 100 + 50 + 0 + 0 + 200 + 0 + 0 - 0 - 50 + 10 - 5 = 305.
            double he_ji_jine = double.Parse(xj_shouyi)
            + double.Parse(xj_quyi)
            + (double)dianneixiaofei
            + double.Parse(weifukuans)
            + double.Parse(qita_chuzhika)
            + double.Parse(qita_xianjin)
            + double.Parse(qita_quyi)
            - double.Parse(tuika)
            - tuikuan_jine
            + double.Parse(shouru)
            - double.Parse(zhichu);
            // The label text is what jiezhang saves as yingyee, so the grand total is stored
            // exactly as double.ToString formats it, for example "305".
            lab_hejijine.Text = he_ji_jine.ToString();
            // Cash total uses only the cash parts of pickup, drop-off, in-store spending, card
            // top-ups and new cards, and subtracts only cash refunds. Reissued cards are still
            // added at their full amounts.
            double xianjin_zong_jine = double.Parse(xj_shouyiXianjin)
               + double.Parse(xj_quyiXianjin)
               + double.Parse(dianneixiaofeixian)
               + double.Parse(qita_chuzhikaxian)
               + double.Parse(qita_xianjins)
               + double.Parse(qita_quyi)
               - double.Parse(tuika)
               - xj_tuikuan_jine
               + double.Parse(shouru)
               - double.Parse(zhichu);
            lab_hejijine.Text = he_ji_jine.ToString();
            // For example, cash parts of 60 + 40 + 12 + 100 + 0 + 0 - 0 - 20 + 10 - 5 give 197.
            // This label is saved unquoted as xianjin_zonge.
            lab_xianjinzonge.Text = xianjin_zong_jine.ToString();
        }

        /// <summary>
        /// Pads the value on the left with spaces up to 10 characters and wraps it as " == value
        /// 元". For example, "12.5" becomes " ==       12.5 元". Values of 10 or more characters get
        /// no padding. A zero such as "0.00" is written as "0". Null or non-numeric text throws.
        /// </summary>
        private string geshihua(string values)
        {
            // The empty check has to come first, because double.Parse("") throws.
            if (values == "") values = "0";
            // Zero is normalised before its length is measured, so every zero pads to nine spaces.
            // Other values keep their own text, so "12.50" stays "12.50".
            if (double.Parse(values) == 0) values = "0";
            string bulv = "";
            int icg = values.Length;
            int iv = 10 - icg;
            for (int i = 0; i < iv; i++)
            {
                bulv += " ";
            }
            // chulitext strips the " == " separator and the " 元" suffix, so changing either format
            // means changing chulitext as well.
            return " == " + bulv + values + " 元";
        }

        /// <summary>
        /// Reverses geshihua on a node's text and returns the bare number string that jiezhang puts
        /// into the insert.
        /// </summary>
        private string chulitext(string text)
        {
            // Splits at the first "==" and drops it and "元", so " ==       12.5 元" gives "12.5". A
            // text with no "==" makes IndexOf return -1 and Substring throw, so every node read by
            // jiezhang must have already had geshihua appended.
            string texts = text.Substring(text.IndexOf("=="));
            // Replace removes every "元" and "==" after the cut, and Trim removes the padding that
            // geshihua added.
            return texts.Replace("元", "").Replace("==", "").Trim();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' Access string literal. Null
        /// becomes an empty string.
        /// </summary>
        private string zhuanyi(string value)
        {
            if (value == null) return "";
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Takes every amount from the tree text and the two total labels rather than recomputing
        /// them, so the saved record matches what the form displays.
        /// </summary>
        private void jiezhang()
        {
            DateTime dt_now = DateTime.Now;
            // Parts are joined without zero padding. For 2024-1-2 3:04:05 this gives "2024123405",
            // so two different times can produce the same string.
            string jilu_shijian = dt_now.Year.ToString() + dt_now.Month.ToString() + dt_now.Day.ToString() + dt_now.Hour.ToString() + dt_now.Minute.ToString() + dt_now.Second.ToString();
            string shou_yi;
            string xj_shouyi;
            string cz_shouyi;
            string qu_yi;
            string xj_quyi;

            string cz_quyi;
            string YinLian_ShouYi = "0";
            string YinLian_QuanShouYi = "0";
            string YinLian_QuYi = "0";
            string YinLian_QuanQuyi = "0";
            string bank_jine;

            // cz_banka holds the cash part of card issues and is saved as BanKaXianJin.
            // cz_chongzhi holds the cash part of top-ups and is saved as ChongZhiXianJin.
            string cz_banka = "0";
            string cz_chongzhi = "0";
            string YinLian_BanKa = "0";
            string YinLian_ChongZhi = "0";

            string buka;
            string tuika;
            string huiyuan;
            string tuikuan;
            string weifukuan;
            string shouru;
            string zhichu;

            string qita_xianjin;


            // These hold the refund and in-store spending children, saved as tuikuan_xianjin,
            // tuikuan_chuzhi, qita_xianjin and qita_chuzhi.
            string xj_tuizhika_xianjin;
            string xj_tuizhika_chuzhika;
            string qita_xianjins;
            string qita_chuzhikas;

            #region // 

            //take xian jin shou yi
            shou_yi = chulitext(tree_zhangmu.Nodes["xiaofei"].Nodes["shouyi"].Text);
            // The fixed children are read by position, so the optional named children added later
            // in Load_XiaoFei never shift them.
            xj_shouyi = chulitext(tree_zhangmu.Nodes["xiaofei"].Nodes["shouyi"].Nodes[0].Text);
            cz_shouyi = chulitext(tree_zhangmu.Nodes["xiaofei"].Nodes["shouyi"].Nodes[1].Text);
            // The UnionPay and voucher children exist only when Load_XiaoFei found a non-zero
            // amount, so a missing node is recorded as "0".
            if (tree_zhangmu.Nodes["xiaofei"].Nodes["shouyi"].Nodes["shouyiyinlian"] != null)
            {
                YinLian_ShouYi = chulitext(tree_zhangmu.Nodes["xiaofei"].Nodes["shouyi"].Nodes["shouyiyinlian"].Text);
            }
            else
            {
                YinLian_ShouYi = "0";
            }
            if (tree_zhangmu.Nodes["xiaofei"].Nodes["shouyi"].Nodes["shouyiquan"] != null)
            {
                YinLian_QuanShouYi = chulitext(tree_zhangmu.Nodes["xiaofei"].Nodes["shouyi"].Nodes["shouyiquan"].Text);
            }
            else
            { YinLian_QuanShouYi = "0"; }

            // xian jin qu yi

            //take
            qu_yi = chulitext(tree_zhangmu.Nodes["xiaofei"].Nodes["quyi"].Text);
            xj_quyi = chulitext(tree_zhangmu.Nodes["xiaofei"].Nodes["quyi"].Nodes[0].Text);
            cz_quyi = chulitext(tree_zhangmu.Nodes["xiaofei"].Nodes["quyi"].Nodes[1].Text);
            if (tree_zhangmu.Nodes["xiaofei"].Nodes["quyi"].Nodes["quyiyinlian"] != null)
            {
                YinLian_QuYi = chulitext(tree_zhangmu.Nodes["xiaofei"].Nodes["quyi"].Nodes["quyiyinlian"].Text);
            }
            else
            { YinLian_QuYi = "0"; }
            if (tree_zhangmu.Nodes["xiaofei"].Nodes["quyi"].Nodes["quyiquan"] != null)
            {
                YinLian_QuanQuyi = chulitext(tree_zhangmu.Nodes["xiaofei"].Nodes["quyi"].Nodes["quyiquan"].Text);
            }
            else
            { YinLian_QuanQuyi = "0"; }
            //bank
            bank_jine = chulitext(tree_zhangmu.Nodes["xiaofei"].Nodes["banka"].Text);
            // Each optional child is read only if Load_XiaoFei created it. Otherwise the default
            // "0" stands.
            if (tree_zhangmu.Nodes["xiaofei"].Nodes["banka"].Nodes["bankaxianjin"] != null)
            {
                cz_banka = chulitext(tree_zhangmu.Nodes["xiaofei"].Nodes["banka"].Nodes["bankaxianjin"].Text);
            }
            else
            {
                cz_banka = "0";
            }
            if (tree_zhangmu.Nodes["xiaofei"].Nodes["banka"].Nodes["bankayinlian"] != null)
            {
                YinLian_BanKa = chulitext(tree_zhangmu.Nodes["xiaofei"].Nodes["banka"].Nodes["bankayinlian"].Text);
            }
            else
            {
                YinLian_BanKa = "0";
            }

            //charge
            string chongzhi_jine = chulitext(tree_zhangmu.Nodes["xiaofei"].Nodes["chongzhi"].Text);
            if (tree_zhangmu.Nodes["xiaofei"].Nodes["chongzhi"].Nodes["chongzhixianjin"] != null)
            {
                cz_chongzhi = chulitext(tree_zhangmu.Nodes["xiaofei"].Nodes["chongzhi"].Nodes["chongzhixianjin"].Text);
            }
            else
            {
                cz_chongzhi = "0";
            }
            if (tree_zhangmu.Nodes["xiaofei"].Nodes["chongzhi"].Nodes["chongzhiyinlian"] != null)
            {
                YinLian_ChongZhi = chulitext(tree_zhangmu.Nodes["xiaofei"].Nodes["chongzhi"].Nodes["chongzhiyinlian"].Text);
            }
            else
            {
                YinLian_ChongZhi = "0";
            }
            //other
            buka = chulitext(tree_zhangmu.Nodes["xiaofei"].Nodes["buka"].Text);
            tuika = chulitext(tree_zhangmu.Nodes["xiaofei"].Nodes["tuika"].Text);
            // huiyuan carries qita_huiyuan and is saved in the column chuzhika.
            huiyuan = chulitext(tree_zhangmu.Nodes["xiaofei"].Nodes["huiyuan"].Text);
            tuikuan = chulitext(tree_zhangmu.Nodes["xiaofei"].Nodes["tuikuan"].Text);
            weifukuan = chulitext(tree_zhangmu.Nodes["xiaofei"].Nodes["weifukuan"].Text);
            shouru = chulitext(tree_zhangmu.Nodes["xiaofei"].Nodes["shouru"].Text);
            zhichu = chulitext(tree_zhangmu.Nodes["xiaofei"].Nodes["zhichu"].Text);
            // Unlike the Load_XiaoFei local of the same name, qita_xianjin here holds the qita
            // parent total (in-store spending) and is saved in the column qita.
            qita_xianjin = chulitext(tree_zhangmu.Nodes["xiaofei"].Nodes["qita"].Text);
            // The refund and other-spending children are looked up by their designer names
            // (tn_xianjintuikuan, tn_qitaxianjin and so on). Renaming those nodes in the designer
            // makes the indexer return null and this line throw.
            xj_tuizhika_xianjin = chulitext(tree_zhangmu.Nodes["xiaofei"].Nodes["tuikuan"].Nodes["tn_xianjintuikuan"].Text);
            xj_tuizhika_chuzhika = chulitext(tree_zhangmu.Nodes["xiaofei"].Nodes["tuikuan"].Nodes["tn_chuzhikatuikuan"].Text);
            qita_xianjins = chulitext(tree_zhangmu.Nodes["xiaofei"].Nodes["qita"].Nodes["tn_qitaxianjin"].Text);
            // The insert that follows joins these strings directly into the SQL. Parent amounts
            // and the two total labels go in unquoted, while child amounts go in as quoted
            // literals. Only the three Frm_Main values pass through zhuanyi.
            // lab_bencijiezhang.Text is saved as jiezhang_shijian, which the next LoadData reads
            // back from the highest id as the start of its period.
            qita_chuzhikas = chulitext(tree_zhangmu.Nodes["xiaofei"].Nodes["qita"].Nodes["tn_qitachuzhika"].Text);
            //end
            local_class.p_exen("insert into t_jiezhangdan(shouyi,shouyi_xianjin,shouyi_chuzhika,quyi,quyi_xianjin,quyi_chuzhika,bankajine,chongzhijine, bukajine,tuikajine,tuikuanjine,weifukuan,chuzhika,jiezhang_scshijian,jiezhang_shijian,jiezhangyuan,diannei_shouru,diannei_zhichu,xianjin_zonge,yingyee,dianming,luming,jiezhang_id,qita,tuikuan_xianjin, tuikuan_chuzhi, qita_xianjin, qita_chuzhi,ShouyiYinLian,ShouyiYinQuan,QuYiYinLian,QuYiQuan,BanKaYinLian,ChongZhiYinLian,BanKaXianJin,ChongZhiXianJin)" +
                                                  "values(" + shou_yi + "," + xj_shouyi + "," + cz_shouyi + "," + qu_yi + "," + xj_quyi + ","
                                                +cz_quyi+","+bank_jine+","+chongzhi_jine+","+buka+","+tuika+","+tuikuan+","+weifukuan+","+huiyuan+",'"+lab_shangcijiezhang.Text+"','"+lab_bencijiezhang.Text+"'"
                                                +",'"+zhuanyi(Frm_Main.yuangong_name)+
                                                "'," + shouru + "," + zhichu + "," + lab_xianjinzonge.Text.Trim() + "," + lab_hejijine.Text.Trim() + ",'" + zhuanyi(Frm_Main.dianming) + "','" + zhuanyi(Frm_Main.luming) + "','" + jilu_shijian + "','" + qita_xianjin + "','"
                                                +xj_tuizhika_xianjin+"','"+xj_tuizhika_chuzhika+"','"+qita_xianjins+"','"+qita_chuzhikas+"'"
                                                +",'"+YinLian_ShouYi+"','"+YinLian_QuanShouYi+"','"+YinLian_QuYi+"','"+YinLian_QuanQuyi+"','"+YinLian_BanKa+"','"+YinLian_ChongZhi+
                                                "','"+cz_banka+"','"+cz_chongzhi+"')");
            #endregion
            // The form is hidden and minimized with no control box. It closes right after the
            // insert, once its Load has returned (Mono cannot close a form inside its Load).
            BeginInvoke(new MethodInvoker(Close));
        }
    }
}
