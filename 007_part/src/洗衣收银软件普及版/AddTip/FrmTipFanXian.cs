using System;
using System.Drawing;
using System.Windows.Forms;

namespace 洗衣收银软件普及版.AddTip
{
    /// <summary>
    /// A yes/no question with its own title and button texts; the first button answers Yes, the
    /// second No.
    /// </summary>
    public class FrmTipFanXian : Form
    {
        private Label lblMessage;
        private Button btnYes;
        private Button btnNo;

        public FrmTipFanXian(string title, string message, string yesText, string noText)
        {
            InitializeComponent();
            this.Text = title;
            lblMessage.Text = message;
            btnYes.Text = yesText;
            btnNo.Text = noText;
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
            this.Close();
        }

        /// <summary>
        /// Enter clicks Yes and Esc clicks No. Closing with the title-bar button gives Cancel
        /// instead, so callers that test only for Yes treat it as No.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.btnYes = new Button();
            this.btnNo = new Button();
            this.SuspendLayout();
            this.lblMessage.Font = new Font("宋体", 12F);
            this.lblMessage.Location = new Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(316, 60);
            this.lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            this.btnYes.Location = new Point(70, 84);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new Size(80, 30);
            this.btnYes.Click += new EventHandler(this.btnYes_Click);
            this.btnNo.Location = new Point(190, 84);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new Size(80, 30);
            this.btnNo.Click += new EventHandler(this.btnNo_Click);
            this.AcceptButton = this.btnYes;
            this.CancelButton = this.btnNo;
            this.ClientSize = new Size(340, 130);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.btnNo);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTipFanXian";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
