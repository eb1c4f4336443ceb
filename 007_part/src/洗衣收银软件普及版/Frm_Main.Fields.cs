/*
 * Static values shared through Frm_Main: the database file path beside the program, the main form
 * reference, several text fields, a close flag and the KeFu config setting.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace 洗衣收银软件普及版
{
    public partial class Frm_Main : Form
    {
        public static string DB_FILEPART = Application.StartupPath + "\\xiyi_db.config";
        public static Frm_Main CommonMain = null;
        public static string faka_luming = "";//发卡路名
        public static string dianming = "";
        public static string luming = "";
        public static string xingming = "";
        public static bool close = false;
        static string url = System.Configuration.ConfigurationManager.AppSettings["KeFu"].ToString().Trim();
    }
}
