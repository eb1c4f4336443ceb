namespace 洗衣收银软件普及版.初始设置 {
    partial class C_yiwuxinxi {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tab_leibie = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgv_yiwuxinxi = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ywnameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ywjiageDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quyu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_yw_name = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgv_shuxing = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yanseDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pinpaiDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fujianDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tezhengDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zhuangtaiDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_yiwushuxing = new System.Data.DataSet();
            this.dt_shuxing = new System.Data.DataTable();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.t_fuwuxiangmu = new System.Data.DataTable();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.tab_shuxing = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.dgv_fuwuxiangmu = new System.Windows.Forms.DataGridView();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fuwudaleiDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fuwunameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_fuwu = new System.Data.DataSet();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.cbb_quyu = new System.Windows.Forms.ComboBox();
            this.lab_quyu = new System.Windows.Forms.Label();
            this.pan_dalei = new System.Windows.Forms.Panel();
            this.rdb_shangyi = new System.Windows.Forms.RadioButton();
            this.rdb_qita = new System.Windows.Forms.RadioButton();
            this.rdb_kuzi = new System.Windows.Forms.RadioButton();
            this.rdb_qunzi = new System.Windows.Forms.RadioButton();
            this.rdb_piyi = new System.Windows.Forms.RadioButton();
            this.rdb_taozhuang = new System.Windows.Forms.RadioButton();
            this.lab_jiage = new System.Windows.Forms.Label();
            this.tb_yw_name = new System.Windows.Forms.TextBox();
            this.num_yiw_jiage = new System.Windows.Forms.NumericUpDown();
            this.lab_name = new System.Windows.Forms.Label();
            this.bt_esc = new System.Windows.Forms.Button();
            this.bt_del = new System.Windows.Forms.Button();
            this.bt_edit = new System.Windows.Forms.Button();
            this.bt_add = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tool_count = new System.Windows.Forms.ToolStripStatusLabel();
            this.tab_leibie.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_yiwuxinxi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_yw_name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_shuxing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_yiwushuxing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_shuxing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.t_fuwuxiangmu)).BeginInit();
            this.tab_shuxing.SuspendLayout();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_fuwuxiangmu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_fuwu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            this.panel1.SuspendLayout();
            this.pan_dalei.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_yiw_jiage)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab_leibie
            // 
            this.tab_leibie.Controls.Add(this.tabPage1);
            this.tab_leibie.Controls.Add(this.tabPage2);
            this.tab_leibie.Controls.Add(this.tabPage6);
            this.tab_leibie.Font = new System.Drawing.Font("宋体", 11F);
            this.tab_leibie.Location = new System.Drawing.Point(-5, 1);
            this.tab_leibie.Name = "tab_leibie";
            this.tab_leibie.SelectedIndex = 0;
            this.tab_leibie.Size = new System.Drawing.Size(843, 449);
            this.tab_leibie.TabIndex = 0;
            this.tab_leibie.SelectedIndexChanged += new System.EventHandler(this.tab_leibie_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.dgv_yiwuxinxi);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(835, 420);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "名称价格";
            // 
            // dgv_yiwuxinxi
            // 
            this.dgv_yiwuxinxi.AllowUserToAddRows = false;
            this.dgv_yiwuxinxi.AllowUserToDeleteRows = false;
            this.dgv_yiwuxinxi.AutoGenerateColumns = false;
            this.dgv_yiwuxinxi.BackgroundColor = System.Drawing.Color.White;
            this.dgv_yiwuxinxi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_yiwuxinxi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.ywnameDataGridViewTextBoxColumn,
            this.ywjiageDataGridViewTextBoxColumn,
            this.quyu,
            this.Column1});
            this.dgv_yiwuxinxi.DataMember = "dt_yw_name";
            this.dgv_yiwuxinxi.DataSource = this.ds_yw_name;
            this.dgv_yiwuxinxi.Location = new System.Drawing.Point(9, 4);
            this.dgv_yiwuxinxi.MultiSelect = false;
            this.dgv_yiwuxinxi.Name = "dgv_yiwuxinxi";
            this.dgv_yiwuxinxi.ReadOnly = true;
            this.dgv_yiwuxinxi.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgv_yiwuxinxi.RowHeadersWidth = 20;
            this.dgv_yiwuxinxi.RowTemplate.Height = 23;
            this.dgv_yiwuxinxi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_yiwuxinxi.Size = new System.Drawing.Size(316, 414);
            this.dgv_yiwuxinxi.TabIndex = 0;
            this.dgv_yiwuxinxi.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_yiwuxinxi_CellMouseClick);
            this.dgv_yiwuxinxi.CurrentCellChanged += new System.EventHandler(this.dgv_yiwuxinxi_CurrentCellChanged);
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // ywnameDataGridViewTextBoxColumn
            // 
            this.ywnameDataGridViewTextBoxColumn.DataPropertyName = "yw_name";
            this.ywnameDataGridViewTextBoxColumn.HeaderText = "衣物名称";
            this.ywnameDataGridViewTextBoxColumn.MaxInputLength = 100;
            this.ywnameDataGridViewTextBoxColumn.Name = "ywnameDataGridViewTextBoxColumn";
            this.ywnameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ywjiageDataGridViewTextBoxColumn
            // 
            this.ywjiageDataGridViewTextBoxColumn.DataPropertyName = "yw_jiage";
            this.ywjiageDataGridViewTextBoxColumn.HeaderText = "衣物价格";
            this.ywjiageDataGridViewTextBoxColumn.MaxInputLength = 50;
            this.ywjiageDataGridViewTextBoxColumn.Name = "ywjiageDataGridViewTextBoxColumn";
            this.ywjiageDataGridViewTextBoxColumn.ReadOnly = true;
            this.ywjiageDataGridViewTextBoxColumn.Width = 90;
            // 
            // quyu
            // 
            this.quyu.DataPropertyName = "quyu";
            this.quyu.HeaderText = "区域";
            this.quyu.Name = "quyu";
            this.quyu.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "ZhuJiFu";
            this.Column1.HeaderText = "助记符";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // ds_yw_name
            // 
            this.ds_yw_name.DataSetName = "NewDataSet";
            this.ds_yw_name.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn15});
            this.dataTable1.TableName = "dt_yw_name";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "yw_name";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "yw_jiage";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "id";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "quyu";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgv_shuxing);
            this.tabPage2.Controls.Add(this.tab_shuxing);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(835, 420);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "属性设置";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgv_shuxing
            // 
            this.dgv_shuxing.AllowUserToAddRows = false;
            this.dgv_shuxing.AllowUserToDeleteRows = false;
            this.dgv_shuxing.AutoGenerateColumns = false;
            this.dgv_shuxing.BackgroundColor = System.Drawing.Color.White;
            this.dgv_shuxing.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_shuxing.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.yanseDataGridViewTextBoxColumn,
            this.pinpaiDataGridViewTextBoxColumn,
            this.fujianDataGridViewTextBoxColumn,
            this.tezhengDataGridViewTextBoxColumn,
            this.zhuangtaiDataGridViewTextBoxColumn});
            this.dgv_shuxing.DataMember = "t_yiwushuxing";
            this.dgv_shuxing.DataSource = this.ds_yiwushuxing;
            this.dgv_shuxing.Location = new System.Drawing.Point(15, 23);
            this.dgv_shuxing.MultiSelect = false;
            this.dgv_shuxing.Name = "dgv_shuxing";
            this.dgv_shuxing.ReadOnly = true;
            this.dgv_shuxing.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgv_shuxing.RowHeadersWidth = 20;
            this.dgv_shuxing.RowTemplate.Height = 23;
            this.dgv_shuxing.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_shuxing.Size = new System.Drawing.Size(204, 387);
            this.dgv_shuxing.TabIndex = 1;
            this.dgv_shuxing.Visible = false;
            this.dgv_shuxing.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_shuxing_CellMouseDown);
            this.dgv_shuxing.CurrentCellChanged += new System.EventHandler(this.dgv_yiwuxinxi_CurrentCellChanged);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "id";
            this.dataGridViewTextBoxColumn1.HeaderText = "id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // yanseDataGridViewTextBoxColumn
            // 
            this.yanseDataGridViewTextBoxColumn.DataPropertyName = "yanse";
            this.yanseDataGridViewTextBoxColumn.HeaderText = "颜色";
            this.yanseDataGridViewTextBoxColumn.Name = "yanseDataGridViewTextBoxColumn";
            this.yanseDataGridViewTextBoxColumn.ReadOnly = true;
            this.yanseDataGridViewTextBoxColumn.Width = 150;
            // 
            // pinpaiDataGridViewTextBoxColumn
            // 
            this.pinpaiDataGridViewTextBoxColumn.DataPropertyName = "pinpai";
            this.pinpaiDataGridViewTextBoxColumn.HeaderText = "品牌";
            this.pinpaiDataGridViewTextBoxColumn.Name = "pinpaiDataGridViewTextBoxColumn";
            this.pinpaiDataGridViewTextBoxColumn.ReadOnly = true;
            this.pinpaiDataGridViewTextBoxColumn.Visible = false;
            this.pinpaiDataGridViewTextBoxColumn.Width = 150;
            // 
            // fujianDataGridViewTextBoxColumn
            // 
            this.fujianDataGridViewTextBoxColumn.DataPropertyName = "fujian";
            this.fujianDataGridViewTextBoxColumn.HeaderText = "附件";
            this.fujianDataGridViewTextBoxColumn.MaxInputLength = 100;
            this.fujianDataGridViewTextBoxColumn.Name = "fujianDataGridViewTextBoxColumn";
            this.fujianDataGridViewTextBoxColumn.ReadOnly = true;
            this.fujianDataGridViewTextBoxColumn.Visible = false;
            this.fujianDataGridViewTextBoxColumn.Width = 150;
            // 
            // tezhengDataGridViewTextBoxColumn
            // 
            this.tezhengDataGridViewTextBoxColumn.DataPropertyName = "tezheng";
            this.tezhengDataGridViewTextBoxColumn.HeaderText = "特征";
            this.tezhengDataGridViewTextBoxColumn.MaxInputLength = 100;
            this.tezhengDataGridViewTextBoxColumn.Name = "tezhengDataGridViewTextBoxColumn";
            this.tezhengDataGridViewTextBoxColumn.ReadOnly = true;
            this.tezhengDataGridViewTextBoxColumn.Visible = false;
            this.tezhengDataGridViewTextBoxColumn.Width = 150;
            // 
            // zhuangtaiDataGridViewTextBoxColumn
            // 
            this.zhuangtaiDataGridViewTextBoxColumn.DataPropertyName = "zhuangtai";
            this.zhuangtaiDataGridViewTextBoxColumn.HeaderText = "瑕疵";
            this.zhuangtaiDataGridViewTextBoxColumn.MaxInputLength = 100;
            this.zhuangtaiDataGridViewTextBoxColumn.Name = "zhuangtaiDataGridViewTextBoxColumn";
            this.zhuangtaiDataGridViewTextBoxColumn.ReadOnly = true;
            this.zhuangtaiDataGridViewTextBoxColumn.Visible = false;
            this.zhuangtaiDataGridViewTextBoxColumn.Width = 150;
            // 
            // ds_yiwushuxing
            // 
            this.ds_yiwushuxing.DataSetName = "NewDataSet";
            this.ds_yiwushuxing.Tables.AddRange(new System.Data.DataTable[] {
            this.dt_shuxing,
            this.t_fuwuxiangmu});
            // 
            // dt_shuxing
            // 
            this.dt_shuxing.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8});
            this.dt_shuxing.TableName = "t_yiwushuxing";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "yanse";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "pinpai";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "fujian";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "tezheng";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "zhuangtai";
            // 
            // t_fuwuxiangmu
            // 
            this.t_fuwuxiangmu.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11});
            this.t_fuwuxiangmu.TableName = "t_fuwuxiangmu";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "fuwu_dalei";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "id";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "fuwu_name";
            // 
            // tab_shuxing
            // 
            this.tab_shuxing.Controls.Add(this.tabPage3);
            this.tab_shuxing.Controls.Add(this.tabPage4);
            this.tab_shuxing.Controls.Add(this.tabPage5);
            this.tab_shuxing.Controls.Add(this.tabPage7);
            this.tab_shuxing.Controls.Add(this.tabPage8);
            this.tab_shuxing.Location = new System.Drawing.Point(3, 0);
            this.tab_shuxing.Name = "tab_shuxing";
            this.tab_shuxing.SelectedIndex = 0;
            this.tab_shuxing.Size = new System.Drawing.Size(615, 418);
            this.tab_shuxing.TabIndex = 0;
            this.tab_shuxing.SelectedIndexChanged += new System.EventHandler(this.tab_shuxing_SelectedIndexChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(607, 389);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "颜色";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.White;
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(607, 389);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "特征";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.White;
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(607, 389);
            this.tabPage5.TabIndex = 2;
            this.tabPage5.Text = "品牌";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.Color.White;
            this.tabPage7.Location = new System.Drawing.Point(4, 25);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(607, 389);
            this.tabPage7.TabIndex = 4;
            this.tabPage7.Text = "附件";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.Color.White;
            this.tabPage8.Location = new System.Drawing.Point(4, 25);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(607, 389);
            this.tabPage8.TabIndex = 5;
            this.tabPage8.Text = "瑕疵";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.White;
            this.tabPage6.Controls.Add(this.dgv_fuwuxiangmu);
            this.tabPage6.Location = new System.Drawing.Point(4, 25);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(835, 420);
            this.tabPage6.TabIndex = 2;
            this.tabPage6.Text = "服务项目";
            // 
            // dgv_fuwuxiangmu
            // 
            this.dgv_fuwuxiangmu.AllowUserToAddRows = false;
            this.dgv_fuwuxiangmu.AllowUserToDeleteRows = false;
            this.dgv_fuwuxiangmu.AutoGenerateColumns = false;
            this.dgv_fuwuxiangmu.BackgroundColor = System.Drawing.Color.White;
            this.dgv_fuwuxiangmu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_fuwuxiangmu.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.fuwudaleiDataGridViewTextBoxColumn,
            this.fuwunameDataGridViewTextBoxColumn});
            this.dgv_fuwuxiangmu.DataMember = "t_fuwuxiangmu";
            this.dgv_fuwuxiangmu.DataSource = this.ds_fuwu;
            this.dgv_fuwuxiangmu.Location = new System.Drawing.Point(3, 0);
            this.dgv_fuwuxiangmu.Name = "dgv_fuwuxiangmu";
            this.dgv_fuwuxiangmu.ReadOnly = true;
            this.dgv_fuwuxiangmu.RowHeadersWidth = 20;
            this.dgv_fuwuxiangmu.RowTemplate.Height = 23;
            this.dgv_fuwuxiangmu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_fuwuxiangmu.Size = new System.Drawing.Size(173, 416);
            this.dgv_fuwuxiangmu.TabIndex = 0;
            this.dgv_fuwuxiangmu.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_fuwuxiangmu_CellMouseClick);
            this.dgv_fuwuxiangmu.CurrentCellChanged += new System.EventHandler(this.dgv_fuwuxiangmu_CurrentCellChanged);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "id";
            this.idDataGridViewTextBoxColumn.HeaderText = "id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // fuwudaleiDataGridViewTextBoxColumn
            // 
            this.fuwudaleiDataGridViewTextBoxColumn.DataPropertyName = "fuwu_dalei";
            this.fuwudaleiDataGridViewTextBoxColumn.HeaderText = "fuwu_dalei";
            this.fuwudaleiDataGridViewTextBoxColumn.Name = "fuwudaleiDataGridViewTextBoxColumn";
            this.fuwudaleiDataGridViewTextBoxColumn.ReadOnly = true;
            this.fuwudaleiDataGridViewTextBoxColumn.Visible = false;
            // 
            // fuwunameDataGridViewTextBoxColumn
            // 
            this.fuwunameDataGridViewTextBoxColumn.DataPropertyName = "fuwu_name";
            this.fuwunameDataGridViewTextBoxColumn.HeaderText = "服务项目";
            this.fuwunameDataGridViewTextBoxColumn.Name = "fuwunameDataGridViewTextBoxColumn";
            this.fuwunameDataGridViewTextBoxColumn.ReadOnly = true;
            this.fuwunameDataGridViewTextBoxColumn.Width = 150;
            // 
            // ds_fuwu
            // 
            this.ds_fuwu.DataSetName = "NewDataSet";
            this.ds_fuwu.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable2});
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14});
            this.dataTable2.TableName = "t_fuwuxiangmu";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "id";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "fuwu_dalei";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "fuwu_name";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.cbb_quyu);
            this.panel1.Controls.Add(this.lab_quyu);
            this.panel1.Controls.Add(this.pan_dalei);
            this.panel1.Controls.Add(this.lab_jiage);
            this.panel1.Controls.Add(this.tb_yw_name);
            this.panel1.Controls.Add(this.num_yiw_jiage);
            this.panel1.Controls.Add(this.lab_name);
            this.panel1.Controls.Add(this.bt_esc);
            this.panel1.Controls.Add(this.bt_del);
            this.panel1.Controls.Add(this.bt_edit);
            this.panel1.Controls.Add(this.bt_add);
            this.panel1.Location = new System.Drawing.Point(330, 32);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(448, 411);
            this.panel1.TabIndex = 1;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(129, 257);
            this.textBox1.MaxLength = 20;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(126, 23);
            this.textBox1.TabIndex = 17;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 266);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 18;
            this.label1.Text = "助记符";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(315, 17);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 28);
            this.button1.TabIndex = 16;
            this.button1.Text = "导出";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Image = global::洗衣收银软件普及版.Properties.Resources.QQ图片20131206092203;
            this.button2.Location = new System.Drawing.Point(315, 72);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 32);
            this.button2.TabIndex = 15;
            this.button2.Text = "键盘";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // cbb_quyu
            // 
            this.cbb_quyu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_quyu.FormattingEnabled = true;
            this.cbb_quyu.Location = new System.Drawing.Point(130, 216);
            this.cbb_quyu.Name = "cbb_quyu";
            this.cbb_quyu.Size = new System.Drawing.Size(128, 21);
            this.cbb_quyu.TabIndex = 2;
            // 
            // lab_quyu
            // 
            this.lab_quyu.AutoSize = true;
            this.lab_quyu.Location = new System.Drawing.Point(11, 223);
            this.lab_quyu.Name = "lab_quyu";
            this.lab_quyu.Size = new System.Drawing.Size(63, 14);
            this.lab_quyu.TabIndex = 8;
            this.lab_quyu.Text = "存放区域";
            // 
            // pan_dalei
            // 
            this.pan_dalei.Controls.Add(this.rdb_shangyi);
            this.pan_dalei.Controls.Add(this.rdb_qita);
            this.pan_dalei.Controls.Add(this.rdb_kuzi);
            this.pan_dalei.Controls.Add(this.rdb_qunzi);
            this.pan_dalei.Controls.Add(this.rdb_piyi);
            this.pan_dalei.Controls.Add(this.rdb_taozhuang);
            this.pan_dalei.Location = new System.Drawing.Point(11, 29);
            this.pan_dalei.Name = "pan_dalei";
            this.pan_dalei.Size = new System.Drawing.Size(247, 98);
            this.pan_dalei.TabIndex = 7;
            // 
            // rdb_shangyi
            // 
            this.rdb_shangyi.AutoSize = true;
            this.rdb_shangyi.Checked = true;
            this.rdb_shangyi.Location = new System.Drawing.Point(25, 13);
            this.rdb_shangyi.Name = "rdb_shangyi";
            this.rdb_shangyi.Size = new System.Drawing.Size(53, 18);
            this.rdb_shangyi.TabIndex = 6;
            this.rdb_shangyi.TabStop = true;
            this.rdb_shangyi.Text = "上衣";
            this.rdb_shangyi.UseVisualStyleBackColor = true;
            this.rdb_shangyi.Click += new System.EventHandler(this.rdb_shangyi_Click);
            // 
            // rdb_qita
            // 
            this.rdb_qita.AutoSize = true;
            this.rdb_qita.Location = new System.Drawing.Point(175, 57);
            this.rdb_qita.Name = "rdb_qita";
            this.rdb_qita.Size = new System.Drawing.Size(53, 18);
            this.rdb_qita.TabIndex = 6;
            this.rdb_qita.Text = "其他";
            this.rdb_qita.UseVisualStyleBackColor = true;
            this.rdb_qita.Click += new System.EventHandler(this.rdb_shangyi_Click);
            // 
            // rdb_kuzi
            // 
            this.rdb_kuzi.AutoSize = true;
            this.rdb_kuzi.Location = new System.Drawing.Point(101, 13);
            this.rdb_kuzi.Name = "rdb_kuzi";
            this.rdb_kuzi.Size = new System.Drawing.Size(53, 18);
            this.rdb_kuzi.TabIndex = 6;
            this.rdb_kuzi.Text = "裤子";
            this.rdb_kuzi.UseVisualStyleBackColor = true;
            this.rdb_kuzi.Click += new System.EventHandler(this.rdb_shangyi_Click);
            // 
            // rdb_qunzi
            // 
            this.rdb_qunzi.AutoSize = true;
            this.rdb_qunzi.Location = new System.Drawing.Point(175, 13);
            this.rdb_qunzi.Name = "rdb_qunzi";
            this.rdb_qunzi.Size = new System.Drawing.Size(53, 18);
            this.rdb_qunzi.TabIndex = 6;
            this.rdb_qunzi.Text = "裙子";
            this.rdb_qunzi.UseVisualStyleBackColor = true;
            this.rdb_qunzi.Click += new System.EventHandler(this.rdb_shangyi_Click);
            // 
            // rdb_piyi
            // 
            this.rdb_piyi.AutoSize = true;
            this.rdb_piyi.Location = new System.Drawing.Point(25, 57);
            this.rdb_piyi.Name = "rdb_piyi";
            this.rdb_piyi.Size = new System.Drawing.Size(53, 18);
            this.rdb_piyi.TabIndex = 6;
            this.rdb_piyi.Text = "皮衣";
            this.rdb_piyi.UseVisualStyleBackColor = true;
            this.rdb_piyi.Click += new System.EventHandler(this.rdb_shangyi_Click);
            // 
            // rdb_taozhuang
            // 
            this.rdb_taozhuang.AutoSize = true;
            this.rdb_taozhuang.Location = new System.Drawing.Point(101, 57);
            this.rdb_taozhuang.Name = "rdb_taozhuang";
            this.rdb_taozhuang.Size = new System.Drawing.Size(53, 18);
            this.rdb_taozhuang.TabIndex = 6;
            this.rdb_taozhuang.Text = "套装";
            this.rdb_taozhuang.UseVisualStyleBackColor = true;
            this.rdb_taozhuang.Click += new System.EventHandler(this.rdb_shangyi_Click);
            // 
            // lab_jiage
            // 
            this.lab_jiage.AutoSize = true;
            this.lab_jiage.Location = new System.Drawing.Point(8, 186);
            this.lab_jiage.Name = "lab_jiage";
            this.lab_jiage.Size = new System.Drawing.Size(63, 14);
            this.lab_jiage.TabIndex = 5;
            this.lab_jiage.Text = "衣物价格";
            // 
            // tb_yw_name
            // 
            this.tb_yw_name.Location = new System.Drawing.Point(130, 146);
            this.tb_yw_name.MaxLength = 20;
            this.tb_yw_name.Name = "tb_yw_name";
            this.tb_yw_name.Size = new System.Drawing.Size(126, 23);
            this.tb_yw_name.TabIndex = 0;
            this.tb_yw_name.Click += new System.EventHandler(this.tb_yw_name_Click);
            this.tb_yw_name.TextChanged += new System.EventHandler(this.tb_yw_name_TextChanged);
            // 
            // num_yiw_jiage
            // 
            this.num_yiw_jiage.DecimalPlaces = 2;
            this.num_yiw_jiage.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.num_yiw_jiage.Location = new System.Drawing.Point(129, 179);
            this.num_yiw_jiage.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.num_yiw_jiage.Name = "num_yiw_jiage";
            this.num_yiw_jiage.Size = new System.Drawing.Size(127, 23);
            this.num_yiw_jiage.TabIndex = 1;
            this.num_yiw_jiage.Click += new System.EventHandler(this.num_yiw_jiage_Click);
            // 
            // lab_name
            // 
            this.lab_name.AutoSize = true;
            this.lab_name.Location = new System.Drawing.Point(9, 155);
            this.lab_name.Name = "lab_name";
            this.lab_name.Size = new System.Drawing.Size(63, 14);
            this.lab_name.TabIndex = 2;
            this.lab_name.Text = "衣物名称";
            // 
            // bt_esc
            // 
            this.bt_esc.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_esc.Location = new System.Drawing.Point(315, 257);
            this.bt_esc.Name = "bt_esc";
            this.bt_esc.Size = new System.Drawing.Size(75, 32);
            this.bt_esc.TabIndex = 7;
            this.bt_esc.Text = "退出";
            this.bt_esc.UseVisualStyleBackColor = true;
            this.bt_esc.Click += new System.EventHandler(this.bt_esc_Click);
            // 
            // bt_del
            // 
            this.bt_del.Location = new System.Drawing.Point(315, 212);
            this.bt_del.Name = "bt_del";
            this.bt_del.Size = new System.Drawing.Size(75, 32);
            this.bt_del.TabIndex = 6;
            this.bt_del.Text = "删除";
            this.toolTip1.SetToolTip(this.bt_del, "请先选择，然后单击删除");
            this.bt_del.UseVisualStyleBackColor = true;
            this.bt_del.Click += new System.EventHandler(this.bt_del_Click);
            // 
            // bt_edit
            // 
            this.bt_edit.Location = new System.Drawing.Point(315, 167);
            this.bt_edit.Name = "bt_edit";
            this.bt_edit.Size = new System.Drawing.Size(75, 32);
            this.bt_edit.TabIndex = 5;
            this.bt_edit.Text = "修改";
            this.toolTip1.SetToolTip(this.bt_edit, "请先选择，然后单击修改");
            this.bt_edit.UseVisualStyleBackColor = true;
            this.bt_edit.Click += new System.EventHandler(this.bt_edit_Click);
            // 
            // bt_add
            // 
            this.bt_add.Location = new System.Drawing.Point(315, 122);
            this.bt_add.Name = "bt_add";
            this.bt_add.Size = new System.Drawing.Size(75, 32);
            this.bt_add.TabIndex = 4;
            this.bt_add.Text = "添加";
            this.toolTip1.SetToolTip(this.bt_add, "请录入信息后，单击添加");
            this.bt_add.UseVisualStyleBackColor = true;
            this.bt_add.Click += new System.EventHandler(this.bt_add_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.Transparent;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tool_count});
            this.statusStrip1.Location = new System.Drawing.Point(0, 480);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(850, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(16, 17);
            this.toolStripStatusLabel1.Text = "  ";
            // 
            // tool_count
            // 
            this.tool_count.Name = "tool_count";
            this.tool_count.Size = new System.Drawing.Size(71, 17);
            this.tool_count.Text = "共 0 条记录";
            // 
            // C_yiwuxinxi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.bt_esc;
            this.ClientSize = new System.Drawing.Size(850, 502);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tab_leibie);
            this.Font = new System.Drawing.Font("宋体", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "C_yiwuxinxi";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "衣服信息设置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.C_yiwuxinxi_FormClosed);
            this.Load += new System.EventHandler(this.C_yiwuxinxi_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.C_yiwuxinxi_KeyUp);
            this.tab_leibie.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_yiwuxinxi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_yw_name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_shuxing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_yiwushuxing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_shuxing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.t_fuwuxiangmu)).EndInit();
            this.tab_shuxing.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_fuwuxiangmu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_fuwu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pan_dalei.ResumeLayout(false);
            this.pan_dalei.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_yiw_jiage)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tab_leibie;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Data.DataSet ds_yw_name;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.NumericUpDown num_yiw_jiage;
        private System.Windows.Forms.Label lab_name;
        private System.Windows.Forms.Button bt_esc;
        private System.Windows.Forms.Button bt_del;
        private System.Windows.Forms.Button bt_edit;
        private System.Windows.Forms.Button bt_add;
        private System.Windows.Forms.Label lab_jiage;
        private System.Windows.Forms.TextBox tb_yw_name;
        private System.Data.DataColumn dataColumn3;
        private System.Windows.Forms.TabControl tab_shuxing;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.DataGridView dgv_shuxing;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Data.DataSet ds_yiwushuxing;
        private System.Data.DataTable dt_shuxing;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn yanseDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pinpaiDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fujianDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tezhengDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn zhuangtaiDataGridViewTextBoxColumn;
        private System.Windows.Forms.Panel pan_dalei;
        private System.Windows.Forms.RadioButton rdb_shangyi;
        private System.Windows.Forms.RadioButton rdb_qita;
        private System.Windows.Forms.RadioButton rdb_kuzi;
        private System.Windows.Forms.RadioButton rdb_qunzi;
        private System.Windows.Forms.RadioButton rdb_piyi;
        private System.Windows.Forms.RadioButton rdb_taozhuang;
        private System.Data.DataTable t_fuwuxiangmu;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.DataGridView dgv_fuwuxiangmu;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fuwudaleiDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fuwunameDataGridViewTextBoxColumn;
        private System.Data.DataSet ds_fuwu;
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox cbb_quyu;
        private System.Windows.Forms.Label lab_quyu;
        private System.Windows.Forms.DataGridView dgv_yiwuxinxi;
        private System.Data.DataColumn dataColumn15;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tool_count;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn ywnameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ywjiageDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn quyu;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
    }
}
