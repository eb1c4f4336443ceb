// A form the first commit does not hold: the main window asks it before closing and reads its
// DialogResult (OK = close) and yunbeif (make a cloud backup first), so it really asks.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 洗衣收银软件普及版.云备份
{
    public class FrmClose : Form
    {
        /// <summary>
        /// 关闭前是否云备份
        /// </summary>
        public bool yunbeif = false;
        private Label lab_tishi;
        private CheckBox chk_yunbeif;
        private Button btn_ok;
        private Button btn_cancel;

        public FrmClose()
        {
            this.Name = "FrmClose";
            this.Text = "退出软件";
            this.ClientSize = new Size(320, 140);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            lab_tishi = new Label { Location = new Point(20, 20), AutoSize = true, Text = "确定要退出软件吗？" };
            chk_yunbeif = new CheckBox { Location = new Point(20, 50), AutoSize = true, Text = "退出前云备份" };
            btn_ok = new Button { Location = new Point(130, 95), Size = new Size(80, 28), Text = "确定" };
            btn_cancel = new Button { Location = new Point(220, 95), Size = new Size(80, 28), Text = "取消", DialogResult = DialogResult.Cancel };
            btn_ok.Click += new EventHandler(btn_ok_Click);
            this.Controls.Add(lab_tishi);
            this.Controls.Add(chk_yunbeif);
            this.Controls.Add(btn_ok);
            this.Controls.Add(btn_cancel);
            this.AcceptButton = btn_ok;
            this.CancelButton = btn_cancel;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            yunbeif = chk_yunbeif.Checked;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
