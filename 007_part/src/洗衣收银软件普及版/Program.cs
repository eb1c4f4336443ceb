/*
 * Starts the desktop application: it sets up WinForms rendering, makes sure only one copy runs,
 * runs a one-time batch registration step, and then shows the D_denglu form. A copy may run only
 * if it both created the named mutex and took a byte lock on a file in the temp folder. NowDate is
 * captured once when the class is initialised, and IsBack compares it with the clock. A session
 * that crosses midnight or sees the clock move backwards is told to log in again.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using Maticsoft.DBUtility;
using Maticsoft.BLL;
using Maticsoft.Model;
using 洗衣收银软件普及版;
using 洗衣收银软件普及版.店内管理;
using System.IO;
using System.Diagnostics;
using System.Data.OleDb;
namespace 洗衣收银软件普及版
{
    static class Program
    {
        public static string xiyi_dbConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\\bin\\Debug\\xiyi_db.config;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
        /// <summary>
        /// Set at type initialisation, before Main runs, so it holds the start-up moment that
        /// IsBack treats as the login day.
        /// </summary>
        public static DateTime NowDate = DateTime.Now;
        public const string Versions = "V8.0";//最新更新                                                                                                          
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both rendering calls must come before any window is created, so they stay ahead of
            // InitXiTong and the login form.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
           
                bool isRuning;
                // isRuning is true only when this process created the mutex; RunLock can still
                // clear it afterwards.
                using (Mutex m = new Mutex(true, Application.ProductName, out isRuning))
                using (FileStream runLock = RunLock(ref isRuning))
                {
                    if (isRuning)
                    {
                        InitXiTong();
                        Application.Run(new D_denglu());
                    }
                    else
                    {
                        MessageBox.Show("应用程序已经在运行中...");
                        // The pause keeps the process alive for a moment after the message closes,
                        // and then it exits with code 1.
                        Thread.Sleep(1000);
                        Environment.Exit(1);
                    }
                }
        }

        public static bool IsBack()
        {
            // Logged in at 23:50 and checked at 00:10: the dates differ, so this returns true. If
            // the clock is set back an hour on the same day, NowDate > Now, which also returns
            // true.
            if (NowDate > DateTime.Now || NowDate.Date != DateTime.Now.Date)
            {
                MessageBox.Show("当前日期非登录日期，请退出软件重新登录");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Mono keeps a named mutex inside its own process, so there a second copy would also be
        /// told it is the first. A lock on a file named after the product is seen by every
        /// process: a copy that cannot take it is the second one.
        /// </summary>
        private static FileStream RunLock(ref bool isRuning)
        {
            // FileShare.ReadWrite lets a second copy open the file so that it fails at Lock rather
            // than at open. The stream is disposed by the using in Main, which releases the lock
            // when the application ends.
            FileStream fs = new FileStream(Path.Combine(Path.GetTempPath(), Application.ProductName + ".lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            try
            {
                fs.Lock(0, 1);
            }
            catch (IOException)
            {
                isRuning = false;
            }
            return fs;
        }

        private static void InitXiTong()
        {
            //注册电话运行
            if (!Properties.Settings.Default.ZhuCe)
            {
                // Runs only while ZhuCe is false. The flag is saved after the batch finishes, so
                // the batch runs once. If the file is missing, the flag stays false and the check
                // repeats at the next start.
                string _regPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"TelReport\RegTel.bat");
                if (File.Exists(_regPath))
                {
                    RunBat(_regPath);
                    Properties.Settings.Default.ZhuCe = true;
                    Properties.Settings.Default.Save();
                }
            }
        }
        private static void RunBat(string batPath)
        {

            // The working directory is the batch file's own folder, so relative paths inside it
            // resolve there. WaitForExit holds start-up until the batch ends.
            Process _process = new Process();
            FileInfo file = new FileInfo(batPath);
            _process.StartInfo.WorkingDirectory = file.Directory.FullName;
            _process.StartInfo.FileName = batPath;
            _process.StartInfo.CreateNoWindow = false;
            _process.Start();
            _process.WaitForExit();
        }

    }
}
