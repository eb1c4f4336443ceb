namespace 洗衣收银软件普及版.店内管理
{
    partial class D_denglu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_bianhao = new System.Windows.Forms.TextBox();
            this.tb_mima = new System.Windows.Forms.TextBox();
            this.btn_denglu = new System.Windows.Forms.Button();
            this.btn_tuichu = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 33);
            this.label1.Name = "label1";
            this.label1.Text = "工号：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(40, 73);
            this.label2.Name = "label2";
            this.label2.Text = "密码：";
            // 
            // tb_bianhao
            // 
            this.tb_bianhao.Location = new System.Drawing.Point(100, 30);
            this.tb_bianhao.Name = "tb_bianhao";
            this.tb_bianhao.Size = new System.Drawing.Size(160, 21);
            this.tb_bianhao.TabIndex = 0;
            // 
            // tb_mima
            // 
            this.tb_mima.Location = new System.Drawing.Point(100, 70);
            this.tb_mima.Name = "tb_mima";
            this.tb_mima.PasswordChar = '*';
            this.tb_mima.Size = new System.Drawing.Size(160, 21);
            this.tb_mima.TabIndex = 1;
            // 
            // btn_denglu
            // 
            this.btn_denglu.Location = new System.Drawing.Point(100, 115);
            this.btn_denglu.Name = "btn_denglu";
            this.btn_denglu.Size = new System.Drawing.Size(75, 25);
            this.btn_denglu.TabIndex = 2;
            this.btn_denglu.Text = "登录";
            this.btn_denglu.Click += new System.EventHandler(this.btn_denglu_Click);
            // 
            // btn_tuichu
            // 
            this.btn_tuichu.Location = new System.Drawing.Point(185, 115);
            this.btn_tuichu.Name = "btn_tuichu";
            this.btn_tuichu.Size = new System.Drawing.Size(75, 25);
            this.btn_tuichu.TabIndex = 3;
            this.btn_tuichu.Text = "退出";
            this.btn_tuichu.Click += new System.EventHandler(this.btn_tuichu_Click);
            // 
            // D_denglu
            // 
            this.AcceptButton = this.btn_denglu;
            this.CancelButton = this.btn_tuichu;
            this.ClientSize = new System.Drawing.Size(310, 170);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_bianhao);
            this.Controls.Add(this.tb_mima);
            this.Controls.Add(this.btn_denglu);
            this.Controls.Add(this.btn_tuichu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "D_denglu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "店员登录";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.D_denglu_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_bianhao;
        private System.Windows.Forms.TextBox tb_mima;
        private System.Windows.Forms.Button btn_denglu;
        private System.Windows.Forms.Button btn_tuichu;
    }
}
