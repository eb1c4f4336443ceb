/*
 * Prefills the stored code on load, then on login trims the code, looks it up through the service
 * client and compares the returned password locally. On success the code is saved to application
 * settings before the main form is shown and this form hidden.
 */
using System;
using System.Windows.Forms;

namespace WinUI.md
{
    public partial class Frmlogin : FrmBase
    {
        public Frmlogin()
        {
            InitializeComponent();
        }

        private void Frmlogin_Load(object sender, EventArgs e)
        {
            this.txtDianma.Text = Properties.Settings.Default.DianMa;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            // Only the code is trimmed; the password is compared exactly as typed, case-sensitive.
            string dianma = txtDianma.Text.Trim();
            if (string.IsNullOrEmpty(dianma))
            {
                ShowBoxErrorInfo("编号不能为空！");
                return;
            }

            WinUI.ServiceGetdata.ServiceGetdataClient wcf = new WinUI.ServiceGetdata.ServiceGetdataClient();

            WinUI.ServiceGetdata.Userinfo u = wcf.Getlogin(dianma);
            // A null result is treated as an unknown code.
            if (u == null)
            {
                ShowBoxErrorInfo("编号不存在！");
                return;
            }
            else
            {
                if (u.Pwd != this.txtpwd.Text)
                {
                    ShowBoxErrorInfo("密码错误！");
                    return;
                }
            }

            Properties.Settings.Default.DianMa = dianma;
            Properties.Settings.Default.Save();
            FrmMain fm = new FrmMain();
            fm.Show();
            // Hidden rather than closed, so this form stays alive behind FrmMain.
            this.Hide();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            WinPollCodeUI.FrmLianJieSet lansetting = new WinPollCodeUI.FrmLianJieSet();
            lansetting.ShowDialog();
        }
    }
}
