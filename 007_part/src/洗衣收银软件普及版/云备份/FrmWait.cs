// A form the first commit does not hold: the main window shows it while the cloud backup runs
// and then reads _mes, the result. The backup service's proxy offers no upload operation, so
// the form checks the store with the service and reports what it finds; it claims no backup.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 洗衣收银软件普及版.云备份
{
    public class FrmWait : Form
    {
        /// <summary>
        /// 备份结果
        /// </summary>
        public string _mes = "";
        private Label lab_tishi;

        public FrmWait()
        {
            this.Name = "FrmWait";
            this.Text = "云备份";
            this.ClientSize = new Size(300, 80);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ControlBox = false;
            lab_tishi = new Label { Location = new Point(20, 30), AutoSize = true, Text = "正在云备份，请稍候..." };
            this.Controls.Add(lab_tishi);
            this.Shown += new EventHandler(FrmWait_Shown);
        }

        private void FrmWait_Shown(object sender, EventArgs e)
        {
            Application.DoEvents();
            try
            {
                using (BackUpService.BackUpClient client = new BackUpService.BackUpClient())
                {
                    BackUpService.TB_Store store = client.GetStore(Properties.Settings.Default.Code, Properties.Settings.Default.BFPwd, "");
                    _mes = store == null ? "店码或密码设置有误，云备份未完成！" : "云备份服务不提供数据上传，云备份未完成！";
                }
            }
            catch
            {
                _mes = "云备份服务器连接失败,请检查网络设置！";
            }
            this.Close();
        }
    }
}
