using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Maticsoft.DBUtility;

namespace 洗衣收银软件普及版.衣物管理
{
    /// <summary>
    /// Adds one value to an attribute list of the intake screen (table and field set by the
    /// caller, e.g. t_yiwushuxing.yanse or t_fuwuxiangmu.fuwu_name). On 确定 the value is stored
    /// unless the list already holds it, and shuxing_name returns it; otherwise shuxing_name stays
    /// empty.
    /// </summary>
    public class Add_shuxing : Form
    {
        private Label label1;
        private TextBox txtName;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// Field that holds the value; set by the caller from fixed names only.
        /// </summary>
        public string ziduan = "";
        /// <summary>
        /// Table that holds the value; set by the caller from fixed names only.
        /// </summary>
        public string table = "";
        public int type = 0;
        /// <summary>
        /// The value added, or "" when nothing was added.
        /// </summary>
        public string shuxing_name = "";

        public Add_shuxing()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (name == "")
            {
                MessageBox.Show("请输入名称");
                txtName.Focus();
                return;
            }
            if (!DbHelperOleDb.Exists("select count(1) from " + table + " where " + ziduan + "=@name", new OleDbParameter("@name", name)))
            {
                DbHelperOleDb.ExecuteSql("insert into " + table + "(" + ziduan + ") values(@name)", new OleDbParameter("@name", name));
            }
            shuxing_name = name;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            shuxing_name = "";
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtName = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(24, 24);
            this.label1.Name = "label1";
            this.label1.Text = "名称：";
            this.txtName.Location = new Point(90, 20);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(180, 21);
            this.txtName.TabIndex = 0;
            this.btnOK.Location = new Point(90, 64);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(80, 30);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(190, 64);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 30);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(300, 112);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Add_shuxing";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "添加";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
