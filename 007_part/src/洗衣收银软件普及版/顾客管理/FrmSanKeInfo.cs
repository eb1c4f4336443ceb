using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Maticsoft.DBUtility;

namespace 洗衣收银软件普及版.顾客管理
{
    /// <summary>
    /// Registers a walk-in customer who is not on file yet: asks for the name and phone (filled in
    /// from the intake screen) and, on 确定, adds the customer to t_huiyuan_faka under HuiyuanID.
    /// </summary>
    public class FrmSanKeInfo : Form
    {
        private Label label1;
        private Label label2;
        private TextBox txtName;
        private TextBox txtPhone;
        private Button btnOK;
        private Button btnCancel;

        public FrmSanKeInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 顾客姓名
        /// </summary>
        public string UserName
        {
            get { return txtName.Text.Trim(); }
            set { txtName.Text = value; }
        }

        /// <summary>
        /// 顾客手机
        /// </summary>
        public string UserPwd
        {
            get { return txtPhone.Text.Trim(); }
            set { txtPhone.Text = value; }
        }

        /// <summary>
        /// The member id the new customer is stored under.
        /// </summary>
        public string HuiyuanID { get; set; }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Either name or phone is enough, and only both blank is rejected. Whitespace-only
            // input counts as blank because the getters trim.
            if (UserName == "" && UserPwd == "")
            {
                MessageBox.Show("请输入姓名或电话");
                txtName.Focus();
                return;
            }
            // HuiyuanID must hold an integer string before OK, or int.Parse throws and nothing is
            // inserted. OleDb binds parameters by position, so their order must match the column
            // list.
            DbHelperOleDb.ExecuteSql("insert into t_huiyuan_faka(huiyuan_id,huiyuan_xingming,huiyuan_shouji) values(@huiyuan_id,@huiyuan_xingming,@huiyuan_shouji)",
                new OleDbParameter("@huiyuan_id", int.Parse(HuiyuanID)),
                new OleDbParameter("@huiyuan_xingming", UserName),
                new OleDbParameter("@huiyuan_shouji", UserPwd));
            // This is reached only after the insert returns, so an exception leaves the dialog
            // open.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtName = new TextBox();
            this.txtPhone = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(24, 24);
            this.label1.Name = "label1";
            this.label1.Text = "姓名：";
            this.txtName.Location = new Point(90, 20);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(180, 21);
            this.txtName.TabIndex = 0;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(24, 60);
            this.label2.Name = "label2";
            this.label2.Text = "手机：";
            this.txtPhone.Location = new Point(90, 56);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new Size(180, 21);
            this.txtPhone.TabIndex = 1;
            this.btnOK.Location = new Point(90, 100);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(80, 30);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(190, 100);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(300, 150);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSanKeInfo";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "散客信息";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
