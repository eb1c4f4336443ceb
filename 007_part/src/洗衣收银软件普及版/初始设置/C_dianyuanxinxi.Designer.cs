namespace 洗衣收银软件普及版.初始设置
{
    partial class C_dianyuanxinxi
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
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.rdb_shouyinyuan = new System.Windows.Forms.RadioButton();
            this.rdb_dianzhang = new System.Windows.Forms.RadioButton();
            this.rdb_guanliyuan = new System.Windows.Forms.RadioButton();
            this.bt_esc = new System.Windows.Forms.Button();
            this.bt_del = new System.Windows.Forms.Button();
            this.tb_qurenmima = new System.Windows.Forms.TextBox();
            this.tb_mima = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.bt_edit = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_name = new System.Windows.Forms.TextBox();
            this.bt_add = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.gb_quanxian = new System.Windows.Forms.GroupBox();
            this.ckb_shuju = new System.Windows.Forms.CheckBox();
            this.ckb_diannei = new System.Windows.Forms.CheckBox();
            this.ckb_kehu = new System.Windows.Forms.CheckBox();
            this.ckb_yiwuguanli = new System.Windows.Forms.CheckBox();
            this.ckb_jichushezhi = new System.Windows.Forms.CheckBox();
            this.ckb_listshuju = new System.Windows.Forms.CheckedListBox();
            this.ckb_listdiannei = new System.Windows.Forms.CheckedListBox();
            this.ckb_list_guke = new System.Windows.Forms.CheckedListBox();
            this.ckb_listyiwu = new System.Windows.Forms.CheckedListBox();
            this.ckblistchushi = new System.Windows.Forms.CheckedListBox();
            this.tb_bianhao = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dgv_yuangong = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yuangongbianhaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yuangongxingmingDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yuangongmimaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yuangongquanxianDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_yuangong = new System.Data.DataSet();
            this.dt_yuanggong = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.gb_quanxian.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_yuangong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_yuangong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_yuanggong)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.rdb_shouyinyuan);
            this.groupBox1.Controls.Add(this.rdb_dianzhang);
            this.groupBox1.Controls.Add(this.rdb_guanliyuan);
            this.groupBox1.Controls.Add(this.bt_esc);
            this.groupBox1.Controls.Add(this.bt_del);
            this.groupBox1.Controls.Add(this.tb_qurenmima);
            this.groupBox1.Controls.Add(this.tb_mima);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.bt_edit);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tb_name);
            this.groupBox1.Controls.Add(this.bt_add);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.gb_quanxian);
            this.groupBox1.Controls.Add(this.tb_bianhao);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(1, 238);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(863, 386);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "员工详情";
            // 
            // button2
            // 
            this.button2.Image = global::洗衣收银软件普及版.Properties.Resources.QQ图片20131206092203;
            this.button2.Location = new System.Drawing.Point(758, 24);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(86, 39);
            this.button2.TabIndex = 15;
            this.button2.Text = "键盘";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // rdb_shouyinyuan
            // 
            this.rdb_shouyinyuan.AutoSize = true;
            this.rdb_shouyinyuan.Location = new System.Drawing.Point(390, 27);
            this.rdb_shouyinyuan.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdb_shouyinyuan.Name = "rdb_shouyinyuan";
            this.rdb_shouyinyuan.Size = new System.Drawing.Size(74, 20);
            this.rdb_shouyinyuan.TabIndex = 8;
            this.rdb_shouyinyuan.TabStop = true;
            this.rdb_shouyinyuan.Text = "收银员";
            this.rdb_shouyinyuan.UseVisualStyleBackColor = true;
            this.rdb_shouyinyuan.CheckedChanged += new System.EventHandler(this.rdb_shouyinyuan_CheckedChanged);
            // 
            // rdb_dianzhang
            // 
            this.rdb_dianzhang.AutoSize = true;
            this.rdb_dianzhang.Location = new System.Drawing.Point(203, 27);
            this.rdb_dianzhang.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdb_dianzhang.Name = "rdb_dianzhang";
            this.rdb_dianzhang.Size = new System.Drawing.Size(74, 20);
            this.rdb_dianzhang.TabIndex = 8;
            this.rdb_dianzhang.TabStop = true;
            this.rdb_dianzhang.Text = "店  长";
            this.rdb_dianzhang.UseVisualStyleBackColor = true;
            this.rdb_dianzhang.CheckedChanged += new System.EventHandler(this.rdb_dianzhang_CheckedChanged);
            // 
            // rdb_guanliyuan
            // 
            this.rdb_guanliyuan.AutoSize = true;
            this.rdb_guanliyuan.Location = new System.Drawing.Point(17, 27);
            this.rdb_guanliyuan.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdb_guanliyuan.Name = "rdb_guanliyuan";
            this.rdb_guanliyuan.Size = new System.Drawing.Size(74, 20);
            this.rdb_guanliyuan.TabIndex = 8;
            this.rdb_guanliyuan.TabStop = true;
            this.rdb_guanliyuan.Text = "管理员";
            this.rdb_guanliyuan.UseVisualStyleBackColor = true;
            this.rdb_guanliyuan.CheckedChanged += new System.EventHandler(this.rdb_guanliyuan_CheckedChanged);
            // 
            // bt_esc
            // 
            this.bt_esc.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_esc.Location = new System.Drawing.Point(758, 316);
            this.bt_esc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bt_esc.Name = "bt_esc";
            this.bt_esc.Size = new System.Drawing.Size(86, 39);
            this.bt_esc.TabIndex = 7;
            this.bt_esc.Text = "退出";
            this.bt_esc.UseVisualStyleBackColor = true;
            this.bt_esc.Click += new System.EventHandler(this.bt_esc_Click);
            // 
            // bt_del
            // 
            this.bt_del.Location = new System.Drawing.Point(758, 245);
            this.bt_del.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bt_del.Name = "bt_del";
            this.bt_del.Size = new System.Drawing.Size(86, 39);
            this.bt_del.TabIndex = 6;
            this.bt_del.Text = "删除";
            this.toolTip1.SetToolTip(this.bt_del, "请选择员工后，单击删除");
            this.bt_del.UseVisualStyleBackColor = true;
            this.bt_del.Click += new System.EventHandler(this.bt_del_Click);
            // 
            // tb_qurenmima
            // 
            this.tb_qurenmima.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tb_qurenmima.Location = new System.Drawing.Point(610, 55);
            this.tb_qurenmima.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_qurenmima.MaxLength = 10;
            this.tb_qurenmima.Name = "tb_qurenmima";
            this.tb_qurenmima.PasswordChar = '*';
            this.tb_qurenmima.Size = new System.Drawing.Size(132, 26);
            this.tb_qurenmima.TabIndex = 3;
            this.tb_qurenmima.Click += new System.EventHandler(this.tb_qurenmima_Click);
            // 
            // tb_mima
            // 
            this.tb_mima.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tb_mima.Location = new System.Drawing.Point(391, 55);
            this.tb_mima.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_mima.MaxLength = 10;
            this.tb_mima.Name = "tb_mima";
            this.tb_mima.PasswordChar = '*';
            this.tb_mima.Size = new System.Drawing.Size(132, 26);
            this.tb_mima.TabIndex = 2;
            this.tb_mima.Click += new System.EventHandler(this.tb_mima_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(531, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 16);
            this.label4.TabIndex = 1;
            this.label4.Text = "确认密码";
            // 
            // bt_edit
            // 
            this.bt_edit.Location = new System.Drawing.Point(758, 172);
            this.bt_edit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bt_edit.Name = "bt_edit";
            this.bt_edit.Size = new System.Drawing.Size(86, 39);
            this.bt_edit.TabIndex = 5;
            this.bt_edit.Text = "修改";
            this.toolTip1.SetToolTip(this.bt_edit, "请选择员工后，单击修改");
            this.bt_edit.UseVisualStyleBackColor = true;
            this.bt_edit.Click += new System.EventHandler(this.bt_edit_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(344, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 16);
            this.label3.TabIndex = 1;
            this.label3.Text = "密码";
            // 
            // tb_name
            // 
            this.tb_name.Location = new System.Drawing.Point(202, 55);
            this.tb_name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_name.Name = "tb_name";
            this.tb_name.Size = new System.Drawing.Size(132, 26);
            this.tb_name.TabIndex = 1;
            this.tb_name.Click += new System.EventHandler(this.tb_name_Click);
            // 
            // bt_add
            // 
            this.bt_add.Location = new System.Drawing.Point(758, 97);
            this.bt_add.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bt_add.Name = "bt_add";
            this.bt_add.Size = new System.Drawing.Size(86, 39);
            this.bt_add.TabIndex = 4;
            this.bt_add.Text = "添加";
            this.toolTip1.SetToolTip(this.bt_add, "请录入信息后，单击添加");
            this.bt_add.UseVisualStyleBackColor = true;
            this.bt_add.Click += new System.EventHandler(this.bt_add_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(155, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "姓名";
            // 
            // gb_quanxian
            // 
            this.gb_quanxian.BackColor = System.Drawing.Color.Transparent;
            this.gb_quanxian.Controls.Add(this.ckb_shuju);
            this.gb_quanxian.Controls.Add(this.ckb_diannei);
            this.gb_quanxian.Controls.Add(this.ckb_kehu);
            this.gb_quanxian.Controls.Add(this.ckb_yiwuguanli);
            this.gb_quanxian.Controls.Add(this.ckb_jichushezhi);
            this.gb_quanxian.Controls.Add(this.ckb_listshuju);
            this.gb_quanxian.Controls.Add(this.ckb_listdiannei);
            this.gb_quanxian.Controls.Add(this.ckb_list_guke);
            this.gb_quanxian.Controls.Add(this.ckb_listyiwu);
            this.gb_quanxian.Controls.Add(this.ckblistchushi);
            this.gb_quanxian.Location = new System.Drawing.Point(7, 86);
            this.gb_quanxian.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gb_quanxian.Name = "gb_quanxian";
            this.gb_quanxian.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gb_quanxian.Size = new System.Drawing.Size(746, 323);
            this.gb_quanxian.TabIndex = 0;
            this.gb_quanxian.TabStop = false;
            this.gb_quanxian.Text = "权限信息";
            // 
            // ckb_shuju
            // 
            this.ckb_shuju.AutoSize = true;
            this.ckb_shuju.Location = new System.Drawing.Point(592, 24);
            this.ckb_shuju.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckb_shuju.Name = "ckb_shuju";
            this.ckb_shuju.Size = new System.Drawing.Size(115, 20);
            this.ckb_shuju.TabIndex = 1;
            this.ckb_shuju.Text = "数 据 管 理";
            this.ckb_shuju.UseVisualStyleBackColor = true;
            this.ckb_shuju.CheckedChanged += new System.EventHandler(this.ckb_CheckedChanged);
            // 
            // ckb_diannei
            // 
            this.ckb_diannei.AutoSize = true;
            this.ckb_diannei.Location = new System.Drawing.Point(453, 24);
            this.ckb_diannei.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckb_diannei.Name = "ckb_diannei";
            this.ckb_diannei.Size = new System.Drawing.Size(115, 20);
            this.ckb_diannei.TabIndex = 1;
            this.ckb_diannei.Text = "店 内 管 理";
            this.ckb_diannei.UseVisualStyleBackColor = true;
            this.ckb_diannei.CheckedChanged += new System.EventHandler(this.ckb_CheckedChanged);
            // 
            // ckb_kehu
            // 
            this.ckb_kehu.AutoSize = true;
            this.ckb_kehu.Location = new System.Drawing.Point(300, 24);
            this.ckb_kehu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckb_kehu.Name = "ckb_kehu";
            this.ckb_kehu.Size = new System.Drawing.Size(115, 20);
            this.ckb_kehu.TabIndex = 1;
            this.ckb_kehu.Text = "顾 客 管 理";
            this.ckb_kehu.UseVisualStyleBackColor = true;
            this.ckb_kehu.CheckedChanged += new System.EventHandler(this.ckb_CheckedChanged);
            // 
            // ckb_yiwuguanli
            // 
            this.ckb_yiwuguanli.AutoSize = true;
            this.ckb_yiwuguanli.Location = new System.Drawing.Point(148, 24);
            this.ckb_yiwuguanli.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckb_yiwuguanli.Name = "ckb_yiwuguanli";
            this.ckb_yiwuguanli.Size = new System.Drawing.Size(115, 20);
            this.ckb_yiwuguanli.TabIndex = 1;
            this.ckb_yiwuguanli.Text = "衣 物 管 理";
            this.ckb_yiwuguanli.UseVisualStyleBackColor = true;
            this.ckb_yiwuguanli.CheckedChanged += new System.EventHandler(this.ckb_CheckedChanged);
            // 
            // ckb_jichushezhi
            // 
            this.ckb_jichushezhi.AutoSize = true;
            this.ckb_jichushezhi.Location = new System.Drawing.Point(6, 26);
            this.ckb_jichushezhi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckb_jichushezhi.Name = "ckb_jichushezhi";
            this.ckb_jichushezhi.Size = new System.Drawing.Size(115, 20);
            this.ckb_jichushezhi.TabIndex = 1;
            this.ckb_jichushezhi.Text = "初 始 设 置";
            this.ckb_jichushezhi.UseVisualStyleBackColor = true;
            this.ckb_jichushezhi.CheckedChanged += new System.EventHandler(this.ckb_CheckedChanged);
            // 
            // ckb_listshuju
            // 
            this.ckb_listshuju.Font = new System.Drawing.Font("宋体", 12F);
            this.ckb_listshuju.FormattingEnabled = true;
            this.ckb_listshuju.Items.AddRange(new object[] {
            "数据备份",
            "数据恢复",
            "数据清空",
            "软件升级",
            "软件版本",
            "软件帮助"});
            this.ckb_listshuju.Location = new System.Drawing.Point(592, 54);
            this.ckb_listshuju.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckb_listshuju.Name = "ckb_listshuju";
            this.ckb_listshuju.Size = new System.Drawing.Size(149, 235);
            this.ckb_listshuju.TabIndex = 8;
            // 
            // ckb_listdiannei
            // 
            this.ckb_listdiannei.Font = new System.Drawing.Font("宋体", 12F);
            this.ckb_listdiannei.FormattingEnabled = true;
            this.ckb_listdiannei.Items.AddRange(new object[] {
            "店员结账",
            "结账查询",
            "店内收入",
            "店内支出",
            "业务查询",
            "店员留言",
            "店员修改",
            "消费记录",
            "信息发送",
            "点评管理",
            "卡券验证",
            "店内商品",
            "店员交班",
            "返现查询",
            "推送补发"});
            this.ckb_listdiannei.Location = new System.Drawing.Point(453, 52);
            this.ckb_listdiannei.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckb_listdiannei.Name = "ckb_listdiannei";
            this.ckb_listdiannei.Size = new System.Drawing.Size(133, 235);
            this.ckb_listdiannei.TabIndex = 8;
            // 
            // ckb_list_guke
            // 
            this.ckb_list_guke.Font = new System.Drawing.Font("宋体", 12F);
            this.ckb_list_guke.FormattingEnabled = true;
            this.ckb_list_guke.Items.AddRange(new object[] {
            "店内会员",
            "会员发行",
            "会员修改",
            "会员充值",
            "挂失解挂",
            "其他消费",
            "会员密码",
            "会员退卡",
            "会员查询"});
            this.ckb_list_guke.Location = new System.Drawing.Point(300, 54);
            this.ckb_list_guke.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckb_list_guke.Name = "ckb_list_guke";
            this.ckb_list_guke.Size = new System.Drawing.Size(149, 235);
            this.ckb_list_guke.TabIndex = 8;
            // 
            // ckb_listyiwu
            // 
            this.ckb_listyiwu.Font = new System.Drawing.Font("宋体", 12F);
            this.ckb_listyiwu.FormattingEnabled = true;
            this.ckb_listyiwu.Items.AddRange(new object[] {
            "顾客洗衣",
            "衣物送洗",
            "上挂查询",
            "顾客取衣",
            "衣物返洗",
            "衣物退款",
            "生产预警",
            "票单打印",
            "衣物查询",
            "上门收衣"});
            this.ckb_listyiwu.Location = new System.Drawing.Point(148, 54);
            this.ckb_listyiwu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckb_listyiwu.Name = "ckb_listyiwu";
            this.ckb_listyiwu.Size = new System.Drawing.Size(149, 235);
            this.ckb_listyiwu.TabIndex = 8;
            this.ckb_listyiwu.SelectedIndexChanged += new System.EventHandler(this.ckb_listyiwu_SelectedIndexChanged);
            // 
            // ckblistchushi
            // 
            this.ckblistchushi.Font = new System.Drawing.Font("宋体", 12F);
            this.ckblistchushi.FormattingEnabled = true;
            this.ckblistchushi.Items.AddRange(new object[] {
            "会员卡类设置",
            "本店信息设置",
            "衣服信息设置",
            "基本信息设置",
            "店员信息设置",
            "活动打折设置",
            "衣物挂点设置",
            "支付信息设置",
            "初始数据导出",
            "手持设备设置"});
            this.ckblistchushi.Location = new System.Drawing.Point(6, 54);
            this.ckblistchushi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckblistchushi.Name = "ckblistchushi";
            this.ckblistchushi.Size = new System.Drawing.Size(140, 235);
            this.ckblistchushi.TabIndex = 8;
            // 
            // tb_bianhao
            // 
            this.tb_bianhao.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tb_bianhao.Location = new System.Drawing.Point(56, 55);
            this.tb_bianhao.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_bianhao.Name = "tb_bianhao";
            this.tb_bianhao.Size = new System.Drawing.Size(91, 26);
            this.tb_bianhao.TabIndex = 0;
            this.toolTip1.SetToolTip(this.tb_bianhao, "工号不能修改！");
            this.tb_bianhao.Click += new System.EventHandler(this.tb_bianhao_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "工号";
            // 
            // dgv_yuangong
            // 
            this.dgv_yuangong.AllowUserToAddRows = false;
            this.dgv_yuangong.AllowUserToDeleteRows = false;
            this.dgv_yuangong.AutoGenerateColumns = false;
            this.dgv_yuangong.BackgroundColor = System.Drawing.Color.White;
            this.dgv_yuangong.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_yuangong.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.yuangongbianhaoDataGridViewTextBoxColumn,
            this.yuangongxingmingDataGridViewTextBoxColumn,
            this.yuangongmimaDataGridViewTextBoxColumn,
            this.yuangongquanxianDataGridViewTextBoxColumn});
            this.dgv_yuangong.DataMember = "t_yuangong";
            this.dgv_yuangong.DataSource = this.ds_yuangong;
            this.dgv_yuangong.Location = new System.Drawing.Point(11, 22);
            this.dgv_yuangong.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgv_yuangong.MultiSelect = false;
            this.dgv_yuangong.Name = "dgv_yuangong";
            this.dgv_yuangong.ReadOnly = true;
            this.dgv_yuangong.RowHeadersWidth = 20;
            this.dgv_yuangong.RowTemplate.Height = 23;
            this.dgv_yuangong.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_yuangong.Size = new System.Drawing.Size(842, 190);
            this.dgv_yuangong.TabIndex = 9;
            this.dgv_yuangong.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_yuangong_CellContentClick);
            this.dgv_yuangong.CurrentCellChanged += new System.EventHandler(this.dgv_yuangong_CurrentCellChanged);
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // yuangongbianhaoDataGridViewTextBoxColumn
            // 
            this.yuangongbianhaoDataGridViewTextBoxColumn.DataPropertyName = "yuangong_bianhao";
            this.yuangongbianhaoDataGridViewTextBoxColumn.HeaderText = "员工编号";
            this.yuangongbianhaoDataGridViewTextBoxColumn.Name = "yuangongbianhaoDataGridViewTextBoxColumn";
            this.yuangongbianhaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // yuangongxingmingDataGridViewTextBoxColumn
            // 
            this.yuangongxingmingDataGridViewTextBoxColumn.DataPropertyName = "yuangong_xingming";
            this.yuangongxingmingDataGridViewTextBoxColumn.HeaderText = "员工姓名";
            this.yuangongxingmingDataGridViewTextBoxColumn.Name = "yuangongxingmingDataGridViewTextBoxColumn";
            this.yuangongxingmingDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // yuangongmimaDataGridViewTextBoxColumn
            // 
            this.yuangongmimaDataGridViewTextBoxColumn.DataPropertyName = "yuangong_mima";
            this.yuangongmimaDataGridViewTextBoxColumn.HeaderText = "员工密码";
            this.yuangongmimaDataGridViewTextBoxColumn.Name = "yuangongmimaDataGridViewTextBoxColumn";
            this.yuangongmimaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // yuangongquanxianDataGridViewTextBoxColumn
            // 
            this.yuangongquanxianDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.yuangongquanxianDataGridViewTextBoxColumn.DataPropertyName = "yuangongquanxian";
            this.yuangongquanxianDataGridViewTextBoxColumn.HeaderText = "员工权限";
            this.yuangongquanxianDataGridViewTextBoxColumn.Name = "yuangongquanxianDataGridViewTextBoxColumn";
            this.yuangongquanxianDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ds_yuangong
            // 
            this.ds_yuangong.DataSetName = "NewDataSet";
            this.ds_yuangong.Tables.AddRange(new System.Data.DataTable[] {
            this.dt_yuanggong});
            // 
            // dt_yuanggong
            // 
            this.dt_yuanggong.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5});
            this.dt_yuanggong.TableName = "t_yuangong";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "yuangong_xingming";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "yuangong_bianhao";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "yuangong_mima";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "yuangongquanxian";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "id";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.dgv_yuangong);
            this.groupBox3.Location = new System.Drawing.Point(1, 9);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Size = new System.Drawing.Size(863, 224);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "已设置员工信息";
            // 
            // toolTip1
            // 
            this.toolTip1.ShowAlways = true;
            // 
            // C_dianyuanxinxi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.bt_esc;
            this.ClientSize = new System.Drawing.Size(875, 660);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("宋体", 12F);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "C_dianyuanxinxi";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "店员信息设置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.C_dianyuanxinxi_FormClosed);
            this.Load += new System.EventHandler(this.C_dianyuanxinxi_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.C_dianyuanxinxi_KeyUp);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gb_quanxian.ResumeLayout(false);
            this.gb_quanxian.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_yuangong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_yuangong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_yuanggong)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox gb_quanxian;
        private System.Windows.Forms.Button bt_add;
        private System.Windows.Forms.DataGridView dgv_yuangong;
        private System.Windows.Forms.Button bt_edit;
        private System.Windows.Forms.Button bt_del;
        private System.Windows.Forms.CheckBox ckb_shuju;
        private System.Windows.Forms.CheckBox ckb_diannei;
        private System.Windows.Forms.CheckBox ckb_kehu;
        private System.Windows.Forms.CheckBox ckb_yiwuguanli;
        private System.Windows.Forms.CheckBox ckb_jichushezhi;
        private System.Windows.Forms.CheckedListBox ckb_listshuju;
        private System.Windows.Forms.CheckedListBox ckb_listdiannei;
        private System.Windows.Forms.CheckedListBox ckb_list_guke;
        private System.Windows.Forms.CheckedListBox ckb_listyiwu;
        private System.Windows.Forms.CheckedListBox ckblistchushi;
        private System.Data.DataSet ds_yuangong;
        private System.Data.DataTable dt_yuanggong;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Windows.Forms.TextBox tb_mima;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_bianhao;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox tb_qurenmima;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button bt_esc;
        private System.Data.DataColumn dataColumn5;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.RadioButton rdb_shouyinyuan;
        private System.Windows.Forms.RadioButton rdb_dianzhang;
        private System.Windows.Forms.RadioButton rdb_guanliyuan;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn yuangongbianhaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn yuangongxingmingDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn yuangongmimaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn yuangongquanxianDataGridViewTextBoxColumn;
        private System.Windows.Forms.Button button2;
    }
}
