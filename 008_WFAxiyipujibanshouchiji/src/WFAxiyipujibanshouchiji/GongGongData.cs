/*
 * Static state and helpers shared by every form in the process: nullable flags for card and
 * checkout operations, two writers that edit the program's own .exe.config, and a launcher for the
 * WFAJianPai helper. The flags start null, so callers can tell "not set" apart from true or false.
 * Each config writer loads the whole file, changes matching nodes in place and saves it back.
 */
using System;
using System.Security.Cryptography;
using System.Xml;
using System.Reflection;
using System.Web.Services;

using System.IO.Ports;
using System.Diagnostics;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Threading; //引用线程命名空间   

namespace WFAxiyipujibanshouchiji
{
      public class GongGongData
      {
        //================充值卡功用================//
        public static bool? FaKaState = null; //发卡
        public static bool? ChongZhiState = null;//充值
        public static bool? TuiKaState = null; //退卡
        public static bool? BuKaState = null; //补卡
        public static bool? GuaShiState = null; //挂失销卡

        public static bool? XiaoFeiState1 = null; //消费查询
        public static bool? XiaoFeiState2 = null;//扣费
        /// <summary>
        /// Default position text in the same form that Point.ToString produces.
        /// </summary>
        public static string point = "{X=100,Y=100}";

        /// <summary>
        /// 修改appSetting配置节点
        /// </summary>
        public static void SaveAppSettingConfig(string key,string value)
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // A null resolver keeps the load from fetching external DTDs or entities that the file
            // references.
            doc.XmlResolver = null;

            //获取Exe.config文件路径
            string strFileName = AppDomain.CurrentDomain.BaseDirectory +System.Reflection.Assembly.GetExecutingAssembly().GetName().Name+ ".exe.config";
            doc.Load(strFileName);

            //获取appSettings节点
            System.Xml.XmlNodeList nodes = doc.GetElementsByTagName("appSettings");
            try
            {
                // Every appSettings element is scanned, and break leaves only the inner loop, so
                // the first matching child in each element is updated. If no key matches, the file
                // is saved unchanged and no entry is added.
                for (int i = 0; i < nodes.Count; i++)
                {
                    for (int j = 0; j < nodes[i].ChildNodes.Count; j++)
                    {
                        if (nodes[i].ChildNodes[j].Attributes["key"].Value == key)
                        {
                            nodes[i].ChildNodes[j].Attributes["value"].Value = value;
                            break;
                        }
                    }
                }
                doc.Save(strFileName);
            }
            catch
            {
                // Rethrowing keeps the original stack, so errors while editing or saving reach the
                // caller.
                throw;
            }
        }
        /// <summary>
        /// 修改数据库连接配置connectionStrings节点
        /// </summary>
        public static void SaveConnentionConfig(string key,string value)
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.XmlResolver = null;

            //获取Exe.config文件路径
            string strFileName =  AppDomain.CurrentDomain.BaseDirectory + System.Reflection.Assembly.GetExecutingAssembly().GetName().Name + ".exe.config";
            doc.Load(strFileName);

            //获取connectionStrings节点
            System.Xml.XmlNodeList nodes =  doc.GetElementsByTagName("connectionStrings");
            try
            {
                for (int i = 0; i < nodes.Count; i++)
                {
                    for (int j = 0; j < nodes[i].ChildNodes.Count; j++)
                    {
                        if (nodes[i].ChildNodes[j].Attributes["name"].Value == key)
                        {
                            // The value becomes the host part of a UNC path: "srv" gives Data
                            // Source=\\srv\洗衣收银软件普及版\xiyi_db.config, and the whole previous
                            // connection string is replaced.
                            nodes[i].ChildNodes[j].Attributes["connectionString"].Value = " Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\\\\" + value + "\\洗衣收银软件普及版\\xiyi_db.config;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";
                            break;
                        }
                    }
                }
                doc.Save(strFileName);
            }
            catch
            {
                throw;
            }
        }


        //收衣界面要使用的变量
        public static bool? WanGong = null;
        public static bool? QiTaXiaoFei = null;
        /// <summary>
        /// 减牌器窗口位置
        /// </summary>
        static string weizhi="123";
        /// <summary>
        /// Starts WFAJianPai.exe only when no process of that name is running, so a call made while
        /// the helper runs does nothing.
        /// </summary>
        public static void GetJianPan()
        {
            bool xianshi = false;　//是否显示为真
　　　　　　    Process[] pro = Process.GetProcesses();　　　//获取有关计算机上正在运行的进程的信息
            foreach (Process p in pro)
            {
                if (p.ProcessName == "WFAJianPai")
                {
                    xianshi = true;
                    break;
                }
            }

            if (xianshi == false)
            {
                string currentpath = System.AppDomain.CurrentDomain.BaseDirectory;
                string fileName = "weizhi.txt";
                string text = System.IO.Path.Combine(currentpath, fileName);
                if (System.IO.File.Exists(text))
                {
                    // The whole file text, including any newlines, becomes the command-line
                    // argument.
                    weizhi= System.IO.File.ReadAllText(text);
                }
            
             System.Diagnostics.Process.Start("WFAJianPai.exe",weizhi);//打开新软件并设置位置
            }
        }
    }
}
