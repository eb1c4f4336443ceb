using System.Drawing;
using System.Windows.Forms;

namespace 洗衣收银软件普及版.衣物管理
{
    /// <summary>
    /// 拍照: a part of the larger program that this copy does not hold; the form only opens, titled
    /// by the menu or button that opens it.
    /// </summary>
    public class FrmPhoto : Form
    {
        /// <summary>
        /// Name the photos of this ticket are filed under (the ticket number).
        /// </summary>
        public string Filename { get; set; }

        public FrmPhoto()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new Size(400, 300);
            this.Name = "FrmPhoto";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "拍照";
            this.ResumeLayout(false);
        }
    }
}
