/*
 * Shows a borderless progress form that, once its timer has moved the bar past 18, builds a record
 * of today's totals and uploads it. The Load event starts timer1, and each Tick adds one to the
 * bar until the first tick after it passes 18. On that tick Shangchuan runs on the UI thread. It
 * asks Load_XiaoFei to combine many scalar p_fieldvalue queries made through the local_class
 * field, then stores the result through the t_Dianbill DAL. It reads back every stored row with
 * the same Remark and uploads them together. On success it marks their ids and closes with
 * DialogResult.OK; otherwise it closes with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using QuadaDor;

namespace QuadaDor
{
    public partial class Frmwaitmi : Form
    {
        /// <summary>
        /// Builds one t_Dianbill for the calendar day that contains starttime by running one scalar
        /// query per figure and combining the results. Each query covers the closed range from the
        /// day's 00:00:00 to 23:59:59, written as #...# date literals from DateTime's default
        /// string form. A null or empty amount result becomes "0" before double.Parse, so a day
        /// with no rows yields zeros. Any text double.Parse cannot read throws and ends the whole
        /// call.
        /// </summary>
        private Maticsoft.Model.t_Dianbill Load_XiaoFei(DateTime starttime)
        {
            // Formatting to the date with a fixed time and parsing back drops the time of day, so
            // any moment on a day gives that day's first and last second.
            DateTime dtimestart1 = DateTime.Parse(starttime.ToString("yyyy-MM-dd 00:00:00"));
            DateTime dtimeend1 = DateTime.Parse(starttime.ToString("yyyy-MM-dd 23:59:59"));
         

            // Each string holds one query result as text until it is parsed; some are written to
            // the model as ints through ParseAmount instead of double.Parse.
            string shouyi_xjje = null, shouyi_czjje  = null, quyi_xjje = null, quyi_czjje = null;
            string qita_xjje  = null;
            string bankajine = null, BanKaXianJin = null, BanKaYinLian = null, chongzhijine = null, ChongZhiXianJin = null,
                ChongZhiYinLian = null, ShouyiYinQuan = null;
            string bukajine = null;
            string tuikajine = null;
            string weifukuan  = null;
            
            ////收益--现金消费金额(不算退款和取消的)--

            //现金消费金额
            shouyi_xjje = local_class.p_fieldvalue("select sum(t_quzou_yiwu.xiaofei_jine) as xiaofei_jine from v_quzou_yiwu where id in (select  min(id) from v_quzou_yiwu where  xiaofei_shijian between #" + dtimestart1 + "# and #" + dtimeend1 + "#   and (fukuan_fangshi='现金付款' or fukuan_fangshi='储值卡付款') group by piaodanhao  )", "v_quzou_yiwu", "xiaofei_jine");
            // The query above keeps only the row with the smallest id for each piaodanhao, so a
            // piaodanhao spread over several rows adds its xiaofei_jine once; it takes both '现金付款'
            // and '储值卡付款' rows.
            if (shouyi_xjje == null || shouyi_xjje == "")
                shouyi_xjje = "0";

            // Same one-row-per-piaodanhao rule, but only for '现金付款' rows, summing XianJinMoney;
            // the next two queries take YinLianMoney and QuanMoney from the same rows.
            quyi_xjje = local_class.p_fieldvalue("select sum(t_quzou_yiwu.XianJinMoney) as xiaofei_jine from v_quzou_yiwu where id in (select  min(id) from v_quzou_yiwu where  xiaofei_shijian between #" + dtimestart1 + "# and #" + dtimeend1 + "#   and fukuan_fangshi='现金付款' group by piaodanhao  ) ", "v_quzou_yiwu", "xiaofei_jine");
            if (quyi_xjje == null || quyi_xjje == "")
                quyi_xjje = "0";

            qita_xjje = local_class.p_fieldvalue("select sum(t_quzou_yiwu.YinLianMoney) as xiaofei_jine from v_quzou_yiwu where id in (select  min(id) from v_quzou_yiwu where  xiaofei_shijian between #" + dtimestart1 + "# and #" + dtimeend1 + "#   and fukuan_fangshi='现金付款' group by piaodanhao  ) ", "v_quzou_yiwu", "xiaofei_jine");
            if (qita_xjje == null || qita_xjje == "")
                qita_xjje = "0";
            ShouyiYinQuan = local_class.p_fieldvalue("select sum(t_quzou_yiwu.QuanMoney) as xiaofei_jine from v_quzou_yiwu where id in (select  min(id) from v_quzou_yiwu where  xiaofei_shijian between #" + dtimestart1 + "# and #" + dtimeend1 + "#   and fukuan_fangshi='现金付款' group by piaodanhao  ) ", "v_quzou_yiwu", "xiaofei_jine");
            if (ShouyiYinQuan == null || ShouyiYinQuan == "")
                ShouyiYinQuan = "0";

            //储值卡消费金额
            shouyi_czjje = local_class.p_fieldvalue("select sum(t_quzou_yiwu.xiaofei_jine) as xiaofei_jine from v_quzou_yiwu where id in (select  min(id) from v_quzou_yiwu where  xiaofei_shijian between #" + dtimestart1 + "# and #" + dtimeend1 + "#    and fukuan_fangshi='储值卡付款' group by piaodanhao  ) ", "v_quzou_yiwu", "xiaofei_jine");
            if (shouyi_czjje == null || shouyi_czjje == "")
                shouyi_czjje = "0";

            //后付款
            string shouyi_xjje_after = null, quyi_xjje_after = null, qita_xjje_after = null;
            // The _after group repeats the pattern for the '后付款' methods: this total takes both
            // the cash and the stored-card kinds, while the XianJinMoney, YinLianMoney and
            // QuanMoney sums that follow take only '现金后付款' rows.
            shouyi_xjje_after = local_class.p_fieldvalue("select sum(t_quzou_yiwu.xiaofei_jine) as xiaofei_jine from v_quzou_yiwu where id in (select  min(id) from v_quzou_yiwu where  xiaofei_shijian between #" + dtimestart1 + "# and #" + dtimeend1 + "#    and (fukuan_fangshi='现金后付款' or fukuan_fangshi='储值卡后付款') group by piaodanhao  ) ", "v_quzou_yiwu", "xiaofei_jine");
            if (shouyi_xjje_after == null || shouyi_xjje_after == "")
                shouyi_xjje_after = "0";

            quyi_xjje_after = local_class.p_fieldvalue("select sum(t_quzou_yiwu.XianJinMoney) as xiaofei_jine from v_quzou_yiwu where id in (select  min(id) from v_quzou_yiwu where  xiaofei_shijian between #" + dtimestart1 + "# and #" + dtimeend1 + "#    and fukuan_fangshi='现金后付款' group by piaodanhao) ", "v_quzou_yiwu", "xiaofei_jine");
            if (quyi_xjje_after == null || quyi_xjje_after == "")
                quyi_xjje_after = "0";

            qita_xjje_after = local_class.p_fieldvalue("select sum(t_quzou_yiwu.YinLianMoney) as xiaofei_jine from v_quzou_yiwu where id in (select  min(id) from v_quzou_yiwu where  xiaofei_shijian between #" + dtimestart1 + "# and #" + dtimeend1 + "#    and fukuan_fangshi='现金后付款' group by piaodanhao) ", "v_quzou_yiwu", "xiaofei_jine");
            if (qita_xjje_after == null || qita_xjje_after == "")
                qita_xjje_after = "0";
            string Quan_xjje_after = null;

            Quan_xjje_after = local_class.p_fieldvalue("select sum(t_quzou_yiwu.QuanMoney) as xiaofei_jine from v_quzou_yiwu where id in (select  min(id) from v_quzou_yiwu where  xiaofei_shijian between #" + dtimestart1 + "# and #" + dtimeend1 + "#    and fukuan_fangshi='现金后付款' group by piaodanhao) ", "v_quzou_yiwu", "xiaofei_jine");
            if (Quan_xjje_after == null || Quan_xjje_after == "")
                Quan_xjje_after = "0";

            //储值卡
            quyi_czjje = local_class.p_fieldvalue("select sum(t_quzou_yiwu.xiaofei_jine) as xiaofei_jine from v_quzou_yiwu where id in (select  min(id) from v_quzou_yiwu where  xiaofei_shijian between #" + dtimestart1 + "# and #" + dtimeend1 + "#    and fukuan_fangshi='储值卡后付款' group by piaodanhao )", "v_quzou_yiwu", "xiaofei_jine");
            if (quyi_czjje == null || quyi_czjje == "")
                quyi_czjje = "0";

            //办卡
            bankajine = local_class.p_fieldvalue("select sum(banka_jine)as xiaofei_jine from v_banka where faka_shijian between #" + dtimestart1 + "# and #" + dtimeend1 + "#  ", "t_huiyuan_faka", "xiaofei_jine");
            // bankajine sums banka_jine from v_banka, while the XianJinMoney and YinLianMoney
            // parts below read t_banka, so the total and its parts come from different sources.
            if (bankajine == null || bankajine == "")
                bankajine = "0";

            BanKaXianJin = local_class.p_fieldvalue("select sum(XianJinMoney) as xiaofei_jine from t_banka where faka_shijian between #" + dtimestart1 + "# and #" + dtimeend1 + "#  ", "t_huiyuan_faka", "xiaofei_jine");
            if (BanKaXianJin == null || BanKaXianJin == "")
                BanKaXianJin = "0";
            BanKaYinLian = local_class.p_fieldvalue("select sum(YinLianMoney)as xiaofei_jine from t_banka where faka_shijian between #" + dtimestart1 + "# and #" + dtimeend1 + "#  ", "t_huiyuan_faka", "xiaofei_jine");
            if (BanKaYinLian == null || BanKaYinLian == "")
                BanKaYinLian = "0";

            // chongzhijine filters v_xuka on chongzhishijian, whereas the cash and YinLian parts
            // filter t_xuka on chongzhi_shijian.
            chongzhijine = local_class.p_fieldvalue("select sum(chongzhi_shishou) as xiaofei_jine from v_xuka where chongzhishijian between #" + dtimestart1 + "# and #" + dtimeend1 + "#  ", "v_xuka", "xiaofei_jine");
            if (chongzhijine == null || chongzhijine == "")
                chongzhijine = "0";

            ChongZhiXianJin = local_class.p_fieldvalue("select sum(XianJinMoney) as xiaofei_jine from t_xuka where chongzhi_shijian between #" + dtimestart1 + "# and #" + dtimeend1 + "#  ", "t_xuka", "xiaofei_jine");
            if (ChongZhiXianJin == null || ChongZhiXianJin == "")
                ChongZhiXianJin = "0";
            ChongZhiYinLian = local_class.p_fieldvalue("select sum(YinLianMoney) as xiaofei_jine from t_xuka where chongzhi_shijian between #" + dtimestart1 + "# and #" + dtimeend1 + "#  ", "t_xuka", "xiaofei_jine");
            if (ChongZhiYinLian == null || ChongZhiYinLian == "")
                ChongZhiYinLian = "0";
            //补卡
            bukajine = local_class.p_fieldvalue("select sum(buka_jine) as xiaofei_jine from t_buka where buka_shijian between #" + dtimestart1 + "# and #" + dtimeend1 + "#    ", "t_buka", "xiaofei_jine");
            if (bukajine == null || bukajine == "")
                bukajine = "0";

            // tuikajine is later subtracted from both yingyee and xianjin_zonge.
            tuikajine = local_class.p_fieldvalue("select sum(tuika_jine) as xiaofei_jine from t_huiyuan_huishou where huishou_shijian between #" + dtimestart1 + "# and #" + dtimeend1 + "# ", "t_huiyuan_huishou", "xiaofei_jine");
            if (tuikajine == null || tuikajine == "")
                tuikajine = "0";

            //现金消费退款
            string t1 = local_class.p_fieldvalue("select sum(tuikuan_jine) as xiaofei_jine from t_quzou_yiwu where  id in(select min(id) from t_quzou_yiwu   where tuikuan_shijian between #" + dtimestart1 + "# and #" + dtimeend1 + "# and tuikuan_fangshi='票单号'  and (fukuan_fangshi='现金后付款' or fukuan_fangshi='现金付款')  group by piaodanhao) ", "t_quzou_yiwu", "xiaofei_jine");
            // t1 counts refunds with tuikuan_fangshi '票单号' once per piaodanhao, while t2 sums
            // every '条码号' refund row without grouping; both take only the two cash payment methods
            // and filter on tuikuan_shijian.
            if (t1 == null || t1 == "")
                t1 = "0";
            string t2 = local_class.p_fieldvalue("select sum(tuikuan_jine) as xiaofei_jine from t_quzou_yiwu where tuikuan_shijian between #" + dtimestart1 + "# and #" + dtimeend1 + "# and tuikuan_fangshi='条码号' and (fukuan_fangshi='现金后付款' or fukuan_fangshi='现金付款')", "t_quzou_yiwu", "xiaofei_jine");
            if (t2 == null || t2 == "")
                t2 = "0";
            if (t1 == null || t1 == "")
                t1 = "0";
            if (t2 == null || t2 == "")
                t2 = "0";
            // tuikuan_xianjin feeds xianjin_zonge; the same t1 + t2 sum is worked out again when
            // the model's tuikuan_xianjin is filled.
            double tuikuan_xianjin = double.Parse(t1) + double.Parse(t2);


            //储值卡消费退款
            string t3 = local_class.p_fieldvalue("select sum(tuikuan_jine) as xiaofei_jine from t_quzou_yiwu where  id in(select min(id) from t_quzou_yiwu   where tuikuan_shijian between #" + dtimestart1 + "# and #" + dtimeend1 + "# and tuikuan_fangshi='票单号'  and (fukuan_fangshi='储值卡付款'  or fukuan_fangshi='储值卡后付款')  group by piaodanhao) ", "t_quzou_yiwu", "xiaofei_jine");
            // t3 and t4 mirror t1 and t2 for the two '储值卡' payment methods.
            if (t3 == null || t3 == "")
                t3 = "0";
            string t4 = local_class.p_fieldvalue("select sum(tuikuan_jine) as xiaofei_jine from t_quzou_yiwu where tuikuan_shijian between #" + dtimestart1 + "# and #" + dtimeend1 + "# and tuikuan_fangshi='条码号' and (fukuan_fangshi='储值卡付款'  or fukuan_fangshi='储值卡后付款' ) ", "t_quzou_yiwu", "xiaofei_jine");
            if (t4 == null || t4 == "")
                t4 = "0";
            if (t3 == null || t3 == "")
                t3 = "0";
            if (t4 == null || t4 == "")
                t4 = "0";
            // Example: t1 = 10, t2 = 5, t3 = 8, t4 = 0 give tuikuan_xianjin 15, tuikuan_chuzhi 8
            // and tuikuanjine 23.
            double tuikuan_chuzhi = double.Parse(t3) + double.Parse(t4);
            //退款总计
            double tuikuanjine = tuikuan_chuzhi + tuikuan_xianjin;

            ////未付款--模式:消费时间金额
            weifukuan = local_class.p_fieldvalue("select sum(heji_jine) as xiaofei_jine from t_xiaofei_jilu where xiaofei_shijian between #" + dtimestart1 + "# and #" + dtimeend1 + "# and (fukuan_fangshi='储值卡未付款'  or fukuan_fangshi='现金未付款')", "t_xiaofei_jilu", "xiaofei_jine");
            // weifukuan sums heji_jine from t_xiaofei_jilu, not t_quzou_yiwu, for the two '未付款'
            // methods; it is stored on the model but is not part of yingyee.
            if (weifukuan == null || weifukuan == "")
                weifukuan = "0";

            ////储值卡
            double chuzhika = double.Parse(shouyi_czjje) + double.Parse(quyi_czjje);

            ////其他
            string qita_xjje_suibian = local_class.p_fieldvalue("select  sum(xiaofei_jine)as xiaofei_jine from t_xiaofei_jilu where  yiwujianshu=0 and  ( fukuan_fangshi='现金付款') and   xiaofei_shijian between #" + dtimestart1 + "# and #" + dtimeend1 + "# ", "t_xiaofei_jilu", "xiaofei_jine");
            // This pair sums xiaofei_jine of t_xiaofei_jilu rows with yiwujianshu = 0, split into
            // cash and stored-card parts; both enter yingyee through qita, but only the cash part
            // enters xianjin_zonge.
            if (qita_xjje_suibian == null || qita_xjje_suibian == "")
                qita_xjje_suibian = "0";

            string qita_czjje_suibian = local_class.p_fieldvalue("select  sum(xiaofei_jine)as xiaofei_jine from t_xiaofei_jilu where  yiwujianshu=0 and  ( fukuan_fangshi='储值卡付款') and   xiaofei_shijian between #" + dtimestart1 + "# and #" + dtimeend1 + "# ", "t_xiaofei_jilu", "xiaofei_jine");
            if (qita_czjje_suibian == null || qita_czjje_suibian == "")
                qita_czjje_suibian = "0";
            double qita = double.Parse(qita_czjje_suibian) + double.Parse(qita_xjje_suibian);

            ////店内收入
            string shouru = local_class.p_fieldvalue("select sum(shouru_jine) as shouru_jine from  t_diannei_shouru where jilu_shijian between #" + dtimestart1 + "# and #" + dtimeend1 + "#", "t_diannei_shouru", "shouru_jine");
            // shouru is added to, and zhichu subtracted from, both yingyee and xianjin_zonge.
            if (shouru == null || shouru == "")
                shouru = "0";

            ////店内支出
            string zhichu = local_class.p_fieldvalue("select sum(zhichu_jine) as zhichu_jine from  t_diannei_zhichu where jilu_shijian between #" + dtimestart1 + "# and #" + dtimeend1 + "#", "t_diannei_zhichu", "zhichu_jine");
            if (zhichu == null || zhichu == "")
                zhichu = "0";

            // The four counts use the same min(id)-per-piaodanhao rule, each filtered on a
            // different time column, so a piaodanhao with two of these times on the same day is
            // counted in each.
            string piaodancount_shouyi = local_class.p_fieldvalue("select count(*) as piaodancount from t_quzou_yiwu where id in (select  min(id) from t_quzou_yiwu where shouyi_shijian between #" + dtimestart1 + "# and #" + dtimeend1 + "#  group by piaodanhao) ", "t_quzou_yiwu", "piaodancount");
            string piaodancount_quyi = local_class.p_fieldvalue("select count(*) as piaodancount from t_quzou_yiwu where id in (select  min(id) from t_quzou_yiwu where quzou_shijian between #" + dtimestart1 + "# and #" + dtimeend1 + "#  group by piaodanhao) ", "t_quzou_yiwu", "piaodancount");
            string piaodancount_weifukuan = local_class.p_fieldvalue("select count(*) as piaodancount from t_quzou_yiwu where id in (select  min(id) from t_quzou_yiwu where fanxi_shijian between #" + dtimestart1 + "# and #" + dtimeend1 + "#  group by piaodanhao) ", "t_quzou_yiwu", "piaodancount");
            string piaodancount_tuikuan = local_class.p_fieldvalue("select count(*) as piaodancount from t_quzou_yiwu where id in (select  min(id) from t_quzou_yiwu where tuikuan_shijian between #" + dtimestart1 + "# and #" + dtimeend1 + "#  group by piaodanhao) ", "t_quzou_yiwu", "piaodancount");
            if (piaodancount_shouyi == "")
                piaodancount_shouyi = "0";
            if (piaodancount_quyi == "")
                piaodancount_quyi = "0";
            if (piaodancount_weifukuan == "")
                piaodancount_weifukuan = "0";
            if (piaodancount_tuikuan == "")
                piaodancount_tuikuan = "0";
            double piaodancount = double.Parse(piaodancount_shouyi) + double.Parse(piaodancount_quyi) + double.Parse(piaodancount_weifukuan) + double.Parse(piaodancount_tuikuan);
            // Unlike the counts above, these sum yiwujianshu over every matching row, with no
            // per-piaodanhao grouping.
            string wujiancount_shouyi = local_class.p_fieldvalue("select sum(yiwujianshu) as piaodancount from t_quzou_yiwu  where shouyi_shijian between #" + dtimestart1 + "# and #" + dtimeend1 + "#  ", "t_quzou_yiwu", "piaodancount");
            string wujiancount_quyi = local_class.p_fieldvalue("select sum(yiwujianshu) as piaodancount from t_quzou_yiwu where quzou_shijian between #" + dtimestart1 + "# and #" + dtimeend1 + "# ", "t_quzou_yiwu", "piaodancount");
            string wujiancount_weifukuan = local_class.p_fieldvalue("select sum(yiwujianshu) as piaodancount from t_quzou_yiwu  where fanxi_shijian between #" + dtimestart1 + "# and #" + dtimeend1 + "#  ", "t_quzou_yiwu", "piaodancount");
            string wujiancount_tuikuan = local_class.p_fieldvalue("select sum(yiwujianshu) as piaodancount from t_quzou_yiwu  where tuikuan_shijian between #" + dtimestart1 + "# and #" + dtimeend1 + "#  ", "t_quzou_yiwu", "piaodancount");
            if (wujiancount_shouyi == "")
                wujiancount_shouyi = "0";
            if (wujiancount_quyi == "")
                wujiancount_quyi = "0";
            if (wujiancount_weifukuan == "")
                wujiancount_weifukuan = "0";
            if (wujiancount_tuikuan == "")
                wujiancount_tuikuan = "0";
            double wujiancount = double.Parse(wujiancount_shouyi) + double.Parse(wujiancount_quyi) + double.Parse(wujiancount_weifukuan) + double.Parse(wujiancount_tuikuan);
            ////营业额
            double yingyee = (double.Parse(shouyi_xjje) + double.Parse(shouyi_xjje_after) + qita + double.Parse(chongzhijine) + double.Parse(bankajine) + double.Parse(bukajine) - double.Parse(tuikajine) - tuikuanjine + double.Parse(shouru) - double.Parse(zhichu));

            ////现金总额
            double xianjin_zonge = (double.Parse(quyi_xjje) + double.Parse(quyi_xjje_after) + double.Parse(qita_xjje_suibian) + double.Parse(ChongZhiXianJin) + double.Parse(BanKaXianJin) + double.Parse(bukajine) - double.Parse(tuikajine) - tuikuan_xianjin + double.Parse(shouru) - double.Parse(zhichu));

            // yingyee, computed above, adds shouyi_xjje, shouyi_xjje_after, qita, chongzhijine,
            // bankajine, bukajine and shouru, and subtracts tuikajine, tuikuanjine and zhichu; for
            // example 100 + 50 + 20 + 200 + 0 + 10 + 5 − 30 − 40 − 15 = 300. xianjin_zonge has the
            // same shape, built from the cash-only parts and tuikuan_xianjin.
            Maticsoft.Model.t_Dianbill qicaimodel = new Maticsoft.Model.t_Dianbill();
            // These int fields take ParseAmount results, unlike the double fields filled by
            // double.Parse.
            int BanKaXianJinInt = 0;
            int BanKaYinLianInt = 0;
            int ChongZhiXianJinInt = 0;
            int ChongZhiYinLianInt = 0;
            qicaimodel.bankajine = double.Parse(bankajine);
            BanKaXianJinInt = 洗衣收银软件普及版.local_class.ParseAmount(BanKaXianJin);
            BanKaYinLianInt = 洗衣收银软件普及版.local_class.ParseAmount(BanKaYinLian);
            ChongZhiXianJinInt = 洗衣收银软件普及版.local_class.ParseAmount(ChongZhiXianJin);
            ChongZhiYinLianInt = 洗衣收银软件普及版.local_class.ParseAmount(ChongZhiYinLian);
            qicaimodel.BanKaXianJin = BanKaXianJinInt;
            qicaimodel.BanKaYinLian = BanKaYinLianInt;
            qicaimodel.BillTime = dtimestart1;
            qicaimodel.bukajine = double.Parse(bukajine);
            qicaimodel.chongzhijine = double.Parse(chongzhijine);
            qicaimodel.ChongZhiXianJin = ChongZhiXianJinInt;
            qicaimodel.ChongZhiYinLian = ChongZhiYinLianInt;
            qicaimodel.chuzhika = chuzhika;

            // dianma gets the store code from Comment.VelrovexDianma here; Shangchuan later
            // replaces it and moves that code into Wlbdianma.
            qicaimodel.dianma = 洗衣收银软件普及版.Comment.VelrovexDianma;
            // dianming, jiezhangyuan and luming are read from static fields of Frm_Main at the
            // time of the call.
            qicaimodel.dianming = 洗衣收银软件普及版.Frm_Main.dianming;
            qicaimodel.diannei_shouru = double.Parse(shouru);
            qicaimodel.diannei_zhichu = double.Parse(zhichu);
            qicaimodel.jiezhang_id = "";
            // Both jiezhang time fields get the day's start, not the current time.
            qicaimodel.jiezhang_scshijian = dtimestart1;
            qicaimodel.jiezhang_shijian = dtimestart1;
            qicaimodel.jiezhangyuan = 洗衣收银软件普及版.Frm_Main.yuangong_name;
            qicaimodel.luming = 洗衣收银软件普及版.Frm_Main.luming;
            qicaimodel.qita = qita;
            qicaimodel.qita_chuzhi = double.Parse(qita_czjje_suibian);
            qicaimodel.qita_xianjin = double.Parse(qita_xjje_suibian);
            qicaimodel.quyi = double.Parse(shouyi_xjje_after);
            qicaimodel.quyi_chuzhika = double.Parse(quyi_czjje);
            qicaimodel.quyi_xianjin = double.Parse(quyi_xjje_after);
            // Of these ints, QuYiQuan and QuYiYinLian take the '现金后付款' QuanMoney and YinLianMoney
            // sums, while ShouyiYinLian and ShouyiYinQuan take the '现金付款' ones.
            int QuYiQuanInt_after = 0;
            int QuYiYinLianInt_after = 0;
            int ShouyiYinLianInt_after = 0;
            int ShouyiYinQuanInt_after = 0;
            QuYiQuanInt_after = 洗衣收银软件普及版.local_class.ParseAmount(Quan_xjje_after);
            QuYiYinLianInt_after = 洗衣收银软件普及版.local_class.ParseAmount(qita_xjje_after);
            ShouyiYinLianInt_after = 洗衣收银软件普及版.local_class.ParseAmount(qita_xjje);
            ShouyiYinQuanInt_after = 洗衣收银软件普及版.local_class.ParseAmount(ShouyiYinQuan);

            qicaimodel.QuYiQuan = QuYiQuanInt_after;
            qicaimodel.QuYiYinLian = QuYiYinLianInt_after;
            qicaimodel.Remark = dtimestart1.ToString("yyyy-MM-dd");
            qicaimodel.shouyi = double.Parse(shouyi_xjje);
            qicaimodel.shouyi_chuzhika = double.Parse(shouyi_czjje);
            qicaimodel.shouyi_xianjin = double.Parse(quyi_xjje);

            qicaimodel.ShouyiYinLian = ShouyiYinLianInt_after;
            qicaimodel.ShouyiYinQuan = ShouyiYinQuanInt_after;
            // Shangchuan overwrites this with '手动'.
            qicaimodel.Shuoming = "自动";
            qicaimodel.tuikajine = double.Parse(tuikajine);
            qicaimodel.tuikuan_chuzhi = tuikuan_chuzhi;
            qicaimodel.tuikuan_xianjin = (double.Parse(t1) + double.Parse(t2));
            qicaimodel.tuikuanjine = tuikuanjine;
            qicaimodel.weifukuan = double.Parse(weifukuan);
            qicaimodel.xianjin_zonge = xianjin_zonge;
            qicaimodel.yingyee = yingyee;

            return qicaimodel;
        }

        /// <summary>
        /// Builds today's record, saves it, then uploads every saved record for the same day in one
        /// call and closes the form with the outcome.
        /// </summary>
        private void Shangchuan()
        {
            Maticsoft.DAL.t_Dianbill ShuoMingDAL = new Maticsoft.DAL.t_Dianbill();
            //今天时间
            DateTime time = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));
            //读取出所选时间的收衣，取衣，欠交，退款金额
            Maticsoft.Model.t_Dianbill qcmodel = Load_XiaoFei(time);
            // These assignments replace values Load_XiaoFei set. BillTime and Remark get the same
            // values again, Shuoming changes, and dianma becomes '未上传' while the store code goes
            // to Wlbdianma.
            qcmodel.Shuoming = "手动";
            qcmodel.BillTime = time;
            qcmodel.dianma = "未上传";
            qcmodel.Remark = time.ToString("yyyy-MM-dd");
            qcmodel.Wlbdianma = 洗衣收银软件普及版.Comment.VelrovexDianma;
            // Add runs before the upload, so the new record is among the rows read back by Remark;
            // nothing below removes it if the upload fails.
            ShuoMingDAL.Add(qcmodel);

            List<Maticsoft.Model.t_Dianbill> listDianbill = new List<Maticsoft.Model.t_Dianbill>();

        

            // Rows are picked by Remark, the day's date string, so every stored record with
            // today's Remark, including ones from earlier runs, is sent together with the new one.
            DataTable dtdianbill = ShuoMingDAL.GetList("Remark ='" + qcmodel.Remark + "'").Tables[0];
            if (dtdianbill != null && dtdianbill.Rows.Count > 0)
            {
                StringBuilder ids = new StringBuilder();
                for (int i = 0; i < dtdianbill.Rows.Count; i++)
                {
                    Maticsoft.Model.t_Dianbill d  = ShuoMingDAL.DataRowToModel(dtdianbill.Rows[i]);
                    listDianbill.Add(d);
                    ids.Append(d.id.ToString() + ",");
                }
                洗衣收银软件普及版.VelrovexHelper helpr  = new 洗衣收银软件普及版.VelrovexHelper();
                // ShaungchuanDianbill gets all of the day's records at once; only a true result
                // leads to UpdateIdState and DialogResult.OK.
                bool  isupok= helpr.ShaungchuanDianbill(listDianbill);
                if (isupok)
                {
                    string dianbillids = ids.ToString();
                    // ids holds "id," per row; for ids 5 and 7 it is "5,7,", and removing the last
                    // character leaves "5,7" for UpdateIdState.
                    dianbillids = dianbillids.Remove(dianbillids.Length - 1);
                    ShuoMingDAL.UpdateIdState(dianbillids);
                    // On a form shown with ShowDialog, setting DialogResult already ends the
                    // dialog; Close also covers a form shown without it.
                    DialogResult = DialogResult.OK;
                    this.Close();
                    return;
                }
            }
            // Reached when no row matches the Remark or the upload returns false.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }



        /// <summary>
        /// Created with the form and used by every query in Load_XiaoFei; field initializers run
        /// before the constructor body, so it exists before the timer can fire.
        /// </summary>
        洗衣收银软件普及版.local_class local_class = new 洗衣收银软件普及版.local_class();
        public Frmwaitmi()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Set to false after the first Shangchuan call returns, which keeps later ticks from
        /// uploading again.
        /// </summary>
        private Boolean Ishouci = true;
        /// <summary>
        /// timer1 has no Interval set in the designer, so it ticks at the WinForms default of 100
        /// ms. The bar starts at 0 and gains 1 per tick; on the tick where Value is 19 the upload
        /// runs instead, about two seconds after Load. Sleep then blocks the UI thread for two more
        /// seconds, and Shangchuan runs on that thread too, so the form does not repaint until it
        /// closes.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (Ishouci && this.progressBar1.Value > 18)
            {
                System.Threading.Thread.Sleep(2000);
                Shangchuan();
                Ishouci = false;
            }
            else
            {
                // The bound stops the bar at 100, the default Maximum; a larger Value would throw
                // ArgumentOutOfRangeException.
                if (this.progressBar1.Value <= 99)
                {
                    this.progressBar1.Value = this.progressBar1.Value + 1;
                }
            }

           
        }


        /// <summary>
        /// Counting and the upload begin only when the form loads, because the timer starts here.
        /// </summary>
        private void Frmwaitmi_Load(object sender, EventArgs e)
        {
            timer1.Enabled = true;
        }
    }
}
