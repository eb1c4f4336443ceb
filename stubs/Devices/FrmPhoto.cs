// Stand-in for WFA拍照.FrmPhoto, the camera form that takes a photo of a garment and saves it under
// the name the caller sets in Filename (the ticket number). There is no camera here: the form asks
// for an image file instead and saves a copy of it as photo/<Filename><extension> beside the program.
namespace WFA拍照
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class FrmPhoto : Form
    {
        private readonly TextBox tb_file = new TextBox();

        /// <summary>Name (without extension) the photo is saved under.</summary>
        public string Filename { get; set; }

        public FrmPhoto()
        {
            Text = "拍照";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 110);

            Label label = new Label { Text = "照片文件：", Location = new Point(12, 18), AutoSize = true };
            tb_file.Location = new Point(90, 15);
            tb_file.Width = 230;
            Button bt_browse = new Button { Text = "浏览...", Location = new Point(328, 13), Width = 80 };
            Button bt_ok = new Button { Text = "确定", Location = new Point(240, 70), Width = 80 };
            Button bt_cancel = new Button { Text = "取消", Location = new Point(328, 70), Width = 80, DialogResult = DialogResult.Cancel };
            bt_browse.Click += Browse_Click;
            bt_ok.Click += Ok_Click;
            Controls.AddRange(new Control[] { label, tb_file, bt_browse, bt_ok, bt_cancel });
            AcceptButton = bt_ok;
            CancelButton = bt_cancel;
        }

        private void Browse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "图片|*.jpg;*.jpeg;*.png;*.bmp;*.gif|所有文件|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    tb_file.Text = dialog.FileName;
                }
            }
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            string source = tb_file.Text.Trim();
            if (!File.Exists(source))
            {
                MessageBox.Show(this, "请选择照片文件！");
                return;
            }
            try
            {
                string folder = Path.Combine(Application.StartupPath, "photo");
                Directory.CreateDirectory(folder);
                File.Copy(source, Path.Combine(folder, Filename + Path.GetExtension(source)), true);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException || ex is NotSupportedException)
            {
                MessageBox.Show(this, "照片保存失败：" + ex.Message);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
