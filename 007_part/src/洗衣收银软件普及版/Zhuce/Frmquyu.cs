// A form the first commit does not hold: the registration screen opens it and reads back the
// chosen region (Quyu) when it closes with OK, so it really asks.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 洗衣收银软件普及版.Zhuce
{
    /// <summary>
    /// Quyu is set only when OK closes the dialog, so read it only after DialogResult.OK.
    /// </summary>
    public class Frmquyu : Form
    {
        /// <summary>
        /// 所在区域
        /// </summary>
        public string Quyu = "";
        private Label lab_quyu;
        private TextBox txt_quyu;
        private Button btn_ok;
        private Button btn_cancel;

        public Frmquyu()
        {
            this.Name = "Frmquyu";
            this.Text = "选择区域";
            this.ClientSize = new Size(300, 110);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            lab_quyu = new Label { Location = new Point(20, 23), AutoSize = true, Text = "区域：" };
            txt_quyu = new TextBox { Location = new Point(70, 20), Size = new Size(200, 21) };
            btn_ok = new Button { Location = new Point(110, 65), Size = new Size(75, 28), Text = "确定" };
            // Its DialogResult closes the form with Quyu untouched, so it stays empty.
            btn_cancel = new Button { Location = new Point(195, 65), Size = new Size(75, 28), Text = "取消", DialogResult = DialogResult.Cancel };
            btn_ok.Click += new EventHandler(btn_ok_Click);
            this.Controls.Add(lab_quyu);
            this.Controls.Add(txt_quyu);
            this.Controls.Add(btn_ok);
            this.Controls.Add(btn_cancel);
            // Enter runs the OK handler, so blank input is rejected there too.
            this.AcceptButton = btn_ok;
            this.CancelButton = btn_cancel;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty, and the dialog stays open.
            if (txt_quyu.Text.Trim() == "")
            {
                MessageBox.Show("请输入区域！");
                return;
            }
            Quyu = txt_quyu.Text.Trim();
            // Callers see OK only with a non-empty, trimmed Quyu.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
