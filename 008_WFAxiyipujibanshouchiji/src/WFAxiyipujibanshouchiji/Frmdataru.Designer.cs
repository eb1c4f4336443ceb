namespace WFAxiyipujibanshouchiji
{
    partial class Frmdataru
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
            this.dgvdaoru = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.txtwenjian = new System.Windows.Forms.TextBox();
            this.btnxuanze = new System.Windows.Forms.Button();
            this.lblshu = new System.Windows.Forms.Label();
            this.btndaoru = new System.Windows.Forms.Button();
            this.btnexit = new System.Windows.Forms.Button();
            this.colpiaodanhao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.coltiaomahao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colyw_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colyw_fuwu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colyw_yanse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colyw_jiage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhuiyuan_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colshouyi_shijian = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvdaoru)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "导入文件：";
            // 
            // txtwenjian
            // 
            this.txtwenjian.Location = new System.Drawing.Point(83, 12);
            this.txtwenjian.Name = "txtwenjian";
            this.txtwenjian.Size = new System.Drawing.Size(500, 21);
            this.txtwenjian.TabIndex = 1;
            this.txtwenjian.ReadOnly = true;
            // 
            // btnxuanze
            // 
            this.btnxuanze.Location = new System.Drawing.Point(595, 11);
            this.btnxuanze.Name = "btnxuanze";
            this.btnxuanze.Size = new System.Drawing.Size(75, 23);
            this.btnxuanze.TabIndex = 2;
            this.btnxuanze.Text = "选择文件";
            this.btnxuanze.UseVisualStyleBackColor = true;
            this.btnxuanze.Click += new System.EventHandler(this.btnxuanze_Click);
            // 
            // lblshu
            // 
            this.lblshu.AutoSize = true;
            this.lblshu.Location = new System.Drawing.Point(12, 420);
            this.lblshu.Name = "lblshu";
            this.lblshu.Size = new System.Drawing.Size(0, 12);
            this.lblshu.TabIndex = 4;
            // 
            // btndaoru
            // 
            this.btndaoru.Location = new System.Drawing.Point(680, 413);
            this.btndaoru.Name = "btndaoru";
            this.btndaoru.Size = new System.Drawing.Size(75, 23);
            this.btndaoru.TabIndex = 5;
            this.btndaoru.Text = "导入";
            this.btndaoru.UseVisualStyleBackColor = true;
            this.btndaoru.Click += new System.EventHandler(this.btndaoru_Click);
            // 
            // btnexit
            // 
            this.btnexit.Location = new System.Drawing.Point(777, 413);
            this.btnexit.Name = "btnexit";
            this.btnexit.Size = new System.Drawing.Size(75, 23);
            this.btnexit.TabIndex = 6;
            this.btnexit.Text = "退出";
            this.btnexit.UseVisualStyleBackColor = true;
            this.btnexit.Click += new System.EventHandler(this.btnexit_Click);
            // 
            // dgvdaoru
            // 
            this.dgvdaoru.AllowUserToAddRows = false;
            this.dgvdaoru.AllowUserToDeleteRows = false;
            this.dgvdaoru.AutoGenerateColumns = false;
            this.dgvdaoru.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvdaoru.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colpiaodanhao, this.coltiaomahao, this.colyw_name, this.colyw_fuwu, this.colyw_yanse, this.colyw_jiage, this.colhuiyuan_id, this.colshouyi_shijian});
            this.dgvdaoru.Location = new System.Drawing.Point(12, 45);
            this.dgvdaoru.Name = "dgvdaoru";
            this.dgvdaoru.RowHeadersVisible = false;
            this.dgvdaoru.RowTemplate.Height = 23;
            this.dgvdaoru.Size = new System.Drawing.Size(840, 360);
            this.dgvdaoru.TabIndex = 3;
            // 
            // colpiaodanhao
            // 
            this.colpiaodanhao.DataPropertyName = "piaodanhao";
            this.colpiaodanhao.HeaderText = "票单号";
            this.colpiaodanhao.Name = "colpiaodanhao";
            this.colpiaodanhao.Width = 110;
            this.colpiaodanhao.ReadOnly = true;
            // 
            // coltiaomahao
            // 
            this.coltiaomahao.DataPropertyName = "tiaomahao";
            this.coltiaomahao.HeaderText = "条码号";
            this.coltiaomahao.Name = "coltiaomahao";
            this.coltiaomahao.Width = 80;
            this.coltiaomahao.ReadOnly = true;
            // 
            // colyw_name
            // 
            this.colyw_name.DataPropertyName = "yw_name";
            this.colyw_name.HeaderText = "衣物名称";
            this.colyw_name.Name = "colyw_name";
            this.colyw_name.Width = 90;
            this.colyw_name.ReadOnly = true;
            // 
            // colyw_fuwu
            // 
            this.colyw_fuwu.DataPropertyName = "yw_fuwu";
            this.colyw_fuwu.HeaderText = "服务项目";
            this.colyw_fuwu.Name = "colyw_fuwu";
            this.colyw_fuwu.Width = 70;
            this.colyw_fuwu.ReadOnly = true;
            // 
            // colyw_yanse
            // 
            this.colyw_yanse.DataPropertyName = "yw_yanse";
            this.colyw_yanse.HeaderText = "颜色";
            this.colyw_yanse.Name = "colyw_yanse";
            this.colyw_yanse.Width = 60;
            this.colyw_yanse.ReadOnly = true;
            // 
            // colyw_jiage
            // 
            this.colyw_jiage.DataPropertyName = "yw_jiage";
            this.colyw_jiage.HeaderText = "价格";
            this.colyw_jiage.Name = "colyw_jiage";
            this.colyw_jiage.Width = 60;
            this.colyw_jiage.ReadOnly = true;
            // 
            // colhuiyuan_id
            // 
            this.colhuiyuan_id.DataPropertyName = "huiyuan_id";
            this.colhuiyuan_id.HeaderText = "顾客编号";
            this.colhuiyuan_id.Name = "colhuiyuan_id";
            this.colhuiyuan_id.Width = 70;
            this.colhuiyuan_id.ReadOnly = true;
            // 
            // colshouyi_shijian
            // 
            this.colshouyi_shijian.DataPropertyName = "shouyi_shijian";
            this.colshouyi_shijian.HeaderText = "收衣时间";
            this.colshouyi_shijian.Name = "colshouyi_shijian";
            this.colshouyi_shijian.Width = 140;
            this.colshouyi_shijian.ReadOnly = true;
            // 
            // Frmdataru
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 452);
            this.Controls.Add(this.btnexit);
            this.Controls.Add(this.btndaoru);
            this.Controls.Add(this.lblshu);
            this.Controls.Add(this.btnxuanze);
            this.Controls.Add(this.txtwenjian);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvdaoru);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frmdataru";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据导入";
            ((System.ComponentModel.ISupportInitialize)(this.dgvdaoru)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvdaoru;
        private System.Windows.Forms.DataGridViewTextBoxColumn colpiaodanhao;
        private System.Windows.Forms.DataGridViewTextBoxColumn coltiaomahao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colyw_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn colyw_fuwu;
        private System.Windows.Forms.DataGridViewTextBoxColumn colyw_yanse;
        private System.Windows.Forms.DataGridViewTextBoxColumn colyw_jiage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhuiyuan_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn colshouyi_shijian;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtwenjian;
        private System.Windows.Forms.Button btnxuanze;
        private System.Windows.Forms.Label lblshu;
        private System.Windows.Forms.Button btndaoru;
        private System.Windows.Forms.Button btnexit;
    }
}
