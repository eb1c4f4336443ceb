using System.Drawing;
using System.Windows.Forms;

namespace 洗衣收银软件普及版.顾客管理
{
    /// <summary>
    /// 其他消费: a part of the larger program that this copy does not hold; the form only opens, titled
    /// by the menu or button that opens it.
    /// </summary>
    public class G_qitaxiaofei : Form
    {
        public G_qitaxiaofei()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new Size(400, 300);
            this.Name = "G_qitaxiaofei";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "其他消费";
            this.ResumeLayout(false);
        }
    }
}
