namespace WFAxiyipujibanshouchiji
{
    partial class FrmDaohang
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
            this.btnexit = new System.Windows.Forms.Button();
            this.btndaochu = new System.Windows.Forms.Button();
            this.btnxiyi = new System.Windows.Forms.Button();
            this.btndataru = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnexit
            // 
            this.btnexit.BackColor = System.Drawing.Color.Transparent;
            this.btnexit.BackgroundImage = global::WFAxiyipujibanshouchiji.Properties.Resources.guanbi;
            this.btnexit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnexit.FlatAppearance.BorderSize = 0;
            this.btnexit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnexit.Location = new System.Drawing.Point(703, -1);
            this.btnexit.Name = "btnexit";
            this.btnexit.Size = new System.Drawing.Size(24, 23);
            this.btnexit.TabIndex = 6;
            this.btnexit.UseVisualStyleBackColor = false;
            this.btnexit.Click += new System.EventHandler(this.btnexit_Click);
            // 
            // btndaochu
            // 
            this.btndaochu.BackgroundImage = global::WFAxiyipujibanshouchiji.Properties.Resources.daochu1;
            this.btndaochu.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btndaochu.Location = new System.Drawing.Point(378, 172);
            this.btndaochu.Name = "btndaochu";
            this.btndaochu.Size = new System.Drawing.Size(141, 48);
            this.btndaochu.TabIndex = 5;
            this.btndaochu.UseVisualStyleBackColor = true;
            this.btndaochu.Click += new System.EventHandler(this.btndaochu_Click);
            // 
            // btnxiyi
            // 
            this.btnxiyi.BackgroundImage = global::WFAxiyipujibanshouchiji.Properties.Resources.shouyi1;
            this.btnxiyi.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnxiyi.Location = new System.Drawing.Point(213, 172);
            this.btnxiyi.Name = "btnxiyi";
            this.btnxiyi.Size = new System.Drawing.Size(141, 48);
            this.btnxiyi.TabIndex = 3;
            this.btnxiyi.UseVisualStyleBackColor = true;
            this.btnxiyi.Click += new System.EventHandler(this.btnxiyi_Click);
            // 
            // btndataru
            // 
            this.btndataru.BackgroundImage = global::WFAxiyipujibanshouchiji.Properties.Resources.导入1;
            this.btndataru.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btndataru.Location = new System.Drawing.Point(378, 244);
            this.btndataru.Name = "btndataru";
            this.btndataru.Size = new System.Drawing.Size(141, 48);
            this.btndataru.TabIndex = 4;
            this.btndataru.UseVisualStyleBackColor = true;
            this.btndataru.Click += new System.EventHandler(this.btndataru_Click);
            // 
            // button1
            // 
            this.button1.BackgroundImage = global::WFAxiyipujibanshouchiji.Properties.Resources.dianming1;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button1.Location = new System.Drawing.Point(213, 244);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(141, 48);
            this.button1.TabIndex = 7;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FrmDaohang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::WFAxiyipujibanshouchiji.Properties.Resources.denglu1;
            this.ClientSize = new System.Drawing.Size(728, 416);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnexit);
            this.Controls.Add(this.btndaochu);
            this.Controls.Add(this.btnxiyi);
            this.Controls.Add(this.btndataru);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmDaohang";
            this.Text = "上门收衣";
            this.Load += new System.EventHandler(this.FrmDaohang_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmDaohang_MouseDown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnexit;
        private System.Windows.Forms.Button btndaochu;
        private System.Windows.Forms.Button btnxiyi;
        private System.Windows.Forms.Button btndataru;
        private System.Windows.Forms.Button button1;
    }
}
