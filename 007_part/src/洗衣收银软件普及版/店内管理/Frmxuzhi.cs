// A form the first commit does not hold: the main window opens it at start and reads its
// DialogResult (OK = the notice is accepted), so it really asks. Acceptance is kept in the
// store row's remark, which the main window checks before showing the notice again.
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Maticsoft.DBUtility;

namespace 洗衣收银软件普及版.店内管理
{
    public class Frmxuzhi : Form
    {
        private Label lab_xuzhi;
        private Button btn_tongyi;
        private Button btn_butongyi;

        public Frmxuzhi()
        {
            this.Name = "Frmxuzhi";
            this.Text = "使用须知";
            this.ClientSize = new Size(420, 200);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            lab_xuzhi = new Label { Location = new Point(20, 20), Size = new Size(380, 110), Text = "请阅读并同意软件使用须知后再使用本软件。" };
            btn_tongyi = new Button { Location = new Point(220, 150), Size = new Size(80, 28), Text = "同意" };
            btn_butongyi = new Button { Location = new Point(310, 150), Size = new Size(80, 28), Text = "不同意", DialogResult = DialogResult.Cancel };
            btn_tongyi.Click += new EventHandler(btn_tongyi_Click);
            this.Controls.Add(lab_xuzhi);
            this.Controls.Add(btn_tongyi);
            this.Controls.Add(btn_butongyi);
            this.AcceptButton = btn_tongyi;
            this.CancelButton = btn_butongyi;
        }

        private void btn_tongyi_Click(object sender, EventArgs e)
        {
            DbHelperOleDb.ExecuteSql("update t_dianhua_dizhi set remark=?", new OleDbParameter("@remark", "同意须知"));
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
