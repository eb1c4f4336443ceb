using System.Windows.Forms;

namespace WinPollCodeUI
{
    /// <summary>
    /// 连接设置（其内容不在本工程中）
    /// </summary>
    public class FrmLianJieSet : Form
    {
        /// <summary>
        /// Only the size, name and caption are set here; the form has no controls.
        /// </summary>
        public FrmLianJieSet()
        {
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Name = "FrmLianJieSet";
            this.Text = "连接设置";
        }
    }
}
