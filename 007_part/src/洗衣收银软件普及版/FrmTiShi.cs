using System;
using System.Drawing;
using System.Windows.Forms;

namespace 洗衣收银软件普及版
{
    /// <summary>
    /// The program's message box: shows ValueData and closes on 确定.
    /// </summary>
    public class FrmTiShi : Form
    {
        private Label lblMessage;
        private Button btnOK;

        public FrmTiShi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The message shown.
        /// </summary>
        public string ValueData
        {
            get { return lblMessage.Text; }
            set { lblMessage.Text = value; }
        }

        /// <summary>
        /// Setting DialogResult to OK lets ShowDialog callers see that 确定 was pressed.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// AcceptButton makes Enter press 确定, and the label, anchored on all sides, resizes with
        /// the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.btnOK = new Button();
            this.SuspendLayout();
            this.lblMessage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblMessage.Font = new Font("宋体", 12F);
            this.lblMessage.Location = new Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(316, 80);
            this.lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            this.btnOK.Anchor = AnchorStyles.Bottom;
            this.btnOK.Location = new Point(130, 100);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(80, 30);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.AcceptButton = this.btnOK;
            this.ClientSize = new Size(340, 142);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTiShi";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "提示";
            this.ResumeLayout(false);
        }
    }
}
