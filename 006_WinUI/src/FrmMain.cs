using System.Windows.Forms;

namespace WinUI
{
    /// <summary>
    /// 主界面：登陆成功后打开（其内容不在本工程中）
    /// </summary>
    public class FrmMain : FrmBase
    {
        public FrmMain()
        {
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Name = "FrmMain";
            this.Text = "主界面";
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // 登陆窗体只是隐藏着：主界面关闭即退出程序
            Application.Exit();
        }
    }
}
