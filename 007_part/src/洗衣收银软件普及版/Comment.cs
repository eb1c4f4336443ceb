/*
 * Declares the entry points of the native POSDLL.dll receipt-printer library and builds small
 * counter helpers on them and on the local member database. OpenQianXiang picks a byte sequence
 * from the default printer's name, and NewMethod sends it through POS_Open, POS_StartDoc,
 * POS_WriteFile, POS_EndDoc and POS_Close in that order. Heshi checks a radio-frequency card
 * against t_huiyuan_faka, asks the operator, and may insert a row built from the static DcCardfei
 * fields, with the issue time converted by TimeZhuanhuan. ReadCard tries two card readers in turn,
 * and static properties hold values shared across the application.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Management;
using System.Drawing.Printing;
using System.Threading;

namespace 洗衣收银软件普及版
{
    public class Comment
    {
        [DllImport("POSDLL.dll", SetLastError = true)]
        public static extern int POS_KickOutDrawer(int nID, int nOnTimes, int nOffTimes);

        /// <summary>
        /// Returns a port handle that NewMethod passes to POS_WriteFile, and NewMethod treats -1 as
        /// failure to open.
        /// </summary>
        [DllImport("POSDLL.dll", CharSet = CharSet.Ansi)]
        public static extern int POS_Open([MarshalAs(UnmanagedType.LPStr)]string pszPortName,
            int nComBaudrate, int nComDataBits, int nComStopBits, int nComParity, int nComFlowControl);

        [DllImport("POSDLL.dll", SetLastError = true)]
        public static extern int POS_CutPaper(int nMode, int nDistance);
        [DllImport("POSDLL.dll", SetLastError = true)]
        public static extern int POS_SetRightSpacing(int nMode);//S 模式右侧字符间距设置

        [DllImport("POSDLL.dll", SetLastError = true)]
        public static extern int POS_SetLineSpacing(int nDistance);//行间距

        [DllImport("POSDLL.dll")]
        public static extern int POS_FeedLine();//S 换行，无参数

        [DllImport("POSDLL.dll")]
        public static extern int POS_SetCharSetAndCodePage(int nCharSet, int nCodePage);//S ASCII字符集和代码页设置

        [DllImport("POSDLL.dll")]
        public static extern int POS_SetMotionUnit(int nHorizontalMU, int nVerticalMU);//打印机横向纵向的移动单位

        [DllImport("POSDLL.dll")]
        public static extern int POS_SetMode(int nPrintMode);//S 字符打印模式选择

        [DllImport("POSDLL.dll", SetLastError = true)]
        public static extern int POS_Reset();//S 打印机复位

        [DllImport("POSDLL.dll", SetLastError = true)]
        public static extern int POS_Close();//S 关闭端口

        [DllImport("POSDLL.dll")]
        public static extern int POS_PreDownloadBmpToRAM(string pszPath, int nID);//下载位图到RAM

        [DllImport("POSDLL.dll")]
        public static extern int POS_PreDownloadBmpsToFlash(string[] pszPath, int nID);//下载一个位图到FLASH

        [DllImport("POSDLL.dll")]
        public static extern int POS_QueryStatus(string pszStatus, int nTimeouts);//使用该函数无需连接USB端口

        [DllImport("POSDLL.dll")]
        public static extern int POS_RTQueryStatus(string pszStatus);

        [DllImport("POSDLL.dll")]
        public static extern int POS_S_SetAreaWidth(int nWidth);//S 页模式打印区域宽度设定

        [DllImport("POSDLL.dll")]
        public static extern int POS_S_TextOut(string pszString, int nOrgx, int nWidthTimes, int nHeightTimes, int nFontType, int nFontStyle);//S页模式字符/字符串打印

        [DllImport("POSDLL.dll")]
        public static extern int POS_S_DownloadAndPrintBmp(string pszPath, int nOrgx, int nMode);//S页模式下载并打印位图，需要UNICODE编码支持

        [DllImport("POSDLL.dll")]
        public static extern int POS_S_PrintBmpInRAM(int nID, int nOrgx, int nMode);//S页模式打印驻存在RAM中的位图

        [DllImport("POSDLL.dll")]
        public static extern int POS_S_PrintBmpInFlash(int nID, int nOrgx, int nMode);//S页模式打印FLASH中的位图

        [DllImport("POSDLL.dll")]
        public static extern int POS_S_SetBarcode(string pszInfo, int nOrgx, int nType, int nWidthX, int nheight, int nHriFontType, int HriFontPosition, int nBytesOfInfo);//S页模式打印一维条码

        [DllImport("POSDLL.dll")]
        public static extern int POS_PL_SetArea(int nOrgx, int nOrgY, int nWidth, int nheight, int nDirection);//PL 页模式下设置打印区域

        [DllImport("POSDLL.dll")]
        public static extern int POS_PL_TextOut(string pszString, int nOrgx, int nOrgY, int nWidthTimes, int nHeightTimes, int nFontType, int nFontStyle);//PL 页模式下字符/字符串打印

        [DllImport("POSDLL.dll")]
        public static extern int POS_PL_DownloadAndPrintBmp(string pszPath, int nOrgx, int nOrgy, int nMode);//PL 页模式下载并打印位图，

        [DllImport("POSDLL.dll")]
        public static extern int POS_PL_PrintBmpInRAM(string pszPath, int nOrgx, int nOrgy, int nMode);//PL 页模式打印驻存在RAM中的位图

        [DllImport("POSDLL.dll")]
        public static extern int POS_PL_SetBarcode(string pszInfo, int nOrgx, int nOrgY, int nType, int nWidthX, int nheightnHriFontType, int HriFontPosition, int nBytesOfInfo);//PL 页模式打印一维条码

        [DllImport("POSDLL.dll")]
        public static extern int POS_PL_Clear();//PL 清除缓冲区页模式打印的任务数据

        [DllImport("POSDLL.dll")]
        public static extern int POS_PL_Print();//PL打印缓冲区页模式任务

        /// <summary>
        /// hPort is the handle from POS_Open, and nBytesToWrite is how many bytes of pszData are
        /// sent; NewMethod passes the whole array length.
        /// </summary>
        [DllImport("POSDLL.dll")]
        public static extern int POS_WriteFile(Int32 hPort, byte[] pszData, int nBytesToWrite);//原始数据写入端口函数

        [DllImport("POSDLL.dll")]
        public static extern int OS_ReadFile(Int32 hPort, Int32 pszData, int nBytesToRead, int nTimeouts);//从端口读取原始数据函数

        [DllImport("POSDLL.dll")]
        public static extern int POS_SetHandle(int hNewHandle);//设置打印端口句柄函数

        [DllImport("POSDLL.dll")]
        public static extern int POS_GetVersionInfo(int pnMajor, int pnMinor);//获取POSDLL动态库的版本信息

        /// <summary>
        /// NewMethod pairs this with POS_EndDoc around the raw write and ignores both return
        /// values.
        /// </summary>
        [DllImport("POSDLL.dll")]
        public static extern bool POS_StartDoc();//开始一个打印文档

        [DllImport("POSDLL.dll")]
        public static extern bool POS_EndDoc();//结束一个打印文档


        [DllImport("POSDLL.dll")]
        public static extern int POS_NETQueryStatus(string ipAddress, string pszStatus);/////使用该函数进行网络连接(连接网口打印机)

        [DllImport("POSDLL.dll")]
        public static extern bool POS_BeginSaveFile(string lpFileName, bool bToPrinter);///////生成状态字节的二进制文件，通过该函数生成的文件可以通过打印机打印，可以打印出来提供技术支持和维修时使用

        [DllImport("POSDLL.dll")]
        public static extern bool POS_EndSaveFile();////////和POS_BeginSaveFile配合使用(最后都会关闭打印端口)

        /// <summary>
        /// Reads the Model property of each Win32_DiskDrive instance through WMI. It returns ""
        /// when there are no drives and "unknow" on any exception, such as a null Model value
        /// failing on ToString.
        /// </summary>
        public string GetDiskID()
        {
            try
            {
                //获取硬盘ID
                String HDid = "";
                ManagementClass mc = new ManagementClass("Win32_DiskDrive");
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    // Each pass overwrites HDid, so with several drives only the model of the last
                    // one enumerated is returned.
                    HDid = mo.Properties["Model"].Value.ToString();
                }
                moc = null;
                mc = null;
                return HDid;
            }

            catch
            {
                return "unknow";
            }
            finally
            {
            }
        }

        /// <summary>
        /// 完美软件版本
        /// </summary>
        public static string StrSoftName = "";

        /// <summary>
        /// 当前卡的妈卡电话
        /// </summary>
        public static string VelrovexDianma { get; set; }
        public static bool Iswlb { get; set; }
        public static bool iszhuceban { get; set; }
        //设计款  打印时候需要
        public static bool ShejiPrint { get; set; }

        #region 门店地址
        public static string MenDianPhone { get; set; }
        #endregion

        #region 打印机设置
        public static string DayinSet { get; set; }
        #endregion

        #region 前向开钱钱
        /// <summary>
        /// 动态库里面dll
        /// </summary>
        private static int RJuBing = -1;
        /// <summary>
        /// A new PrintDocument's PrinterSettings refer to the system default printer, so the drawer
        /// command always goes to whichever printer is the default at call time.
        /// </summary>
        public static void OpenQianXiang()
        {
            //适配爱普生打印机  器械一体
            System.Drawing.Printing.PrintDocument pd = new PrintDocument();

            string strMoRenDaYinJi = pd.PrinterSettings.PrinterName;
            byte[] bytes = null;
            // The match ignores case: a printer named "GP-58" lowercases to "gp-58" and gets the
            // first sequence, while any other name gets the second.
            if (strMoRenDaYinJi.ToLower().Contains("gp"))
            {
                bytes = new byte[] { 0x10, 0x14, 0x01, 0x01, 0x05 };
            }
            else
            {

                bytes = new byte[] { 0X1B, 0X70, 0X00, 0X05, 0X05 };
            }

            // The printer name itself is passed on as the port name for POS_Open.
            NewMethod(bytes, strMoRenDaYinJi);

        }
        #endregion

        #region 射频卡写卡判断
        public static string CardType
        {
            get;
            set;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a single-quoted SQL literal,
        /// turning O'Neil into O''Neil. Convert.ToString turns a null object into an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// 射频卡入库判断
        /// </summary>
        /// <param name="kahao"></param>
        /// <param name="status"></param>
        public static bool Heshi(string kahao, string fakatime)
        {
            // If the card already has a non-empty issue time in t_huiyuan_faka, the method skips
            // the prompt and the insert and returns true.
            string sqlstr = "select  faka_shijian from t_huiyuan_faka where  huiyuan_kahao='" + SqlText(kahao) + "'";
            string fk_shijian = new local_class().p_fieldvalue(sqlstr, "t_huiyuan_faka", "faka_shijian");
            if (string.IsNullOrEmpty(fk_shijian))
            {
                StringBuilder sb1 = new StringBuilder();
                sb1.Append("店名：" + DcCardfei.vipShop + " 路名：" + DcCardfei.faka_luming + "\r\n");
                sb1.Append("卡号：" + DcCardfei.vipCard + " 余额：" + DcCardfei.vipLeaveMoney + "\r\n");
                // The issue-time line shows vipName; TimeZhuanhuan below parses the passed fakatime.
                sb1.Append("发卡时间：" + DcCardfei.vipName + "\r\n");
                sb1.Append("本店无此卡记录，请与发卡店核实后请选择继续或退出!");
                // The default button is Cancel, so pressing Enter declines and makes the method
                // return false.
                DialogResult dr = MessageBox.Show(sb1.ToString(), "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.Cancel)
                {
                    return false;
                }
                else
                {
                    // The insert runs only when p_dataIsNull returns 0 for this card number among
                    // rows with guashi=0.
                    if (new local_class().p_dataIsNull("select  id from  t_huiyuan_faka  where huiyuan_kahao='" + SqlText(kahao) + "' and guashi=0 ") == 0)//如果不存在就插入
                    {
                        // The new huiyuan_id is max(id)+1. An empty table yields "", which becomes
                        // "0" and then 1, and a max of 57 gives "58".
                        string id = new local_class().p_fieldvalue("select max(id)as huiyuan_id from t_huiyuan_faka ", "t_huiyuan_faka", "huiyuan_id");
                        if (id == "") id = "0";
                        id = (double.Parse(id) + 1).ToString();
                        // Values come from the static DcCardfei fields filled by a card read. The
                        // issue time comes from fakatime via TimeZhuanhuan, shengri gets today's
                        // short date, shenfenzheng gets '外店', and the balance is written unquoted
                        // as a number.
                        new local_class().p_exen("insert into t_huiyuan_faka(huiyuan_id,huiyuan_xingming,huiyuan_shouji,huiyuan_kahao,ka_name,faka_shijian,ka_yue,kadazhelv,faka_leixing,jiezhi_shijian,fakayuan,dianming,luming,zengkuan_jine,shengri,shenfenzheng)" +
                                              "values(" + id + ",'" + SqlText(DcCardfei.vipName.Trim()) + "','','" + SqlText(DcCardfei.vipCard.Trim()) + "','" + SqlText(DcCardfei.vipCardName) + "','" + TimeZhuanhuan(fakatime).ToString() + "'," +
                                              "" + DcCardfei.vipLeaveMoney + ",'" + SqlText(DcCardfei.vipZhekou) + "','射频卡','无','" + SqlText(Frm_Main.yuangong_name) + "','" + SqlText(DcCardfei.vipShop) + "','" + SqlText(Frm_Main.luming) + "',0,'" + System.DateTime.Now.ToShortDateString() + "','外店')");
                    }

                }
            }
            // True is returned both for a known card and when the operator chose OK, whether or
            // not a row was inserted.
            return true;
        }

        #endregion

        #region 射频卡日期转换
        /// <summary>
        /// Rebuilds a 14-character yyyyMMddHHmmss string as "yyyy-MM-dd HH:mm:ss" and parses it;
        /// "20140424150526" becomes 2014-04-24 15:05:26.
        /// </summary>
        public static DateTime TimeZhuanhuan(string time)
        {
            DateTime newtime = DateTime.Now;
            // Any other length, including an empty string, returns the current time. A null
            // argument throws at time.Length.
            if (time.Length > 0)
            {
                //20140424150526
                if (time.Length == 14)
                {
                    string newstr = time.Substring(0, 4) + "-" + time.Substring(4, 2) + "-" + time.Substring(6, 2) + " " + time.Substring(8, 2) + ":" + time.Substring(10, 2) + ":" + time.Substring(12, 2);
                    // When parsing fails, TryParse sets newtime to DateTime.MinValue, so a bad
                    // 14-character value yields MinValue rather than the current time.
                    DateTime.TryParse(newstr, out newtime);
                }
            }
            return newtime;
        }
        #endregion

        /// <summary>
        /// Opens the port with the trailing argument 20 and the other settings 0. When the open
        /// succeeds, it writes the bytes inside a document and closes the port.
        /// </summary>
        private static void NewMethod(byte[] bytes, string name)
        {
            RJuBing = POS_Open(name.Trim(), 0, 0, 0, 0, 20);
            if (RJuBing != -1)
            {
                POS_StartDoc();//开始文档的打印
                // Blocks the calling thread for one second, so OpenQianXiang takes at least that
                // long whenever the port opens.
                Thread.Sleep(1000);
                int result = POS_WriteFile(RJuBing, bytes, bytes.Length);
                POS_EndDoc();
                POS_Close();
            }
        }
        /// <summary>
        /// 获取卡号后三位
        /// </summary>
        /// <param name="kahao"></param>
        /// <returns></returns>
        public static string GetKahaoHou3count(string kahao)
        {
            // Strings of three characters or fewer come back unchanged: "12" returns "12" and
            // "100234" returns "234". A null card number throws.
            if (kahao.Length <= 3)
            {
                return kahao;
            }
            else
            {
                return kahao.Substring(kahao.Length - 3);
            }
        }

        /// <summary>
        /// 负数变0
        /// </summary>
        /// <param name="ling"></param>
        /// <returns></returns>
        public static string Fanhuizhi0(string ling)
        {
            // Parsing follows the current culture, and unparsable text leaves count at 0, so "abc"
            // and "-5" both return "0".
            decimal count = 0;
            decimal.TryParse(ling, out count);
            if (count <= 0)
            {
                return "0";
            }
            else
            {
                // The decimal keeps its parsed scale, so "12.50" comes back as "12.50" rather than
                // "12.5".
                return count.ToString();
            }

        }

        #region 读取射频卡
        /// <summary>
        /// Returns the card number through kahao. It tries the DcCard reader first and falls back
        /// to DcCardfei only when DcCard.vipCard is null or empty, and kahao stays "" if neither
        /// yields a number.
        /// </summary>
        public void ReadCard(out string kahao)
        {
            //不需要保存
            kahao = "";
            DcCard dkaguanli = new DcCard();
            DcCardfei dkaka = new DcCardfei();
            dkaguanli.readCard();
            if (DcCard.vipCard != null && DcCard.vipCard != "")
            {
                kahao = DcCard.vipCard;
            }
            else
            {
                // The second reader is set up, read and released in this order within one call.
                dkaka.InitIC();
                dkaka.readCard2();
                dkaka.ExitIC();
                if (DcCardfei.vipCard != null && DcCardfei.vipCard != "")
                {
                    kahao = DcCardfei.vipCard;
                }
            }
        }
        #endregion

    }
}
