/*
 * Converts DataTable query results into lists of report row objects and prints those lists through
 * FastReport templates loaded from the application's startup folder. Each mapping method (ShouYi,
 * SongXi, FaCard, JieZhangDan and the rest) walks every row and copies named columns as strings
 * into a new PrintModal or JieZhangdanModal. The caller then passes that list to a FastPrint
 * overload, which loads a template, registers the list under the data source name "BanCard" and
 * prints without a dialog. All print methods share the one Report in rpt, so each call reloads its
 * template and re-registers its data before printing. For multiple copies, a message box between
 * copies lets the operator tear off the paper or cancel the remaining copies.
 */
using FastReport;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using WFAxiyipujibanshouchiji.Properties;

namespace WFAxiyipujibanshouchiji
{
    public class PrintComment
    {
        /// <summary>
        /// Static backing field for Isshiyongban, so the value is shared by every PrintComment
        /// instance; it starts out false until a caller sets it.
        /// </summary>
        private static bool isshiyongban;

        /// <summary>
        /// One Report per PrintComment instance, reused by every print method; each Load replaces
        /// the previously loaded template, so whatever was loaded last is what Print sends out.
        /// </summary>
        FastReport.Report rpt = new Report();

        public static bool Isshiyongban
        {
            get { return PrintComment.isshiyongban; }
            set { PrintComment.isshiyongban = value; }
        }

        /// <summary>
        /// 卡
        /// </summary>
        /// <param name="list"></param>
        /// <param name="mobanName58"></param>
        /// <param name="mobanName76"></param>
        /// <param name="fenshu"></param>
        /// <param name="isXianJin"></param>
        public void FastPrint(List<PrintModal> list, string mobanName58, string mobanName76, int fenshu,bool isXianJin)
        {
            bool xianJinOK = false;
            // The card template is resolved directly under the startup folder, not under the
            // MiPrint subfolder the other overloads use; for example, "card.frx" becomes
            // "<startup>\card.frx".
            string filelujin = Path.Combine(Application.StartupPath.ToString(), mobanName58);

            rpt.Load(filelujin);

            // The name "BanCard" must match the data source name the template binds to, or the
            // template's fields find no data.
            rpt.RegisterData(list, "BanCard");

            //是否显示打印对话框
            rpt.PrintSettings.ShowDialog = false;
            // Copy loop: a fenshu of 0 or less prints nothing. For fenshu = 3 the order is print,
            // prompt, print, prompt, print, and no prompt follows the last copy.
            for (int i = 0; i < fenshu; i++)
            {
                rpt.Print();
                if (isXianJin&&!xianJinOK)
                {
                    xianJinOK = true;
                }
                // The i + 1 < fenshu check skips the prompt after the final copy, so a single copy
                // prints with no message box at all.
                if (i + 1 < fenshu)
                {
                    DialogResult result = MessageBox.Show("继续打印，请撕纸！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    if (result == DialogResult.Cancel)
                    {
                        // Cancel stops only the copies not yet printed; copies already sent to the
                        // printer stand, and nothing is reported back to the caller.
                        return;
                    }
                }
            }
        }


        /// <summary>
        /// MiPrint 目录模板打印
        /// </summary>
        /// <param name="list"></param>
        /// <param name="mobanName"></param>
        /// <param name="fenshu"></param>
        public void FastPrint(List<KuaiDiModal> list, string mobanName, int fenshu)
        {
            // Templates for this overload live in the MiPrint subfolder. The backslash is part of
            // the string, so the path is built Windows-style, e.g. "a.frx" becomes
            // "<startup>\MiPrint\a.frx".
            string filelujin = Path.Combine(Application.StartupPath.ToString(), "MiPrint\\" + mobanName);
            rpt.Load(filelujin);

            rpt.RegisterData(list, "BanCard");

            //是否显示打印对话框
            rpt.PrintSettings.ShowDialog = false;
            // Prints exactly once, with no tear-off prompt.
            rpt.Print();
        }

        /// <summary>
        /// 纸质小票
        /// </summary>
        /// <param name="list"></param>
        /// <param name="mobanName58"></param>
        /// <param name="mobanName76"></param>
        /// <param name="fenshu"></param>
        /// <param name="isXianJin"></param>
        public void FastPrint4Zd(List<JieZhangdanModal> list, string mobanName58, string mobanName76, int fenshu, bool isXianJin)
        {
            // Unlike the card overload FastPrint(List<PrintModal>, ...), this one looks in the
            // MiPrint subfolder, so the same file name resolves to a different location here.
            string filelujin = Path.Combine(Application.StartupPath.ToString(), "MiPrint\\" + mobanName58);
            bool xianJinOK = false;
            rpt.Load(filelujin);

            rpt.RegisterData(list, "BanCard");

            //是否显示打印对话框
            rpt.PrintSettings.ShowDialog = false;
            // Same copy-and-prompt loop as the card overload: no prompt after the last copy, and
            // Cancel ends the run early.
            for (int i = 0; i < fenshu; i++)
            {
                rpt.Print();
                if (isXianJin && !xianJinOK)
                {
                    xianJinOK = true;
                }
                if (i + 1 < fenshu)
                {
                    DialogResult result = MessageBox.Show("继续打印，请撕纸！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    if (result == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }
        }


        /// <summary>
        /// 收衣
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<PrintModal> ShouYi(DataTable dt)
        {
            // Builds one PrintModal per row for a garment intake slip. An empty table yields an
            // empty list. Column names such as "t_shouyi_kaidan.yiwujianshu" are literal column
            // names that include a table prefix, and a missing column makes the DataRow indexer
            // throw.
            List<PrintModal> list = new List<PrintModal>();
            // Running total of item counts across all rows, later stamped onto every row as
            // AllYiWuJianShu.
            int allycjs = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                PrintModal modal = new PrintModal();
                // The shop name comes from application settings here, not from the table as in the
                // other mapping methods.
                modal.DianMing = Settings.Default.dianming;
                modal.LuMing = dt.Rows[i]["luming"].ToString();
                modal.ShouYiTime = dt.Rows[i]["shouyi_shijian"].ToString();
                modal.QuYiTime = dt.Rows[i]["quyi_shijian"].ToString();
                modal.Yw_Name = dt.Rows[i]["yw_name"].ToString();
                modal.YiwuJianShu = dt.Rows[i]["t_shouyi_kaidan.yiwujianshu"].ToString();
                modal.Yw_Money = dt.Rows[i]["yw_jiage"].ToString();
                modal.Yw_Yanse = dt.Rows[i]["yw_yanse"].ToString();
                modal.Yw_FuWu = dt.Rows[i]["yw_fuwu"].ToString();
                modal.Yw_TeZheng = dt.Rows[i]["yw_tezheng"].ToString();
                modal.Yw_FuJian = dt.Rows[i]["yw_fujian"].ToString();
                modal.Yw_ZhuangTai = dt.Rows[i]["yw_zhuangtai"].ToString();

                // int.Parse throws if the count column is DBNull (its ToString is empty) or not an
                // integer, which aborts the whole mapping. Rows with counts 2 and 3 give a total
                // of 5.
                allycjs += int.Parse(dt.Rows[i]["t_shouyi_kaidan.yiwujianshu"].ToString());
                modal.HeJiJinE = dt.Rows[i]["t_xiaofei_jilu.heji_jine"].ToString();
                modal.GuKeXuZhu = dt.Rows[i]["t_shouyi_kaidan.fukuan_fangshi"].ToString();
                modal.GuKeName = dt.Rows[i]["huiyuan_xingming"].ToString();
                modal.GuKeDianHua = dt.Rows[i]["huiyuan_shouji"].ToString();
                modal.Yw_PinPai = dt.Rows[i]["yw_pinpai"].ToString();
                list.Add(modal);
            }

            // A second pass is needed because the total is only known after every row is read.
            // Each row receives the same string, e.g. "5", so the template can show it on any
            // line.
            for (int i = 0; i < list.Count; i++)
            {
                list[i].AllYiWuJianShu = allycjs.ToString();
            }

            return list;
        }

        /// <summary>
        /// Normalises a money string for display. A failed parse leaves dexx at 0, so "abc" and ""
        /// give "0", and any negative value such as "-3" also gives "0". Positive values keep their
        /// decimal scale, so "12.50" stays "12.50". Parsing follows the current culture.
        /// </summary>
        public static string Fanhuizhi0(string ling)
        {
            decimal dexx = 0;
            decimal.TryParse(ling, out dexx);
            if (dexx <= 0)
            {
                return "0";
            }
            return dexx.ToString();
        }

        /// <summary>
        /// 送衣
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<PrintModal> SongXi(DataTable dt)
        {
            // Maps delivery rows. Some PrintModal fields are reused for other meanings here:
            // QuYiTime holds the delivery time, PiaoDanHao the delivery id and CaoZuiYuan the
            // delivery clerk.
            List<PrintModal> list = new List<PrintModal>();
            int allycjs = 0;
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
                // Same summing as ShouYi: each row's prefixed count column must parse as an int or
                // the method throws.
                allycjs += int.Parse(dt.Rows[i]["t_shouyi_kaidan.yiwujianshu"].ToString());

                modal.Yw_ZhuangTai = dt.Rows[i]["yw_zhuangtai"].ToString();
                modal.ShouYiTime = dt.Rows[i]["shouyi_shijian"].ToString();
                modal.YiwuJianShu = dt.Rows[i]["t_shouyi_kaidan.yiwujianshu"].ToString();
                modal.CaoZuiYuan = dt.Rows[i]["songxiyuan"].ToString();
                modal.PiaoDanHao = dt.Rows[i]["songxi_id"].ToString();
                modal.QuYiTime = dt.Rows[i]["songxi_shijian"].ToString();
                list.Add(modal);
            }

            // Stamps the finished total on every row after the loop, as in ShouYi.
            for (int i = 0; i < list.Count; i++)
            {
                list[i].AllYiWuJianShu = allycjs.ToString();
            }

            return list;
        }

        /// <summary>
        /// 发卡
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<PrintModal> FaCard(DataTable dt)
        {
            // Maps card-issue rows one to one, with no totals. XianJin and YinLian receive the
            // cash and bank-card parts of the payment from separate columns.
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
        /// 充值
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<PrintModal> ChongZhi(DataTable dt)
        {
            // Column layout matches FaCard except that the operator and time come from the
            // recharge columns, so one template can serve both if it reads only the shared fields.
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
        /// 补卡
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<PrintModal> BuCard(DataTable dt)
        {
            // Card-replacement rows carry no cash/bank-card split, so XianJin and YinLian stay at
            // their PrintModal defaults.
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
        /// 退款
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<PrintModal> TuiKuai(DataTable dt)
        {
            // Refund rows. The count column here is the unprefixed "yiwujianshu", the card number
            // comes from the prefixed "t_huiyuan_faka.huiyuan_kahao", and the refund amount is
            // stored in ChongZhiMoney.
            List<PrintModal> list = new List<PrintModal>();
            int allycjs = 0;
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
                // Same int.Parse rule as the other totals: an empty or non-integer count throws
                // before the row is added.
                allycjs += int.Parse(dt.Rows[i]["yiwujianshu"].ToString());
                modal.YiwuJianShu = dt.Rows[i]["yiwujianshu"].ToString();
                modal.CaoZuiYuan = dt.Rows[i]["tuikuanyuan"].ToString();
                modal.CaoZuoTime = dt.Rows[i]["tuikuan_shijian"].ToString();
                modal.GuKeName = dt.Rows[i]["huiyuan_xingming"].ToString();
                modal.GuKeDianHua = dt.Rows[i]["huiyuan_shouji"].ToString();
                modal.HuiYuanKaHao = dt.Rows[i]["t_huiyuan_faka.huiyuan_kahao"].ToString();
                modal.ChongZhiMoney = dt.Rows[i]["tuikuan_jine"].ToString();
                list.Add(modal);
            }
            // Every refund row gets the summed count once all rows are read.
            for (int i = 0; i < list.Count; i++)
            {
                list[i].AllYiWuJianShu = allycjs.ToString();
            }
            return list;
        }


        /// <summary>
        /// 退卡
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<PrintModal> TuiKa(DataTable dt)
        {
            // Card-return rows. The refund amount goes into TuiKaMoney, and the operation time is
            // read from huishou_shijian.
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
        /// 其他消费
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<PrintModal> QiTa(DataTable dt)
        {
            // Miscellaneous-charge rows: the service name is placed in Yw_FuWu and the charged
            // amount in Yw_Money, so templates reading the garment fields show these values.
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
        /// 结账单打印
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<JieZhangdanModal> JieZhangDan(DataTable dt)
        {
            // Builds one JieZhangdanModal per row for the settlement slip. Nearly every property
            // name matches its column name, except that the "ShouyiYinLian" column feeds
            // ShowyiYinLian. A missing column throws.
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
        /// Template file name used by the parameterless FastPrint, resolved under MiPrint.
        /// </summary>
        private string tiaomaPrintName;

        public string TiaoMaPrintName
        {
            get { return tiaomaPrintName; }
            set { tiaomaPrintName = value; }
        }

        /// <summary>
        /// Copy count for the parameterless FastPrint; it defaults to 0, which prints nothing.
        /// </summary>
        private int fenshu;

        public int FenShu
        {
            get { return fenshu; }
            set { fenshu = value; }
        }

        /// <summary>
        /// Rows for the parameterless FastPrint. The caller fills this list before printing; it is
        /// registered as is and never cleared here, so rows left from an earlier run print again.
        /// </summary>
        public List<DQTiaoMaModal> Tmlist = new List<DQTiaoMaModal>();
        /// <summary>
        /// 条码打印
        /// </summary>
        public void FastPrint()
        {
            // TiaoMaPrintName must be set first. If it is left null, the string concatenation
            // yields just "MiPrint\", which is a folder, not a template.
            string filelujin = Path.Combine(Application.StartupPath.ToString(), "MiPrint\\" + TiaoMaPrintName);
            rpt.Load(filelujin);

            // Registers the caller-filled Tmlist under the same "BanCard" name the other templates
            // use.
            rpt.RegisterData(Tmlist, "BanCard");

            //是否显示打印对话框
            rpt.PrintSettings.ShowDialog = false;
            // Copies are driven by FenShu, with the same tear-off prompt between copies and Cancel
            // ending the run.
            for (int i = 0; i < FenShu; i++)
            {
                rpt.Print();
               if (i + 1 < FenShu)
                {
                    DialogResult result = MessageBox.Show("继续打印，请撕纸！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    if (result == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }
        }
    }
}
