/*
 * Lets the user store a shop name in the application settings and submit an activation code to a
 * web service. On success the code is saved to a hidden system file and the shared
 * PrintComment.Isshiyongban flag is set, which this form reads on load.
 */
using System;
using System.Windows.Forms;
using WFAxiyipujibanshouchiji.ZhumimaJihuo;
using System.IO;

namespace WFAxiyipujibanshouchiji
{
    public partial class Frmdianming : FrmBase
    {
        public Frmdianming()
        {
            InitializeComponent();
        }

        private void Frmdianming_Load(object sender, EventArgs e)
        {
            // Prefilling the box with the saved name means pressing save without edits keeps the
            // current value.
            string dianming = Properties.Settings.Default.dianming;
            textBox1.Text = dianming;

            // While the shared flag is true, the activation controls are hidden.
            if (PrintComment.Isshiyongban)
            {
                lbljihuo.Visible = false;
                lbltishi.Visible = false;
                txtjihuoma.Visible = false;
                btnJihuo.Visible = false;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty, and the value that gets stored is the trimmed
            // text.
            if (textBox1.Text.Trim()=="")
            {
                MessageBox.Show("不能为空！");
                return;
            }

            Properties.Settings.Default.dianming = textBox1.Text.Trim();
            // Save writes the setting out; without it the new name would last only for the current
            // run.
            Properties.Settings.Default.Save();

            MessageBox.Show("保存成功！");
            this.Close();
        }

        private void btnJihuo_Click(object sender, EventArgs e)
        {
            string jihuoma = txtjihuoma.Text.Trim();
            if (string.IsNullOrEmpty(jihuoma))
            {
                MessageBox.Show("激活码不能为空！");
                return;
            }

            string retMsg = string.Empty;
            Service1 myService1 = new Service1();
            try
            {
                // retMsg is shown only when Jihuo returns false.
                bool jihuocomplete = myService1.Jihuo(jihuoma, out retMsg);
                if (jihuocomplete)
                {
                    string newFilePwd = System.IO.Path.Combine(Application.StartupPath, "newFile");
                    File.WriteAllText(newFilePwd, jihuoma);
                    // The attributes are applied after the file is written, so the file is created
                    // as ordinary and then marked hidden and system.
                    File.SetAttributes(newFilePwd, FileAttributes.System | FileAttributes.Hidden);
                    PrintComment.Isshiyongban = true;
                    MessageBox.Show("激活成功！");
                }
                else
                {
                    MessageBox.Show(retMsg);
                }
            }
            catch (Exception)
            {
                // Every exception reaches this branch, including errors from the file writes, and
                // each one shows the same network message.
                MessageBox.Show("请检查网络！");
            }
        }
    }
}
