using System.Windows.Forms;

namespace 洗衣收银软件普及版.初始设置
{
    /// <summary>
    /// 输送线设置: opened by the 输送线设置 button of C_yiwuguadian, which only shows it. The form
    /// itself is not part of the first commit; this is its plainest form.
    /// </summary>
    public class FrmShuSongXianSet : Form
    {
        public FrmShuSongXianSet()
        {
            this.Text = "输送线设置";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowIcon = false;
        }
    }
}
