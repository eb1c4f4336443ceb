namespace WFAxiyipujibanshouchiji
{
    partial class Frmdianming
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.txtjihuoma = new System.Windows.Forms.TextBox();
            this.lbljihuo = new System.Windows.Forms.Label();
            this.btnJihuo = new System.Windows.Forms.Button();
            this.lbltishi = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "店  名：";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(98, 80);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(208, 21);
            this.textBox1.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(98, 139);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(243, 139);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "退出";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // txtjihuoma
            // 
            this.txtjihuoma.Location = new System.Drawing.Point(98, 35);
            this.txtjihuoma.Name = "txtjihuoma";
            this.txtjihuoma.Size = new System.Drawing.Size(208, 21);
            this.txtjihuoma.TabIndex = 5;
            // 
            // lbljihuo
            // 
            this.lbljihuo.AutoSize = true;
            this.lbljihuo.Location = new System.Drawing.Point(35, 38);
            this.lbljihuo.Name = "lbljihuo";
            this.lbljihuo.Size = new System.Drawing.Size(53, 12);
            this.lbljihuo.TabIndex = 4;
            this.lbljihuo.Text = "激活码：";
            // 
            // btnJihuo
            // 
            this.btnJihuo.Location = new System.Drawing.Point(312, 33);
            this.btnJihuo.Name = "btnJihuo";
            this.btnJihuo.Size = new System.Drawing.Size(75, 23);
            this.btnJihuo.TabIndex = 6;
            this.btnJihuo.Text = "激活";
            this.btnJihuo.UseVisualStyleBackColor = true;
            this.btnJihuo.Click += new System.EventHandler(this.btnJihuo_Click);
            // 
            // lbltishi
            // 
            this.lbltishi.AutoSize = true;
            this.lbltishi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lbltishi.Location = new System.Drawing.Point(286, 206);
            this.lbltishi.Name = "lbltishi";
            this.lbltishi.Size = new System.Drawing.Size(101, 12);
            this.lbltishi.TabIndex = 7;
            this.lbltishi.Text = "激活时需要联网！";
            // 
            // Frmdianming
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 227);
            this.Controls.Add(this.lbltishi);
            this.Controls.Add(this.btnJihuo);
            this.Controls.Add(this.txtjihuoma);
            this.Controls.Add(this.lbljihuo);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frmdianming";
            this.Text = "店名设置";
            this.Load += new System.EventHandler(this.Frmdianming_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox txtjihuoma;
        private System.Windows.Forms.Label lbljihuo;
        private System.Windows.Forms.Button btnJihuo;
        private System.Windows.Forms.Label lbltishi;
    }
}
