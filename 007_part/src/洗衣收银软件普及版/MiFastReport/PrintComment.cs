/*
 * Turns DataTable query results into lists of flat string models and prints them through
 * FastReport templates kept in the MiPrint folder beside the executable. Callers build a list with
 * one of the mapping methods and hand it to a FastPrint overload. The barcode path instead reads
 * its rows, template name and copy count from the public fields and properties, which must be set
 * first. Every print method reuses the single rpt instance: it reloads a template and registers
 * the list under the name "BanCard", so templates must bind to that data source name. When
 * Comment.ShejiPrint is true the FastReport designer opens before printing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using 洗衣收银软件普及版;
using FastReport;
using WFAxiyipujibanshouchiji;
using System.Data;
using System.IO;
using System.Data.SqlClient;
namespace 洗衣收银软件普及版.MiFastReport
{
    public class PrintComment
    {
        /// <summary>
        /// Uses the 58 template when Comment.DayinSet contains "58", otherwise the 76 template,
        /// then prints fenshu copies without a printer dialog. Between copies the user is asked to
        /// tear off the paper, and Cancel returns at once. With isXianJin, Comment.OpenQianXiang is
        /// called once, right after the first copy. Example: fenshu = 3 gives print, prompt, print,
        /// prompt, print; Cancel at the second prompt leaves two copies. A fenshu of 0 or less
        /// prints nothing and never calls OpenQianXiang.
        /// </summary>
        public void FastPrint(List<PrintModal> list, string mobanName58, string mobanName76, int fenshu,bool isXianJin)
        {
            // Keeps the OpenQianXiang call to a single run across the copies loop.
            bool isfirst = false;
            string filename = System.IO.Path.Combine(Application.StartupPath.ToString(), "MiPrint\\" + mobanName58);
            // Contains is a substring test on the setting text, so any value holding "58" selects
            // the 58 template.
            if (!Comment.DayinSet.Contains("58"))
            {
                filename = System.IO.Path.Combine(Application.StartupPath.ToString(), "MiPrint\\" + mobanName76);
            }
            

            // Load replaces whatever template and data the shared rpt held from an earlier call,
            // so the list must be registered again after it.
            rpt.Load(filename);
            // Every print method registers its list under this same name, whatever the row type,
            // so the templates' data source must be called "BanCard".
            rpt.RegisterData(list, "BanCard");
            // The designer opens before any copy is printed.
            if (Comment.ShejiPrint)
            {
                rpt.Design();
            }
            // With false, no printer selection dialog is shown before each copy.
            rpt.PrintSettings.ShowDialog = false;
            // i counts the copies already sent, so i + 1 < fenshu is true only while another copy
            // remains.
            for (int i = 0; i < fenshu; i++)
            {
                rpt.Print();
                if (isXianJin)
                {
                    if (!isfirst)
                    {
                        Comment.OpenQianXiang();
                        isfirst = true;
                    }
                }
                // No prompt follows the last copy, so with fenshu = 1 the user is never asked.
                if ((i + 1) < fenshu)
                {
                    DialogResult OR = MessageBox.Show("继续打印，请撕纸！", "提示", MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    if (OR == DialogResult.Cancel)
                    {
                        // Returning skips the remaining copies; if isXianJin was set,
                        // OpenQianXiang has already run after the first copy.
                        return;
                    }
                }                
            }
        }

        /// <summary>
        /// Prints the named template once, with no copy count, no tear-off prompt and no
        /// OpenQianXiang call; the choice between the 58 and 76 templates is left to the caller.
        /// </summary>
        public void FastPrint(List<PrintModal> list, string filename)
        {
            bool isfirst = false;
            string ff = System.IO.Path.Combine(Application.StartupPath.ToString(), "MiPrint\\" + filename);
 

            rpt.Load(ff);
            rpt.RegisterData(list, "BanCard");
            if (Comment.ShejiPrint)
            {
                rpt.Design();
            }
            rpt.PrintSettings.ShowDialog = false;            
                rpt.Print();
           
            
        }

        /// <summary>
        /// Binds KuaiDiModal rows under "BanCard" and prints the named template a single time, with
        /// no prompt.
        /// </summary>
        public void FastPrint(List<KuaiDiModal> list, string mobanName, int fenshu)
        {
            string filename = System.IO.Path.Combine(Application.StartupPath.ToString(), "MiPrint\\" + mobanName);

            rpt.Load(filename);
            rpt.RegisterData(list, "BanCard");
            if (Comment.ShejiPrint)
            {
                rpt.Design();
            }
            rpt.PrintSettings.ShowDialog = false;
            rpt.Print();
        }

        /// <summary>
        /// Same flow as the first FastPrint overload, for settlement rows built by JieZhangDan. The
        /// template is chosen by whether Comment.DayinSet contains "58". fenshu copies are printed
        /// with a tear-off prompt between them. When isXianJin is set, OpenQianXiang is called
        /// once, after the first copy.
        /// </summary>
        public void FastPrint4Zd(List<JieZhangdanModal> list, string mobanName58, string mobanName76, int fenshu,bool isXianJin)
        {
            string filename = System.IO.Path.Combine(Application.StartupPath.ToString(), "MiPrint\\" + mobanName58);
            if (!Comment.DayinSet.Contains("58"))
            {
                filename = System.IO.Path.Combine(Application.StartupPath.ToString(), "MiPrint\\" + mobanName76);
            }
            // Plays the role of isfirst in FastPrint: OpenQianXiang runs only once.
            bool xx = false;

            rpt.Load(filename);
            rpt.RegisterData(list, "BanCard");
            if (Comment.ShejiPrint)
            {
                rpt.Design();
            }
            rpt.PrintSettings.ShowDialog = false;
            for (int i = 0; i < fenshu; i++)
            {
                rpt.Print();
                if (isXianJin)
                {
                    if (!xx)
                    {
                        Comment.OpenQianXiang();
                        xx = true;
                    }
                }
                if ((i + 1) < fenshu)
                {
                    DialogResult OR = MessageBox.Show("继续打印，请撕纸！", "提示", MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    if (OR == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Builds one PrintModal per row. Column names with a table prefix, such as
        /// "t_quzou_yiwu.dianming", must appear exactly so in dt, or the indexer throws. Each row's
        /// garment count is parsed with int.Parse, so an empty, DBNull or non-numeric value throws
        /// FormatException and no list is returned. An empty table gives an empty list.
        /// </summary>
        public List<PrintModal> ShouYi(DataTable dt)
        {
            List<PrintModal> list = new List<PrintModal>();
            // Running sum of the parsed garment counts; it is written to the rows only after the
            // loop ends.
            int allYijianshu = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                PrintModal modal = new PrintModal();
                // Here the shop name column carries the t_quzou_yiwu prefix, unlike the other
                // mappers, which read plain dianming.
                modal.DianMing = dt.Rows[i]["t_quzou_yiwu.dianming"].ToString();
                modal.LuMing = dt.Rows[i]["luming"].ToString();
                modal.DianHua = dt.Rows[i]["dianhua"].ToString();
                modal.DiZhi = dt.Rows[i]["dizhi"].ToString();
                modal.PiaoDanHao = dt.Rows[i]["piaodanhao"].ToString();
                modal.ShouYiTime = dt.Rows[i]["shouyi_shijian"].ToString();
                modal.QuYiTime = dt.Rows[i]["quyi_shijian"].ToString();
                modal.Yw_Name = dt.Rows[i]["yw_name"].ToString();
                modal.YiwuJianShu = dt.Rows[i]["t_quzou_yiwu.yiwujianshu"].ToString();
                modal.Yw_Money = dt.Rows[i]["yw_jiage"].ToString();
                modal.QuYu = dt.Rows[i]["quyu"].ToString();
                modal.YiJiaHao = dt.Rows[i]["quyu_yijiahao"].ToString();
                modal.TiaoMaHao = dt.Rows[i]["tiaomahao"].ToString();
                modal.Yw_Yanse = dt.Rows[i]["yw_yanse"].ToString();
                modal.Yw_FuWu = dt.Rows[i]["yw_fuwu"].ToString();
                modal.Yw_TeZheng = dt.Rows[i]["yw_tezheng"].ToString();
                modal.Yw_FuJian = dt.Rows[i]["yw_fujian"].ToString();
                modal.Yw_ZhuangTai = dt.Rows[i]["yw_zhuangtai"].ToString();
                // The count is parsed from the same column YiwuJianShu was just copied from.
                allYijianshu += int.Parse(dt.Rows[i]["t_quzou_yiwu.yiwujianshu"].ToString());
                modal.CaoZuiYuan = dt.Rows[i]["shouyinyuan"].ToString();
                modal.HeJiJinE = dt.Rows[i]["t_quzou_yiwu.heji_jine"].ToString();
                modal.ShiShouJinE = dt.Rows[i]["xiaofei_jine"].ToString();

                // XianJin, YinLian and Quan are read as text and then passed through
                // Comment.Fanhuizhi0. The card mappers further down store these columns unchanged.
                modal.XianJin = dt.Rows[i]["XianJinMoney"].ToString();
              
                modal.XianJin = Comment.Fanhuizhi0(
                    modal.XianJin);
                modal.YinLian = dt.Rows[i]["YinLianMoney"].ToString();
                modal.YinLian = Comment.Fanhuizhi0(
                    modal.YinLian);
                modal.Quan = dt.Rows[i]["QuanMoney"].ToString();
                modal.Quan = Comment.Fanhuizhi0(
                    modal.Quan);
                modal.GuKeName = dt.Rows[i]["huiyuan_xingming"].ToString();
                modal.GuKeDianHua = dt.Rows[i]["huiyuan_shouji"].ToString();
                // The card number also needs the t_huiyuan_faka prefix in this query's column
                // names.
                modal.HuiYuanKaHao = dt.Rows[i]["t_huiyuan_faka.huiyuan_kahao"].ToString();
                modal.KaNeiMoney = dt.Rows[i]["ka_yue"].ToString();
                modal.GuKeXuZhu = dt.Rows[i]["gukexuzhi"].ToString();
                modal.Yw_PinPai = dt.Rows[i]["yw_pinpai"].ToString();
                list.Add(modal);

            }
            // Every row gets the same grand total. Example: counts 2, 1 and 3 give "6" in
            // AllYiWuJianShu on all three rows.
            for (int i = 0; i < list.Count; i++)
            {
                list[i].AllYiWuJianShu = allYijianshu.ToString();
            }
            return list;
        }

        /// <summary>
        /// Same mapping as ShouYi for a different query shape. The shop name and card number come
        /// from unprefixed columns, the garment count from t_shouyi_kaidan.yiwujianshu and the
        /// total from t_xiaofei_jilu.heji_jine. The same int.Parse rule and the same grand total on
        /// every row apply.
        /// </summary>
        public List<PrintModal> Fanxi(DataTable dt)
        {
            List<PrintModal> list = new List<PrintModal>();
            int allYijianshu = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                PrintModal modal = new PrintModal();
                modal.DianMing = dt.Rows[i]["dianming"].ToString();
                modal.LuMing = dt.Rows[i]["luming"].ToString();
                modal.DianHua = dt.Rows[i]["dianhua"].ToString();
                modal.DiZhi = dt.Rows[i]["dizhi"].ToString();
                modal.PiaoDanHao = dt.Rows[i]["piaodanhao"].ToString();
                modal.ShouYiTime = dt.Rows[i]["shouyi_shijian"].ToString();
                modal.QuYiTime = dt.Rows[i]["quyi_shijian"].ToString();
                modal.Yw_Name = dt.Rows[i]["yw_name"].ToString();
                modal.YiwuJianShu = dt.Rows[i]["t_shouyi_kaidan.yiwujianshu"].ToString();
                modal.Yw_Money = dt.Rows[i]["yw_jiage"].ToString();
                modal.QuYu = dt.Rows[i]["quyu"].ToString();
                modal.YiJiaHao = dt.Rows[i]["quyu_yijiahao"].ToString();
                modal.TiaoMaHao = dt.Rows[i]["tiaomahao"].ToString();
                modal.Yw_Yanse = dt.Rows[i]["yw_yanse"].ToString();
                modal.Yw_FuWu = dt.Rows[i]["yw_fuwu"].ToString();
                modal.Yw_TeZheng = dt.Rows[i]["yw_tezheng"].ToString();
                modal.Yw_FuJian = dt.Rows[i]["yw_fujian"].ToString();
                modal.Yw_ZhuangTai = dt.Rows[i]["yw_zhuangtai"].ToString();
                allYijianshu += int.Parse(dt.Rows[i]["t_shouyi_kaidan.yiwujianshu"].ToString());
                modal.CaoZuiYuan = dt.Rows[i]["shouyinyuan"].ToString();
                modal.HeJiJinE = dt.Rows[i]["t_xiaofei_jilu.heji_jine"].ToString();
                modal.ShiShouJinE = dt.Rows[i]["xiaofei_jine"].ToString();

                modal.XianJin = dt.Rows[i]["XianJinMoney"].ToString();

                modal.XianJin = Comment.Fanhuizhi0(
                    modal.XianJin);
                modal.YinLian = dt.Rows[i]["YinLianMoney"].ToString();
                modal.YinLian = Comment.Fanhuizhi0(
                    modal.YinLian);
                modal.Quan = dt.Rows[i]["QuanMoney"].ToString();
                modal.Quan = Comment.Fanhuizhi0(
                    modal.Quan);
                modal.GuKeName = dt.Rows[i]["huiyuan_xingming"].ToString();
                modal.GuKeDianHua = dt.Rows[i]["huiyuan_shouji"].ToString();
                modal.HuiYuanKaHao = dt.Rows[i]["huiyuan_kahao"].ToString();
                modal.KaNeiMoney = dt.Rows[i]["ka_yue"].ToString();
                modal.GuKeXuZhu = dt.Rows[i]["gukexuzhi"].ToString();
                modal.Yw_PinPai = dt.Rows[i]["yw_pinpai"].ToString();
                list.Add(modal);

            }
            for (int i = 0; i < list.Count; i++)
            {
                list[i].AllYiWuJianShu = allYijianshu.ToString();
            }
            return list;
        }

        /// <summary>
        /// Maps rows with garment fields only, with no money or customer fields. The operator comes
        /// from songxiyuan, PiaoDanHao holds songxi_id and QuYiTime holds songxi_shijian, so a
        /// template reads those values through PiaoDanHao and QuYiTime, not SongxiDanHao or
        /// SongXiTime.
        /// </summary>
        public List<PrintModal> SongXi(DataTable dt)
        {
            List<PrintModal> list = new List<PrintModal>();
            int allYijianshu = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                PrintModal modal = new PrintModal();
                modal.DianMing = dt.Rows[i]["dianming"].ToString();
                modal.LuMing = dt.Rows[i]["luming"].ToString();
                modal.TiaoMaHao = dt.Rows[i]["tiaomahao"].ToString();
                modal.Yw_Name = dt.Rows[i]["yw_name"].ToString();
                modal.Yw_Yanse = dt.Rows[i]["yw_yanse"].ToString();
                modal.Yw_FuWu = dt.Rows[i]["yw_fuwu"].ToString();
                modal.Yw_TeZheng = dt.Rows[i]["yw_tezheng"].ToString();
                modal.Yw_FuJian = dt.Rows[i]["yw_fujian"].ToString();
                // A bad count throws here, before this row is added, so the whole call fails
                // rather than returning a partial list.
                allYijianshu += int.Parse(dt.Rows[i]["t_shouyi_kaidan.yiwujianshu"].ToString());
                modal.Yw_ZhuangTai = dt.Rows[i]["yw_zhuangtai"].ToString();
                modal.ShouYiTime = dt.Rows[i]["shouyi_shijian"].ToString();
                modal.YiwuJianShu = dt.Rows[i]["t_shouyi_kaidan.yiwujianshu"].ToString();
                modal.CaoZuiYuan = dt.Rows[i]["songxiyuan"].ToString();
                modal.PiaoDanHao = dt.Rows[i]["songxi_id"].ToString();
                modal.QuYiTime = dt.Rows[i]["songxi_shijian"].ToString();
                list.Add(modal);

            }
            for (int i = 0; i < list.Count; i++)
            {
                list[i].AllYiWuJianShu = allYijianshu.ToString();
            }
            return list;
        }

        /// <summary>
        /// One PrintModal per card-issue row, with no totals computed. XianJin and YinLian are
        /// copied as read, without the Comment.Fanhuizhi0 pass used by ShouYi and Fanxi. Operator
        /// and time come from fakayuan and faka_shijian.
        /// </summary>
        public List<PrintModal> FaCard(DataTable dt)
        {
            List<PrintModal> list = new List<PrintModal>();            
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                PrintModal modal = new PrintModal();
                modal.DianMing = dt.Rows[i]["dianming"].ToString();
                modal.LuMing = dt.Rows[i]["luming"].ToString();
                modal.GuKeName = dt.Rows[i]["huiyuan_xingming"].ToString();
                modal.GuKeDianHua = dt.Rows[i]["huiyuan_shouji"].ToString();
                modal.HuiYuanKaHao = dt.Rows[i]["huiyuan_kahao"].ToString();
                modal.KaName = dt.Rows[i]["ka_name"].ToString();
                modal.YouHuiBiLi = dt.Rows[i]["kadazhelv"].ToString();
                modal.ChongZhiMoney = dt.Rows[i]["chongzhi_jine"].ToString();
                modal.ZengKuaiMoney = dt.Rows[i]["zengkuan_jine"].ToString();
                modal.KaNeiMoney = dt.Rows[i]["ka_yue"].ToString();
                modal.XianJin = dt.Rows[i]["XianJinMoney"].ToString();
                modal.YinLian = dt.Rows[i]["YinLianMoney"].ToString();
               
                modal.CaoZuiYuan = dt.Rows[i]["fakayuan"].ToString();
                modal.CaoZuoTime = dt.Rows[i]["faka_shijian"].ToString();               

                list.Add(modal);

            }            
            return list;
        }

        /// <summary>
        /// Same fields as FaCard for a top-up row. Only the operator and time columns differ:
        /// chongzhiyuan and chongzhi_shijian.
        /// </summary>
        public List<PrintModal> ChongZhi(DataTable dt)
        {
            List<PrintModal> list = new List<PrintModal>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                PrintModal modal = new PrintModal();
                modal.DianMing = dt.Rows[i]["dianming"].ToString();
                modal.LuMing = dt.Rows[i]["luming"].ToString();
                modal.GuKeName = dt.Rows[i]["huiyuan_xingming"].ToString();
                modal.GuKeDianHua = dt.Rows[i]["huiyuan_shouji"].ToString();
                modal.HuiYuanKaHao = dt.Rows[i]["huiyuan_kahao"].ToString();
                modal.KaName = dt.Rows[i]["ka_name"].ToString();
                modal.YouHuiBiLi = dt.Rows[i]["kadazhelv"].ToString();
                modal.ChongZhiMoney = dt.Rows[i]["chongzhi_jine"].ToString();
                modal.ZengKuaiMoney = dt.Rows[i]["zengkuan_jine"].ToString();
                modal.KaNeiMoney = dt.Rows[i]["ka_yue"].ToString();
                modal.XianJin = dt.Rows[i]["XianJinMoney"].ToString();
                modal.YinLian = dt.Rows[i]["YinLianMoney"].ToString();
                modal.CaoZuiYuan = dt.Rows[i]["chongzhiyuan"].ToString();
                modal.CaoZuoTime = dt.Rows[i]["chongzhi_shijian"].ToString();

                list.Add(modal);

            }
            return list;
        }

        /// <summary>
        /// Like FaCard but without the XianJin and YinLian columns. Operator and time come from
        /// bukayuan and buka_shijian.
        /// </summary>
        public List<PrintModal> BuCard(DataTable dt)
        {
            List<PrintModal> list = new List<PrintModal>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                PrintModal modal = new PrintModal();
                modal.DianMing = dt.Rows[i]["dianming"].ToString();
                modal.LuMing = dt.Rows[i]["luming"].ToString();
                modal.GuKeName = dt.Rows[i]["huiyuan_xingming"].ToString();
                modal.GuKeDianHua = dt.Rows[i]["huiyuan_shouji"].ToString();
                modal.HuiYuanKaHao = dt.Rows[i]["huiyuan_kahao"].ToString();
                modal.KaName = dt.Rows[i]["ka_name"].ToString();
                modal.YouHuiBiLi = dt.Rows[i]["kadazhelv"].ToString();
                modal.ChongZhiMoney = dt.Rows[i]["chongzhi_jine"].ToString();
                modal.ZengKuaiMoney = dt.Rows[i]["zengkuan_jine"].ToString();
                modal.KaNeiMoney = dt.Rows[i]["ka_yue"].ToString();
                modal.CaoZuiYuan = dt.Rows[i]["bukayuan"].ToString();
                modal.CaoZuoTime = dt.Rows[i]["buka_shijian"].ToString();

                list.Add(modal);

            }
            return list;
        }

        /// <summary>
        /// Maps refund rows. The amount from tuikuan_jine goes into ChongZhiMoney, so a template
        /// shows it through that field. The count comes from the unprefixed yiwujianshu column and
        /// is parsed and totalled on every row as in ShouYi. The card number needs the
        /// t_huiyuan_faka prefix.
        /// </summary>
        public List<PrintModal> TuiKuai(DataTable dt)
        {
            List<PrintModal> list = new List<PrintModal>();
            int allYijianshu = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                PrintModal modal = new PrintModal();
                modal.DianMing = dt.Rows[i]["dianming"].ToString();
                modal.LuMing = dt.Rows[i]["luming"].ToString();
                modal.PiaoDanHao = dt.Rows[i]["piaodanhao"].ToString();
                modal.TiaoMaHao = dt.Rows[i]["tiaomahao"].ToString();
                modal.Yw_Name = dt.Rows[i]["yw_name"].ToString();
                modal.Yw_Yanse = dt.Rows[i]["yw_yanse"].ToString();
                modal.Yw_FuWu = dt.Rows[i]["yw_fuwu"].ToString();
                modal.Yw_Money = dt.Rows[i]["yw_jiage"].ToString();
                allYijianshu += int.Parse(dt.Rows[i]["yiwujianshu"].ToString());
                modal.YiwuJianShu = dt.Rows[i]["yiwujianshu"].ToString();
                modal.CaoZuiYuan = dt.Rows[i]["tuikuanyuan"].ToString();
                modal.CaoZuoTime = dt.Rows[i]["tuikuan_shijian"].ToString();
                modal.GuKeName = dt.Rows[i]["huiyuan_xingming"].ToString();
                modal.GuKeDianHua = dt.Rows[i]["huiyuan_shouji"].ToString();
                modal.HuiYuanKaHao = dt.Rows[i]["t_huiyuan_faka.huiyuan_kahao"].ToString();
                modal.ChongZhiMoney = dt.Rows[i]["tuikuan_jine"].ToString();
                list.Add(modal);

            }
            for (int i = 0; i < list.Count; i++)
            {
                list[i].AllYiWuJianShu = allYijianshu.ToString();
            }
            return list;
        }

        /// <summary>
        /// Maps card-return rows. tuika_jine fills TuiKaMoney and huishou_shijian fills CaoZuoTime;
        /// no totals are computed.
        /// </summary>
        public List<PrintModal> TuiKa(DataTable dt)
        {
            List<PrintModal> list = new List<PrintModal>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                PrintModal modal = new PrintModal();
                modal.DianMing = dt.Rows[i]["dianming"].ToString();
                modal.LuMing = dt.Rows[i]["luming"].ToString();
                modal.GuKeName = dt.Rows[i]["huiyuan_xingming"].ToString();
                modal.GuKeDianHua = dt.Rows[i]["huiyuan_shouji"].ToString();
                modal.HuiYuanKaHao = dt.Rows[i]["huiyuan_kahao"].ToString();
                modal.KaName = dt.Rows[i]["ka_name"].ToString();
                modal.YouHuiBiLi = dt.Rows[i]["kadazhelv"].ToString();
                modal.KaNeiMoney = dt.Rows[i]["ka_yue"].ToString();
                modal.TuiKaMoney = dt.Rows[i]["tuika_jine"].ToString();
                modal.CaoZuiYuan = dt.Rows[i]["tuika_dianyuan"].ToString();
                modal.CaoZuoTime = dt.Rows[i]["huishou_shijian"].ToString();
                list.Add(modal);

            }
            return list;
        }

        /// <summary>
        /// Maps rows of other services, reusing the garment fields: the service name from fuwu_name
        /// goes into Yw_FuWu and the amount from xiaofeijine into Yw_Money.
        /// </summary>
        public List<PrintModal> QiTa(DataTable dt)
        {
            List<PrintModal> list = new List<PrintModal>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                PrintModal modal = new PrintModal();
                modal.DianMing = dt.Rows[i]["dianming"].ToString();
                modal.LuMing = dt.Rows[i]["luming"].ToString();
                modal.PiaoDanHao = dt.Rows[i]["piaodanhao"].ToString();
                modal.Yw_FuWu = dt.Rows[i]["fuwu_name"].ToString();
                modal.Yw_Money = dt.Rows[i]["xiaofeijine"].ToString();
                modal.GuKeName = dt.Rows[i]["huiyuan_xingming"].ToString();
                modal.GuKeDianHua = dt.Rows[i]["huiyuan_shouji"].ToString();
                modal.HuiYuanKaHao = dt.Rows[i]["huiyuan_kahao"].ToString();
                modal.CaoZuiYuan = dt.Rows[i]["shouyinyuan"].ToString();
                modal.CaoZuoTime = dt.Rows[i]["xiaofei_shijian"].ToString();
                list.Add(modal);
            }
            return list;
        }

        /// <summary>
        /// Copies each settlement row into a JieZhangdanModal, one property per column, all as
        /// text. With no parsing, no value here raises FormatException, but a missing column still
        /// throws.
        /// </summary>
        public List<JieZhangdanModal> JieZhangDan(DataTable dt)
        {
            List<JieZhangdanModal> list = new List<JieZhangdanModal>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                JieZhangdanModal modal = new JieZhangdanModal();
                modal.dianming = dt.Rows[i]["dianming"].ToString();
                modal.luming = dt.Rows[i]["luming"].ToString();
                modal.jiezhang_id = dt.Rows[i]["jiezhang_id"].ToString();
                modal.shouyi = dt.Rows[i]["shouyi"].ToString();
                modal.shouyi_chuzhika = dt.Rows[i]["shouyi_chuzhika"].ToString();
                modal.shouyi_xianjin = dt.Rows[i]["shouyi_xianjin"].ToString();
                modal.ShouyiYinQuan = dt.Rows[i]["ShouyiYinQuan"].ToString();
                // The column ShouyiYinLian lands in the property spelled ShowyiYinLian; templates
                // must use the property's spelling.
                modal.ShowyiYinLian = dt.Rows[i]["ShouyiYinLian"].ToString();
                modal.quyi = dt.Rows[i]["quyi"].ToString();
                modal.quyi_chuzhika = dt.Rows[i]["quyi_chuzhika"].ToString();
                modal.quyi_xianjin = dt.Rows[i]["quyi_xianjin"].ToString();
                modal.QuYiQuan = dt.Rows[i]["QuYiQuan"].ToString();
                modal.QuYiYinLian = dt.Rows[i]["QuYiYinLian"].ToString();
                modal.bankajine = dt.Rows[i]["bankajine"].ToString();
                modal.BanKaXianJin = dt.Rows[i]["BanKaXianJin"].ToString();
                modal.BanKaYinLian = dt.Rows[i]["BanKaYinLian"].ToString();
                modal.chongzhijine = dt.Rows[i]["chongzhijine"].ToString();
                modal.ChongZhiXianJin = dt.Rows[i]["ChongZhiXianJin"].ToString();
                modal.ChongZhiYinLian = dt.Rows[i]["ChongZhiYinLian"].ToString();
                modal.bukajine = dt.Rows[i]["bukajine"].ToString();
                modal.tuikajine = dt.Rows[i]["tuikajine"].ToString();
                modal.tuikuanjine = dt.Rows[i]["tuikuanjine"].ToString();
                modal.weifukuan = dt.Rows[i]["weifukuan"].ToString();
                modal.chuzhika = dt.Rows[i]["chuzhika"].ToString();
                modal.diannei_shouru = dt.Rows[i]["diannei_shouru"].ToString();
                modal.diannei_zhichu = dt.Rows[i]["diannei_zhichu"].ToString();
                modal.qita = dt.Rows[i]["qita"].ToString();
                modal.yingyee = dt.Rows[i]["yingyee"].ToString();
                modal.xianjin_zonge = dt.Rows[i]["xianjin_zonge"].ToString();
                modal.jiezhangyuan = dt.Rows[i]["jiezhangyuan"].ToString();
                modal.jiezhang_scshijian = dt.Rows[i]["jiezhang_scshijian"].ToString();
                modal.jiezhang_shijian = dt.Rows[i]["jiezhang_shijian"].ToString();
                
                list.Add(modal);
            }
            return list;
        }

        /// <summary>
        /// Template file name under MiPrint read by FastPrint and FastPrint2; set it before calling
        /// either.
        /// </summary>
        public string TiaoMaPrintName{ get; set; }

        /// <summary>
        /// Copy count for FastPrint and FastPrint2; 0 or less prints nothing.
        /// </summary>
        public int FenShu{ get; set; }

        /// <summary>
        /// Shared by all print methods of this instance; each call loads a template into it,
        /// replacing the previous one and its data.
        /// </summary>
        private Report rpt = new Report();

        /// <summary>
        /// Rows bound by FastPrint; callers fill this list before printing.
        /// </summary>
        public List<DQTiaoMaModal> Tmlist = new List<DQTiaoMaModal>();

        /// <summary>
        /// Rows bound by FastPrint2 in place of Tmlist.
        /// </summary>
        public List<DQTiaoMaModal_New> Tmlist2 = new List<DQTiaoMaModal_New>();
        /// <summary>
        /// Prints Tmlist with the TiaoMaPrintName template FenShu times, asking between copies
        /// whether to go on; Cancel stops at once. Both branches of the "58" test build the same
        /// path, so Comment.DayinSet does not change the template here.
        /// </summary>
        public void FastPrint()
        {
            string filename = System.IO.Path.Combine(Application.StartupPath.ToString(), "MiPrint\\" + TiaoMaPrintName);
            if (!Comment.DayinSet.Contains("58"))
            {
                filename = System.IO.Path.Combine(Application.StartupPath.ToString(), "MiPrint\\" + TiaoMaPrintName);
            }


            rpt.Load(filename);
            rpt.RegisterData(Tmlist, "BanCard");
            if (Comment.ShejiPrint)
            {
                rpt.Design();
            }
            rpt.PrintSettings.ShowDialog = false;
            for (int i = 0; i < FenShu; i++)
            {
                rpt.Print();
                if ((i + 1) < FenShu)
                {
                    DialogResult OR = MessageBox.Show("继续打印，请撕纸！", "提示", MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    if (OR == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as FastPrint but binds Tmlist2 under "BanCard", so the template must expect
        /// DQTiaoMaModal_New fields.
        /// </summary>
        public void FastPrint2()
        {
            string filename = System.IO.Path.Combine(Application.StartupPath.ToString(), "MiPrint\\" + TiaoMaPrintName);
            if (!Comment.DayinSet.Contains("58"))
            {
                filename = System.IO.Path.Combine(Application.StartupPath.ToString(), "MiPrint\\" + TiaoMaPrintName);
            }


            rpt.Load(filename);
            rpt.RegisterData(Tmlist2, "BanCard");
            if (Comment.ShejiPrint)
            {
                rpt.Design();
            }
            rpt.PrintSettings.ShowDialog = false;
            for (int i = 0; i < FenShu; i++)
            {
                rpt.Print();
                if ((i + 1) < FenShu)
                {
                    DialogResult OR = MessageBox.Show("继续打印，请撕纸！", "提示", MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    if (OR == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }
        }
    }
}
