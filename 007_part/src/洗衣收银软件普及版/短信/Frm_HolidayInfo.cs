using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Maticsoft.DBUtility;
using 洗衣收银软件普及版.UTIL;

namespace 洗衣收银软件普及版.短信
{
    /// <summary>
    /// 节日短信：编辑一个节日的短信内容，保存到 HolidayInfo；关闭后内容留在 ComLib.select 里。
    /// </summary>
    public class Frm_HolidayInfo : Form
    {
        private Label label1;
        private TextBox txtName;
        private Label label2;
        private RichTextBox rtxtNote;
        private Button btnSave;
        private Button btnClose;

        private int id = 0;
        private 洗衣收银软件普及版.DAL.HolidayInfo dal = new 洗衣收银软件普及版.DAL.HolidayInfo();

        public Frm_HolidayInfo(string holidayName)
        {
            InitializeComponent();
            txtName.Text = holidayName;
            ComLib.select = "";
            DataTable dt = new DbHelperOleDb2().GetDataTable("select * from HolidayInfo where HolidayName=@HolidayName", new OleDbParameter("@HolidayName", holidayName));
            if (dt != null && dt.Rows.Count > 0)
            {
                id = Convert.ToInt32(dt.Rows[0]["ID"]);
                rtxtNote.Text = dt.Rows[0]["HolidayNote"].ToString();
                ComLib.select = rtxtNote.Text;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("节日名称不能为空！");
                return;
            }
            洗衣收银软件普及版.Modal.HolidayInfo model = new 洗衣收银软件普及版.Modal.HolidayInfo();
            model.ID = id;
            model.HolidayName = txtName.Text.Trim();
            model.HolidayNote = rtxtNote.Text.Trim();
            model.CreateName = Frm_Main.yuangong_name;
            model.CreateTime = DateTime.Now;
            if (id > 0)
            {
                dal.Update(model);
            }
            else
            {
                dal.Add(model);
            }
            ComLib.select = model.HolidayNote;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtName = new TextBox();
            this.label2 = new Label();
            this.rtxtNote = new RichTextBox();
            this.btnSave = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "节日名称：";
            this.txtName.Location = new System.Drawing.Point(90, 12);
            this.txtName.Size = new System.Drawing.Size(280, 21);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Text = "短信内容：";
            this.rtxtNote.Location = new System.Drawing.Point(90, 42);
            this.rtxtNote.Size = new System.Drawing.Size(280, 150);
            this.rtxtNote.MaxLength = 500;
            this.btnSave.Location = new System.Drawing.Point(200, 205);
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClose.Location = new System.Drawing.Point(290, 205);
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.Text = "取消";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(390, 245);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.rtxtNote);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "节日短信";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
