namespace WFAxiyipujibanshouchiji
{
    partial class FrmShouyiinfo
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
            this.dgvshouyi = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpriqi = new System.Windows.Forms.DateTimePicker();
            this.btnchaxun = new System.Windows.Forms.Button();
            this.ckbquanxuan = new System.Windows.Forms.CheckBox();
            this.lblshu = new System.Windows.Forms.Label();
            this.btndaochu = new System.Windows.Forms.Button();
            this.btnexit = new System.Windows.Forms.Button();
            this.colxuanze = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colpiaodanhao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.coltiaomahao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colyw_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colyw_fuwu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colyw_yanse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colyw_jiage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHuiyuanname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHuiyuanphone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colshouyi_shijian = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvshouyi)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "收衣日期：";
            // 
            // dtpriqi
            // 
            this.dtpriqi.Location = new System.Drawing.Point(83, 12);
            this.dtpriqi.Name = "dtpriqi";
            this.dtpriqi.Size = new System.Drawing.Size(120, 21);
            this.dtpriqi.TabIndex = 1;
            this.dtpriqi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // btnchaxun
            // 
            this.btnchaxun.Location = new System.Drawing.Point(215, 11);
            this.btnchaxun.Name = "btnchaxun";
            this.btnchaxun.Size = new System.Drawing.Size(75, 23);
            this.btnchaxun.TabIndex = 2;
            this.btnchaxun.Text = "查询";
            this.btnchaxun.UseVisualStyleBackColor = true;
            this.btnchaxun.Click += new System.EventHandler(this.btnchaxun_Click);
            // 
            // ckbquanxuan
            // 
            this.ckbquanxuan.Location = new System.Drawing.Point(12, 418);
            this.ckbquanxuan.Name = "ckbquanxuan";
            this.ckbquanxuan.Size = new System.Drawing.Size(48, 16);
            this.ckbquanxuan.TabIndex = 4;
            this.ckbquanxuan.Text = "全选";
            this.ckbquanxuan.UseVisualStyleBackColor = true;
            this.ckbquanxuan.Click += new System.EventHandler(this.ckbquanxuan_Click);
            // 
            // lblshu
            // 
            this.lblshu.AutoSize = true;
            this.lblshu.Location = new System.Drawing.Point(80, 420);
            this.lblshu.Name = "lblshu";
            this.lblshu.Size = new System.Drawing.Size(0, 12);
            this.lblshu.TabIndex = 5;
            // 
            // btndaochu
            // 
            this.btndaochu.Location = new System.Drawing.Point(680, 413);
            this.btndaochu.Name = "btndaochu";
            this.btndaochu.Size = new System.Drawing.Size(75, 23);
            this.btndaochu.TabIndex = 6;
            this.btndaochu.Text = "导出";
            this.btndaochu.UseVisualStyleBackColor = true;
            this.btndaochu.Click += new System.EventHandler(this.btndaochu_Click);
            // 
            // btnexit
            // 
            this.btnexit.Location = new System.Drawing.Point(777, 413);
            this.btnexit.Name = "btnexit";
            this.btnexit.Size = new System.Drawing.Size(75, 23);
            this.btnexit.TabIndex = 7;
            this.btnexit.Text = "退出";
            this.btnexit.UseVisualStyleBackColor = true;
            this.btnexit.Click += new System.EventHandler(this.btnexit_Click);
            // 
            // dgvshouyi
            // 
            this.dgvshouyi.AllowUserToAddRows = false;
            this.dgvshouyi.AllowUserToDeleteRows = false;
            this.dgvshouyi.AutoGenerateColumns = false;
            this.dgvshouyi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvshouyi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colxuanze, this.colpiaodanhao, this.coltiaomahao, this.colyw_name, this.colyw_fuwu, this.colyw_yanse, this.colyw_jiage, this.colHuiyuanname, this.colHuiyuanphone, this.colshouyi_shijian});
            this.dgvshouyi.Location = new System.Drawing.Point(12, 45);
            this.dgvshouyi.Name = "dgvshouyi";
            this.dgvshouyi.RowHeadersVisible = false;
            this.dgvshouyi.RowTemplate.Height = 23;
            this.dgvshouyi.Size = new System.Drawing.Size(840, 360);
            this.dgvshouyi.TabIndex = 3;
            // 
            // colxuanze
            // 
            this.colxuanze.DataPropertyName = "xuanze";
            this.colxuanze.HeaderText = "选择";
            this.colxuanze.Name = "colxuanze";
            this.colxuanze.Width = 40;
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
            // colHuiyuanname
            // 
            this.colHuiyuanname.DataPropertyName = "Huiyuanname";
            this.colHuiyuanname.HeaderText = "顾客";
            this.colHuiyuanname.Name = "colHuiyuanname";
            this.colHuiyuanname.Width = 70;
            this.colHuiyuanname.ReadOnly = true;
            // 
            // colHuiyuanphone
            // 
            this.colHuiyuanphone.DataPropertyName = "Huiyuanphone";
            this.colHuiyuanphone.HeaderText = "电话";
            this.colHuiyuanphone.Name = "colHuiyuanphone";
            this.colHuiyuanphone.Width = 90;
            this.colHuiyuanphone.ReadOnly = true;
            // 
            // colshouyi_shijian
            // 
            this.colshouyi_shijian.DataPropertyName = "shouyi_shijian";
            this.colshouyi_shijian.HeaderText = "收衣时间";
            this.colshouyi_shijian.Name = "colshouyi_shijian";
            this.colshouyi_shijian.Width = 140;
            this.colshouyi_shijian.ReadOnly = true;
            // 
            // FrmShouyiinfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 452);
            this.Controls.Add(this.btnexit);
            this.Controls.Add(this.btndaochu);
            this.Controls.Add(this.lblshu);
            this.Controls.Add(this.ckbquanxuan);
            this.Controls.Add(this.btnchaxun);
            this.Controls.Add(this.dtpriqi);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvshouyi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmShouyiinfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据导出";
            this.Load += new System.EventHandler(this.FrmShouyiinfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvshouyi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvshouyi;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colxuanze;
        private System.Windows.Forms.DataGridViewTextBoxColumn colpiaodanhao;
        private System.Windows.Forms.DataGridViewTextBoxColumn coltiaomahao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colyw_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn colyw_fuwu;
        private System.Windows.Forms.DataGridViewTextBoxColumn colyw_yanse;
        private System.Windows.Forms.DataGridViewTextBoxColumn colyw_jiage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHuiyuanname;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHuiyuanphone;
        private System.Windows.Forms.DataGridViewTextBoxColumn colshouyi_shijian;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpriqi;
        private System.Windows.Forms.Button btnchaxun;
        private System.Windows.Forms.CheckBox ckbquanxuan;
        private System.Windows.Forms.Label lblshu;
        private System.Windows.Forms.Button btndaochu;
        private System.Windows.Forms.Button btnexit;
    }
}
