/*
 * Loads the report template named by filename from the MiPrint folder under the start-up path,
 * binds infos as data source "data", opens the designer when Comment.ShejiPrint is set, then
 * prints with the printer dialog shown.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using 洗衣收银软件普及版;
using FastReport;
using System.IO;
using System.Data.SqlClient;
namespace 洗衣收银软件普及版.MiFastReport
{
    public class CPrint
    {
        private Report rpt = new Report();
        public string filename { get; set; }

        public List<衣物管理.Primodel> infos = null;
        public void CommentPrint()
        {
            string ff = System.IO.Path.Combine(Application.StartupPath.ToString(), "MiPrint\\"+filename);

            rpt.Load(ff);
            rpt.RegisterData(infos, "data");
            if (Comment.ShejiPrint)
            {
                rpt.Design();
            }
            rpt.PrintSettings.ShowDialog = true;
            rpt.Print();
        }
    }

}
