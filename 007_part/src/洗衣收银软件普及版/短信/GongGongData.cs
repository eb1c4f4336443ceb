/*
 * Holds static SMS connection settings and per-operation flags shared across the program. It also
 * offers instance checks that test message text against a keyword list read from 过滤关键字.txt in the
 * startup folder. A static helper rewrites an appSettings value in a config file beside the
 * executable. Both keyword checks reread the file on every call and split it in different ways.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using NPOI.SS.Formula.Functions;
using System.Xml;

namespace 洗衣收银软件普及版.短信
{
    public class GongGongData
    {
        /// <summary>
        /// 一级密码
        /// </summary>
        public static string Noteuser;

        /// <summary>
        /// 二级密码
        /// </summary>
        public static string Notepwd;

        /// <summary>
        /// 通知服务器IP
        /// </summary>
        public static string Noteserv = "se1.china-sms.com";

        /// <summary>
        /// 通知服务器端口
        /// </summary>
        public static string Noteport = "9900";
        //标题
        public static string Remark = "联网方式(SX)";
        //是否有短信猫
        public static bool DuanXinMao = false;

        /// <summary>
        /// Nullable flags that nothing here assigns, so they stay null until other code sets them.
        /// </summary>
        public static Boolean? FaKaState = null;
        public static Boolean? ChongZhiState = null;
        public static Boolean? TuiKaState = null;
        public static Boolean? BuKaState = null;
        public static Boolean? GuaShiState = null;
        public static Boolean? XiaoFeiState = null;
        
        private string GetFail = "";
        private string GetSucess = ""; 

        //验证和法性
        public string YanZhengHeFa(string sourse)
        {

            // Returns the first keyword found inside sourse, or "" when the file is absent or no
            // line matches.
            if (File.Exists(Application.StartupPath + "\\过滤关键字.txt"))
            {
                //都有什么关键字
                StreamReader sr = new StreamReader(Application.StartupPath + "\\过滤关键字.txt", Encoding.GetEncoding("GB2312"));
                string strKey = sr.ReadToEnd();
                // Splitting on "\r\n" with StringSplitOptions.None keeps empty entries, and lines
                // are compared untrimmed.
                string[] strName = strKey.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                for (int i = 0; i < strName.Length; i++)
                {
                    if (sourse.Contains(strName[i]))
                        return strName[i];
                }
            }
            return "";
        }

        #region//是否是合法性
        public bool JianChaHeFaXing(string neirong)
        {
            // Split always returns at least one element, even for an empty message, so the check
            // below on sushuju.Length always passes.
            string[] sushuju = neirong.Trim().Split('\n');
            if (File.Exists(Application.StartupPath + "\\过滤关键字.txt"))
            {
                //都有什么关键字
                StreamReader sr = new StreamReader(Application.StartupPath + "\\过滤关键字.txt", Encoding.GetEncoding("GB2312"));
                string[] strName = sr.ReadToEnd().Split('\n');

                bool ChongFanFlag = false; //关键字是否重复出现
                string filtKey = "";

                if (sushuju.Length != 0)
                {
                    for (int j = 0; j < strName.Length; j++)
                    {

                        for (int i = 0; i < sushuju.Length; i++)
                        {
                            string filter = "";
                            // Keywords are split on '\n' only, so CRLF files leave a trailing
                            // '\r'. Text from the '\r' on is cut and the rest trimmed, so "abc\r"
                            // becomes "abc". Blank keywords are skipped.
                            if (strName[j].IndexOf('\r') != -1)
                            {
                                filter = strName[j].Substring(0, strName[j].IndexOf('\r')).Trim();
                            }
                            else
                            {
                                filter = strName[j].Trim();
                            }
                            if (filter != "" && sushuju[i].Trim().Contains(filter))
                            {
                                ChongFanFlag = true;
                                filtKey = filter;
                                // This break only leaves the inner line loop; the outer keyword
                                // loop keeps going. The result depends only on whether any keyword
                                // matched.
                                break;
                            }
                        }
                    }

                    if (ChongFanFlag)
                    {
                        // false means some trimmed line contains a keyword; true covers no match
                        // and a missing keyword file.
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion

        #region//保存配置文件   
        public static void SaveAppSettingConfig(string key, string value)
        {
            XmlDocument xDoc = new XmlDocument();

            string rotPath = System.AppDomain.CurrentDomain.BaseDirectory;

            string configPath = Path.Combine(rotPath, "1+1美发软件精简版V2.1.exe.config");

            // Load sits outside the try, so a missing or malformed config file throws straight to
            // the caller.
            xDoc.Load(configPath);

            XmlNodeList xList = xDoc.GetElementsByTagName("appSettings");

            try
            {
                for (int i = 0; i < xList.Count; i++)
                {
                    for (int j = 0; j < xList[i].ChildNodes.Count; j++)
                    {
                        // Every child of every appSettings element is checked, and all entries
                        // with a matching key are updated. A child lacking a key attribute throws
                        // here. If no key matches, nothing is added, but the file is still saved.
                        if (xList[i].ChildNodes[j].Attributes["key"].Value == key)
                        {
                            xList[i].ChildNodes[j].Attributes["value"].Value = value;
                        }
                    }
                }

                xDoc.Save(configPath);
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
