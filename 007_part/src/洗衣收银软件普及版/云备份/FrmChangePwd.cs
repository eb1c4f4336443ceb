// A form the first commit does not hold: the SMS centre's backup page opens it and then reads the
// backup password from the settings, so it really asks for the new password and saves it there.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 洗衣收银软件普及版.云备份
{
    public class FrmChangePwd : Form
    {
        private Label lab_old;
        private Label lab_new;
        private Label lab_again;
        private TextBox txt_old;
        private TextBox txt_new;
        private TextBox txt_again;
        private Button btn_ok;
        private Button btn_cancel;

        public FrmChangePwd()
        {
            this.Name = "FrmChangePwd";
            this.Text = "修改备份密码";
            this.ClientSize = new Size(300, 170);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            lab_old = new Label { Location = new Point(20, 23), AutoSize = true, Text = "原密码：" };
            lab_new = new Label { Location = new Point(20, 58), AutoSize = true, Text = "新密码：" };
            lab_again = new Label { Location = new Point(20, 93), AutoSize = true, Text = "确认密码：" };
            txt_old = new TextBox { Location = new Point(100, 20), Size = new Size(170, 21), PasswordChar = '*' };
            txt_new = new TextBox { Location = new Point(100, 55), Size = new Size(170, 21), PasswordChar = '*' };
            txt_again = new TextBox { Location = new Point(100, 90), Size = new Size(170, 21), PasswordChar = '*' };
            btn_ok = new Button { Location = new Point(110, 128), Size = new Size(75, 28), Text = "确定" };
            btn_cancel = new Button { Location = new Point(195, 128), Size = new Size(75, 28), Text = "取消", DialogResult = DialogResult.Cancel };
            btn_ok.Click += new EventHandler(btn_ok_Click);
            this.Controls.AddRange(new Control[] { lab_old, lab_new, lab_again, txt_old, txt_new, txt_again, btn_ok, btn_cancel });
            // Enter presses 确定; Esc closes the dialog with DialogResult.Cancel and saves nothing.
            this.AcceptButton = btn_ok;
            this.CancelButton = btn_cancel;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // An unset BFPwd compares as "", so while no password is saved the old-password box
            // must be left empty.
            if (txt_old.Text != (Properties.Settings.Default.BFPwd ?? ""))
            {
                MessageBox.Show("原密码错误！");
                return;
            }
            // The new password must be non-empty and typed the same twice.
            if (txt_new.Text == "" || txt_new.Text != txt_again.Text)
            {
                MessageBox.Show("两次输入的新密码不一致！");
                return;
            }
            Properties.Settings.Default.BFPwd = txt_new.Text;
            // Save persists the setting for the caller to read back; OK is set only after it is
            // saved.
            Properties.Settings.Default.Save();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
