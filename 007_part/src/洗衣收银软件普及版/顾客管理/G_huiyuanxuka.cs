using System.Drawing;
using System.Windows.Forms;

namespace 洗衣收银软件普及版.顾客管理
{
    /// <summary>
    /// 会员充值: a part of the larger program that this copy does not hold; the form only opens, titled
    /// by the menu or button that opens it.
    /// </summary>
    public class G_huiyuanxuka : Form
    {
        /// <summary>
        /// The card number (or phone) the form is opened for.
        /// </summary>
        public string Chuankahao { get; set; }

        public G_huiyuanxuka()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new Size(400, 300);
            this.Name = "G_huiyuanxuka";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "会员充值";
            this.ResumeLayout(false);
        }
    }
}
