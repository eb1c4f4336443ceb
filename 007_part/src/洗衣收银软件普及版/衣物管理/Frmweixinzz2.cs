using System.Drawing;
using System.Windows.Forms;

namespace 洗衣收银软件普及版.衣物管理
{
    /// <summary>
    /// 微信支付: a part of the larger program that this copy does not hold; the form only opens, titled
    /// by the menu or button that opens it.
    /// </summary>
    public class Frmweixinzz2 : Form
    {
        /// <summary>
        /// 支付金额
        /// </summary>
        public decimal Money { get; set; }

        public Frmweixinzz2()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new Size(400, 300);
            this.Name = "Frmweixinzz2";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "微信支付";
            this.ResumeLayout(false);
        }
    }
}
