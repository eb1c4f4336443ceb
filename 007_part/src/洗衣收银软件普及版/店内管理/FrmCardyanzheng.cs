using System.Drawing;
using System.Windows.Forms;

namespace 洗衣收银软件普及版.店内管理
{
    /// <summary>
    /// 卡券验证: a part of the larger program that this copy does not hold; the form only opens, titled
    /// by the menu or button that opens it.
    /// </summary>
    public class FrmCardyanzheng : Form
    {
        public FrmCardyanzheng()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new Size(400, 300);
            this.Name = "FrmCardyanzheng";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "卡券验证";
            this.ResumeLayout(false);
        }
    }
}
