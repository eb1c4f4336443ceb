using System.Windows.Forms;

namespace 洗衣收银软件普及版.初始设置
{
    /// <summary>
    /// 测试输送线: opened by the 测试输送线 button of C_yiwuguadian, which only shows it. The form
    /// itself is not part of the first commit; this is its plainest form.
    /// </summary>
    public class FrmChuanSongXianTest : Form
    {
        public FrmChuanSongXianTest()
        {
            this.Text = "测试输送线";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowIcon = false;
        }
    }
}
