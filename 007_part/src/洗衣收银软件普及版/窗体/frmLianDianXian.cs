// A form the first commit does not hold: the main window pops it up on an incoming call and
// hands it the caller (UpdateControl), so it is the plainest form that shows the caller.
using System.Drawing;
using System.Windows.Forms;

namespace 洗衣收银软件普及版
{
    public class frmLianDianXian : Form
    {
        public bool MySet { get; set; }
        private Label lab_laidian;

        public frmLianDianXian()
        {
            this.Name = "frmLianDianXian";
            this.Text = "来电显示";
            this.StartPosition = FormStartPosition.Manual;
            this.ClientSize = new Size(300, 80);
            lab_laidian = new Label { Location = new Point(20, 30), AutoSize = true };
            this.Controls.Add(lab_laidian);
        }

        /// <summary>
        /// 显示来电信息
        /// </summary>
        public void UpdateControl(object laidian)
        {
            lab_laidian.Text = "来电：" + laidian;
        }
    }
}
