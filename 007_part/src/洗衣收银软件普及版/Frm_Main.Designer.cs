namespace 洗衣收银软件普及版
{
  partial class Frm_Main
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Main));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.初始设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.会员卡类设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.电话地址设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.衣物挂点设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.基本信息设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.衣服信息设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.店员信息设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.活动打折设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.生产预警设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.支付信息设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.初始数据导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.硬件设备设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.广告图片设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.衣物管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.顾客洗衣ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.衣物送洗ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.衣物上挂ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.顾客取衣ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.衣物返洗ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.衣物退款ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.生产预警ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.票单打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.衣物查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.上门收衣ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.顾客管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.店内会员ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.会员发行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.会员充值ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.会员解挂ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.其他消费ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.会员密码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.会员修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.会员退卡ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.会员查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.店内管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.店员结账ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.结账查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.店内收入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.店内支出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.店员交班ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.店员留言ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.业务查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.消费记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.卡券验证ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.店内商品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.会员发现ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数据管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数据备份ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数据恢复ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数据清空ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.软件版本ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.软件升级ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.软件帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.备份设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.绿色皮肤ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.蓝色皮肤ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭软件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tool_bianhao = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tool_yuangongname = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tool_time = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tool_kuaijietishi = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.link_guobao = new System.Windows.Forms.Button();
            this.link_daoqiweixi = new System.Windows.Forms.Button();
            this.link_yixihao = new System.Windows.Forms.Button();
            this.link_weixihao = new System.Windows.Forms.Button();
            this.lin_dianneiyiwu = new System.Windows.Forms.Button();
            this.link_liuyan_count = new System.Windows.Forms.Button();
            this.link_daoqitixing = new System.Windows.Forms.Button();
            this.link_liuyan_date = new System.Windows.Forms.Button();
            this.link_shengritixing = new System.Windows.Forms.Button();
            this.link_chongzhitixing = new System.Windows.Forms.Button();
            this.link_huiyuancount = new System.Windows.Forms.Button();
            this.bt_UPan = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.Btn_Url = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.btnQuyi = new System.Windows.Forms.Button();
            this.btncard = new System.Windows.Forms.Button();
            this.txtYiwu = new System.Windows.Forms.TextBox();
            this.txtCardnums = new System.Windows.Forms.TextBox();
            this.dqLaiPhone1 = new WFALaiDianXianShi.DqLaiPhone();
            this.lab_day = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tool_downmenu = new System.Windows.Forms.ToolStrip();
            this.tool_dianyuanjiezhang = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tool_dianneizhichu = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tool_dianneishuru = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tool_dianyuanjiaoban = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tool_gukexiyi = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tool_gukequyi = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tool_faka = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.tool_huiyuanchongzhi = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tool_huiyuancz = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tool_yiwuchaxun = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tool_yewuchaxun = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripSeparator();
            this.tool_liuyan = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.tool_guashijiegua = new System.Windows.Forms.ToolStripButton();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tool_downmenu.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.BackgroundImage = global::洗衣收银软件普及版.Properties.Resources.上边dq;
            this.menuStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.menuStrip1.Font = new System.Drawing.Font("宋体", 16F);
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.初始设置ToolStripMenuItem,
            this.衣物管理ToolStripMenuItem,
            this.顾客管理ToolStripMenuItem,
            this.店内管理ToolStripMenuItem,
            this.数据管理ToolStripMenuItem,
            this.toolStripMenuItem3,
            this.关闭软件ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(5);
            this.menuStrip1.Size = new System.Drawing.Size(1078, 28);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // 初始设置ToolStripMenuItem
            // 
            this.初始设置ToolStripMenuItem.AutoSize = false;
            this.初始设置ToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.初始设置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.会员卡类设置ToolStripMenuItem,
            this.电话地址设置ToolStripMenuItem,
            this.衣物挂点设置ToolStripMenuItem,
            this.基本信息设置ToolStripMenuItem,
            this.衣服信息设置ToolStripMenuItem,
            this.店员信息设置ToolStripMenuItem,
            this.活动打折设置ToolStripMenuItem,
            this.生产预警设置ToolStripMenuItem,
            this.支付信息设置ToolStripMenuItem,
            this.初始数据导出ToolStripMenuItem,
            this.硬件设备设置ToolStripMenuItem,
            this.广告图片设置ToolStripMenuItem});
            this.初始设置ToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.初始设置ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.初始设置ToolStripMenuItem.Image = global::洗衣收银软件普及版.Properties.Resources.left;
            this.初始设置ToolStripMenuItem.Name = "初始设置ToolStripMenuItem";
            this.初始设置ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.初始设置ToolStripMenuItem.Size = new System.Drawing.Size(122, 20);
            this.初始设置ToolStripMenuItem.Tag = "初始设置";
            this.初始设置ToolStripMenuItem.Text = "初 始 设 置 &Z";
            this.初始设置ToolStripMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.初始设置ToolStripMenuItem.MouseLeave += new System.EventHandler(this.初始设置ToolStripMenuItem_MouseLeave);
            this.初始设置ToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.初始设置ToolStripMenuItem_MouseMove);
            // 
            // 会员卡类设置ToolStripMenuItem
            // 
            this.会员卡类设置ToolStripMenuItem.AutoSize = false;
            this.会员卡类设置ToolStripMenuItem.BackColor = System.Drawing.Color.Transparent;
            this.会员卡类设置ToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.会员卡类设置ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.会员卡类设置ToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.会员卡类设置ToolStripMenuItem.Name = "会员卡类设置ToolStripMenuItem";
            this.会员卡类设置ToolStripMenuItem.Size = new System.Drawing.Size(172, 25);
            this.会员卡类设置ToolStripMenuItem.Tag = "C_huiyuan_kalei";
            this.会员卡类设置ToolStripMenuItem.Text = "会员卡类设置";
            this.会员卡类设置ToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.会员卡类设置ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 电话地址设置ToolStripMenuItem
            // 
            this.电话地址设置ToolStripMenuItem.AutoSize = false;
            this.电话地址设置ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.电话地址设置ToolStripMenuItem.Name = "电话地址设置ToolStripMenuItem";
            this.电话地址设置ToolStripMenuItem.Size = new System.Drawing.Size(172, 25);
            this.电话地址设置ToolStripMenuItem.Tag = "C_dianhua_dizhi";
            this.电话地址设置ToolStripMenuItem.Text = "本店信息设置";
            this.电话地址设置ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 衣物挂点设置ToolStripMenuItem
            // 
            this.衣物挂点设置ToolStripMenuItem.AutoSize = false;
            this.衣物挂点设置ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.衣物挂点设置ToolStripMenuItem.Name = "衣物挂点设置ToolStripMenuItem";
            this.衣物挂点设置ToolStripMenuItem.Size = new System.Drawing.Size(172, 25);
            this.衣物挂点设置ToolStripMenuItem.Tag = "C_yiwuguadian";
            this.衣物挂点设置ToolStripMenuItem.Text = "衣物挂点设置";
            this.衣物挂点设置ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 基本信息设置ToolStripMenuItem
            // 
            this.基本信息设置ToolStripMenuItem.AutoSize = false;
            this.基本信息设置ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.基本信息设置ToolStripMenuItem.Name = "基本信息设置ToolStripMenuItem";
            this.基本信息设置ToolStripMenuItem.Size = new System.Drawing.Size(172, 25);
            this.基本信息设置ToolStripMenuItem.Tag = "C_jibenxinxi";
            this.基本信息设置ToolStripMenuItem.Text = "基本信息设置";
            this.基本信息设置ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 衣服信息设置ToolStripMenuItem
            // 
            this.衣服信息设置ToolStripMenuItem.AutoSize = false;
            this.衣服信息设置ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.衣服信息设置ToolStripMenuItem.Name = "衣服信息设置ToolStripMenuItem";
            this.衣服信息设置ToolStripMenuItem.Size = new System.Drawing.Size(172, 25);
            this.衣服信息设置ToolStripMenuItem.Tag = "C_yiwuxinxi";
            this.衣服信息设置ToolStripMenuItem.Text = "衣服信息设置";
            this.衣服信息设置ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 店员信息设置ToolStripMenuItem
            // 
            this.店员信息设置ToolStripMenuItem.AutoSize = false;
            this.店员信息设置ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.店员信息设置ToolStripMenuItem.Name = "店员信息设置ToolStripMenuItem";
            this.店员信息设置ToolStripMenuItem.Size = new System.Drawing.Size(172, 25);
            this.店员信息设置ToolStripMenuItem.Tag = "C_dianyuanxinxi";
            this.店员信息设置ToolStripMenuItem.Text = "店员信息设置";
            this.店员信息设置ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 活动打折设置ToolStripMenuItem
            // 
            this.活动打折设置ToolStripMenuItem.AutoSize = false;
            this.活动打折设置ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.活动打折设置ToolStripMenuItem.Name = "活动打折设置ToolStripMenuItem";
            this.活动打折设置ToolStripMenuItem.Size = new System.Drawing.Size(172, 25);
            this.活动打折设置ToolStripMenuItem.Tag = "C_huodongdazhe";
            this.活动打折设置ToolStripMenuItem.Text = "活动打折设置";
            this.活动打折设置ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 生产预警设置ToolStripMenuItem
            // 
            this.生产预警设置ToolStripMenuItem.AutoSize = false;
            this.生产预警设置ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.生产预警设置ToolStripMenuItem.Name = "生产预警设置ToolStripMenuItem";
            this.生产预警设置ToolStripMenuItem.Size = new System.Drawing.Size(172, 25);
            this.生产预警设置ToolStripMenuItem.Tag = "C_shengchanyujing";
            this.生产预警设置ToolStripMenuItem.Text = "生产预警设置";
            this.生产预警设置ToolStripMenuItem.Visible = false;
            this.生产预警设置ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 支付信息设置ToolStripMenuItem
            // 
            this.支付信息设置ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F);
            this.支付信息设置ToolStripMenuItem.Name = "支付信息设置ToolStripMenuItem";
            this.支付信息设置ToolStripMenuItem.Size = new System.Drawing.Size(197, 24);
            this.支付信息设置ToolStripMenuItem.Text = "支付信息设置";
            this.支付信息设置ToolStripMenuItem.Click += new System.EventHandler(this.支付信息设置ToolStripMenuItem_Click);
            // 
            // 初始数据导出ToolStripMenuItem
            // 
            this.初始数据导出ToolStripMenuItem.AutoSize = false;
            this.初始数据导出ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.初始数据导出ToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.初始数据导出ToolStripMenuItem.Name = "初始数据导出ToolStripMenuItem";
            this.初始数据导出ToolStripMenuItem.Size = new System.Drawing.Size(172, 25);
            this.初始数据导出ToolStripMenuItem.Tag = "C_chushidaochu";
            this.初始数据导出ToolStripMenuItem.Text = "初始数据导出";
            this.初始数据导出ToolStripMenuItem.Click += new System.EventHandler(this.初始数据导出ToolStripMenuItem_Click);
            // 
            // 硬件设备设置ToolStripMenuItem
            // 
            this.硬件设备设置ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.硬件设备设置ToolStripMenuItem.Name = "硬件设备设置ToolStripMenuItem";
            this.硬件设备设置ToolStripMenuItem.Size = new System.Drawing.Size(197, 24);
            this.硬件设备设置ToolStripMenuItem.Tag = "FrmShouChiJi";
            this.硬件设备设置ToolStripMenuItem.Text = "手持设备设置";
            this.硬件设备设置ToolStripMenuItem.Click += new System.EventHandler(this.硬件设备设置ToolStripMenuItem_Click);
            // 
            // 广告图片设置ToolStripMenuItem
            // 
            this.广告图片设置ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F);
            this.广告图片设置ToolStripMenuItem.Name = "广告图片设置ToolStripMenuItem";
            this.广告图片设置ToolStripMenuItem.Size = new System.Drawing.Size(197, 24);
            this.广告图片设置ToolStripMenuItem.Text = "广告图片设置";
            this.广告图片设置ToolStripMenuItem.Click += new System.EventHandler(this.广告图片设置ToolStripMenuItem_Click);
            // 
            // 衣物管理ToolStripMenuItem
            // 
            this.衣物管理ToolStripMenuItem.AutoSize = false;
            this.衣物管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.顾客洗衣ToolStripMenuItem,
            this.衣物送洗ToolStripMenuItem,
            this.衣物上挂ToolStripMenuItem,
            this.顾客取衣ToolStripMenuItem,
            this.衣物返洗ToolStripMenuItem,
            this.衣物退款ToolStripMenuItem,
            this.生产预警ToolStripMenuItem,
            this.票单打印ToolStripMenuItem,
            this.衣物查询ToolStripMenuItem,
            this.上门收衣ToolStripMenuItem});
            this.衣物管理ToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.衣物管理ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.衣物管理ToolStripMenuItem.Name = "衣物管理ToolStripMenuItem";
            this.衣物管理ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.衣物管理ToolStripMenuItem.Size = new System.Drawing.Size(120, 20);
            this.衣物管理ToolStripMenuItem.Tag = "衣物管理";
            this.衣物管理ToolStripMenuItem.Text = "衣 物 管 理 &X";
            this.衣物管理ToolStripMenuItem.Click += new System.EventHandler(this.衣物管理ToolStripMenuItem_Click);
            this.衣物管理ToolStripMenuItem.MouseLeave += new System.EventHandler(this.初始设置ToolStripMenuItem_MouseLeave);
            this.衣物管理ToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.初始设置ToolStripMenuItem_MouseMove);
            // 
            // 顾客洗衣ToolStripMenuItem
            // 
            this.顾客洗衣ToolStripMenuItem.AutoSize = false;
            this.顾客洗衣ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.顾客洗衣ToolStripMenuItem.Name = "顾客洗衣ToolStripMenuItem";
            this.顾客洗衣ToolStripMenuItem.Size = new System.Drawing.Size(152, 25);
            this.顾客洗衣ToolStripMenuItem.Tag = "Y_gukexiyi";
            this.顾客洗衣ToolStripMenuItem.Text = "顾客洗衣";
            this.顾客洗衣ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 衣物送洗ToolStripMenuItem
            // 
            this.衣物送洗ToolStripMenuItem.AutoSize = false;
            this.衣物送洗ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.衣物送洗ToolStripMenuItem.Name = "衣物送洗ToolStripMenuItem";
            this.衣物送洗ToolStripMenuItem.Size = new System.Drawing.Size(152, 25);
            this.衣物送洗ToolStripMenuItem.Tag = "Y_yiwusongxi";
            this.衣物送洗ToolStripMenuItem.Text = "衣物送洗";
            this.衣物送洗ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 衣物上挂ToolStripMenuItem
            // 
            this.衣物上挂ToolStripMenuItem.AutoSize = false;
            this.衣物上挂ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.衣物上挂ToolStripMenuItem.Name = "衣物上挂ToolStripMenuItem";
            this.衣物上挂ToolStripMenuItem.Size = new System.Drawing.Size(152, 25);
            this.衣物上挂ToolStripMenuItem.Tag = "Y_yiwushanggua";
            this.衣物上挂ToolStripMenuItem.Text = "上挂查询";
            this.衣物上挂ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 顾客取衣ToolStripMenuItem
            // 
            this.顾客取衣ToolStripMenuItem.AutoSize = false;
            this.顾客取衣ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.顾客取衣ToolStripMenuItem.Name = "顾客取衣ToolStripMenuItem";
            this.顾客取衣ToolStripMenuItem.Size = new System.Drawing.Size(152, 25);
            this.顾客取衣ToolStripMenuItem.Tag = "Y_gukequyi";
            this.顾客取衣ToolStripMenuItem.Text = "顾客取衣";
            this.顾客取衣ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 衣物返洗ToolStripMenuItem
            // 
            this.衣物返洗ToolStripMenuItem.AutoSize = false;
            this.衣物返洗ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.衣物返洗ToolStripMenuItem.Name = "衣物返洗ToolStripMenuItem";
            this.衣物返洗ToolStripMenuItem.Size = new System.Drawing.Size(152, 25);
            this.衣物返洗ToolStripMenuItem.Tag = "Y_yiwufanxi";
            this.衣物返洗ToolStripMenuItem.Text = "衣物返洗";
            this.衣物返洗ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 衣物退款ToolStripMenuItem
            // 
            this.衣物退款ToolStripMenuItem.AutoSize = false;
            this.衣物退款ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.衣物退款ToolStripMenuItem.Name = "衣物退款ToolStripMenuItem";
            this.衣物退款ToolStripMenuItem.Size = new System.Drawing.Size(152, 25);
            this.衣物退款ToolStripMenuItem.Tag = "Y_guketuikuan";
            this.衣物退款ToolStripMenuItem.Text = "衣物退款";
            this.衣物退款ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 生产预警ToolStripMenuItem
            // 
            this.生产预警ToolStripMenuItem.AutoSize = false;
            this.生产预警ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.生产预警ToolStripMenuItem.Name = "生产预警ToolStripMenuItem";
            this.生产预警ToolStripMenuItem.Size = new System.Drawing.Size(152, 25);
            this.生产预警ToolStripMenuItem.Tag = "Y_shengchanyujing";
            this.生产预警ToolStripMenuItem.Text = "生产预警";
            this.生产预警ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 票单打印ToolStripMenuItem
            // 
            this.票单打印ToolStripMenuItem.AutoSize = false;
            this.票单打印ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.票单打印ToolStripMenuItem.Name = "票单打印ToolStripMenuItem";
            this.票单打印ToolStripMenuItem.Size = new System.Drawing.Size(152, 25);
            this.票单打印ToolStripMenuItem.Tag = "Y_piaodandayin";
            this.票单打印ToolStripMenuItem.Text = "票单打印";
            this.票单打印ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 衣物查询ToolStripMenuItem
            // 
            this.衣物查询ToolStripMenuItem.AutoSize = false;
            this.衣物查询ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.衣物查询ToolStripMenuItem.Name = "衣物查询ToolStripMenuItem";
            this.衣物查询ToolStripMenuItem.Size = new System.Drawing.Size(152, 25);
            this.衣物查询ToolStripMenuItem.Tag = "Y_yiwuchaxun";
            this.衣物查询ToolStripMenuItem.Text = "衣物查询";
            this.衣物查询ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 上门收衣ToolStripMenuItem
            // 
            this.上门收衣ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F);
            this.上门收衣ToolStripMenuItem.Name = "上门收衣ToolStripMenuItem";
            this.上门收衣ToolStripMenuItem.Size = new System.Drawing.Size(157, 24);
            this.上门收衣ToolStripMenuItem.Text = "上门收衣";
            this.上门收衣ToolStripMenuItem.Click += new System.EventHandler(this.上门收衣ToolStripMenuItem_Click);
            // 
            // 顾客管理ToolStripMenuItem
            // 
            this.顾客管理ToolStripMenuItem.AutoSize = false;
            this.顾客管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.店内会员ToolStripMenuItem,
            this.会员发行ToolStripMenuItem,
            this.会员充值ToolStripMenuItem,
            this.会员解挂ToolStripMenuItem,
            this.其他消费ToolStripMenuItem,
            this.会员密码ToolStripMenuItem,
            this.会员修改ToolStripMenuItem,
            this.会员退卡ToolStripMenuItem,
            this.会员查询ToolStripMenuItem});
            this.顾客管理ToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.顾客管理ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.顾客管理ToolStripMenuItem.Name = "顾客管理ToolStripMenuItem";
            this.顾客管理ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.顾客管理ToolStripMenuItem.Size = new System.Drawing.Size(120, 20);
            this.顾客管理ToolStripMenuItem.Tag = "顾客管理";
            this.顾客管理ToolStripMenuItem.Text = "顾 客 管 理 &C";
            this.顾客管理ToolStripMenuItem.Click += new System.EventHandler(this.顾客管理ToolStripMenuItem_Click);
            this.顾客管理ToolStripMenuItem.MouseLeave += new System.EventHandler(this.初始设置ToolStripMenuItem_MouseLeave);
            this.顾客管理ToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.初始设置ToolStripMenuItem_MouseMove);
            // 
            // 店内会员ToolStripMenuItem
            // 
            this.店内会员ToolStripMenuItem.AutoSize = false;
            this.店内会员ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.店内会员ToolStripMenuItem.Name = "店内会员ToolStripMenuItem";
            this.店内会员ToolStripMenuItem.Size = new System.Drawing.Size(152, 25);
            this.店内会员ToolStripMenuItem.Tag = "G_dianneihuiyuan";
            this.店内会员ToolStripMenuItem.Text = "店内会员";
            this.店内会员ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 会员发行ToolStripMenuItem
            // 
            this.会员发行ToolStripMenuItem.AutoSize = false;
            this.会员发行ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.会员发行ToolStripMenuItem.Name = "会员发行ToolStripMenuItem";
            this.会员发行ToolStripMenuItem.Size = new System.Drawing.Size(152, 25);
            this.会员发行ToolStripMenuItem.Tag = "F_huiyuanfaxing";
            this.会员发行ToolStripMenuItem.Text = "会员发行";
            this.会员发行ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 会员充值ToolStripMenuItem
            // 
            this.会员充值ToolStripMenuItem.AutoSize = false;
            this.会员充值ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.会员充值ToolStripMenuItem.Name = "会员充值ToolStripMenuItem";
            this.会员充值ToolStripMenuItem.Size = new System.Drawing.Size(152, 25);
            this.会员充值ToolStripMenuItem.Tag = "G_huiyuanxuka";
            this.会员充值ToolStripMenuItem.Text = "会员充值";
            this.会员充值ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 会员解挂ToolStripMenuItem
            // 
            this.会员解挂ToolStripMenuItem.AutoSize = false;
            this.会员解挂ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.会员解挂ToolStripMenuItem.Name = "会员解挂ToolStripMenuItem";
            this.会员解挂ToolStripMenuItem.Size = new System.Drawing.Size(152, 25);
            this.会员解挂ToolStripMenuItem.Tag = "G_huiyuanguashi";
            this.会员解挂ToolStripMenuItem.Text = "挂失解挂";
            this.会员解挂ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 其他消费ToolStripMenuItem
            // 
            this.其他消费ToolStripMenuItem.AutoSize = false;
            this.其他消费ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.其他消费ToolStripMenuItem.Name = "其他消费ToolStripMenuItem";
            this.其他消费ToolStripMenuItem.Size = new System.Drawing.Size(152, 25);
            this.其他消费ToolStripMenuItem.Tag = "G_qitaxiaofei";
            this.其他消费ToolStripMenuItem.Text = "其他消费";
            this.其他消费ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 会员密码ToolStripMenuItem
            // 
            this.会员密码ToolStripMenuItem.AutoSize = false;
            this.会员密码ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.会员密码ToolStripMenuItem.Name = "会员密码ToolStripMenuItem";
            this.会员密码ToolStripMenuItem.Size = new System.Drawing.Size(152, 25);
            this.会员密码ToolStripMenuItem.Tag = "G_huiyuanmima";
            this.会员密码ToolStripMenuItem.Text = "会员密码";
            this.会员密码ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 会员修改ToolStripMenuItem
            // 
            this.会员修改ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.会员修改ToolStripMenuItem.Name = "会员修改ToolStripMenuItem";
            this.会员修改ToolStripMenuItem.Size = new System.Drawing.Size(157, 24);
            this.会员修改ToolStripMenuItem.Tag = "G_huiyuanxiugai";
            this.会员修改ToolStripMenuItem.Text = "会员修改";
            this.会员修改ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 会员退卡ToolStripMenuItem
            // 
            this.会员退卡ToolStripMenuItem.AutoSize = false;
            this.会员退卡ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.会员退卡ToolStripMenuItem.Name = "会员退卡ToolStripMenuItem";
            this.会员退卡ToolStripMenuItem.Size = new System.Drawing.Size(152, 25);
            this.会员退卡ToolStripMenuItem.Tag = "G_huiyuan_tuika";
            this.会员退卡ToolStripMenuItem.Text = "会员退卡";
            this.会员退卡ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 会员查询ToolStripMenuItem
            // 
            this.会员查询ToolStripMenuItem.AutoSize = false;
            this.会员查询ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.会员查询ToolStripMenuItem.Name = "会员查询ToolStripMenuItem";
            this.会员查询ToolStripMenuItem.Size = new System.Drawing.Size(152, 25);
            this.会员查询ToolStripMenuItem.Tag = "G_huiyuan_chaxun";
            this.会员查询ToolStripMenuItem.Text = "会员查询";
            this.会员查询ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 店内管理ToolStripMenuItem
            // 
            this.店内管理ToolStripMenuItem.AutoSize = false;
            this.店内管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.店员结账ToolStripMenuItem,
            this.结账查询ToolStripMenuItem,
            this.店内收入ToolStripMenuItem,
            this.店内支出ToolStripMenuItem,
            this.店员交班ToolStripMenuItem,
            this.店员留言ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.业务查询ToolStripMenuItem,
            this.消费记录ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.toolStripMenuItem4,
            this.卡券验证ToolStripMenuItem,
            this.店内商品ToolStripMenuItem,
            this.会员发现ToolStripMenuItem});
            this.店内管理ToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.店内管理ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.店内管理ToolStripMenuItem.Name = "店内管理ToolStripMenuItem";
            this.店内管理ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.店内管理ToolStripMenuItem.Size = new System.Drawing.Size(122, 20);
            this.店内管理ToolStripMenuItem.Tag = "店内管理";
            this.店内管理ToolStripMenuItem.Text = "店 内 管 理 &V";
            this.店内管理ToolStripMenuItem.Click += new System.EventHandler(this.店内管理ToolStripMenuItem_Click);
            this.店内管理ToolStripMenuItem.MouseLeave += new System.EventHandler(this.初始设置ToolStripMenuItem_MouseLeave);
            this.店内管理ToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.初始设置ToolStripMenuItem_MouseMove);
            // 
            // 店员结账ToolStripMenuItem
            // 
            this.店员结账ToolStripMenuItem.AutoSize = false;
            this.店员结账ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.店员结账ToolStripMenuItem.Name = "店员结账ToolStripMenuItem";
            this.店员结账ToolStripMenuItem.Size = new System.Drawing.Size(152, 25);
            this.店员结账ToolStripMenuItem.Tag = "D_dianyuan_jiezhang";
            this.店员结账ToolStripMenuItem.Text = "店员结账";
            this.店员结账ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 结账查询ToolStripMenuItem
            // 
            this.结账查询ToolStripMenuItem.AutoSize = false;
            this.结账查询ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.结账查询ToolStripMenuItem.Name = "结账查询ToolStripMenuItem";
            this.结账查询ToolStripMenuItem.Size = new System.Drawing.Size(152, 25);
            this.结账查询ToolStripMenuItem.Tag = "D_jiezhang_chaxun";
            this.结账查询ToolStripMenuItem.Text = "结账查询";
            this.结账查询ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 店内收入ToolStripMenuItem
            // 
            this.店内收入ToolStripMenuItem.AutoSize = false;
            this.店内收入ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.店内收入ToolStripMenuItem.Name = "店内收入ToolStripMenuItem";
            this.店内收入ToolStripMenuItem.Size = new System.Drawing.Size(152, 25);
            this.店内收入ToolStripMenuItem.Tag = "D_diannei_shouru";
            this.店内收入ToolStripMenuItem.Text = "店内收入";
            this.店内收入ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 店内支出ToolStripMenuItem
            // 
            this.店内支出ToolStripMenuItem.AutoSize = false;
            this.店内支出ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.店内支出ToolStripMenuItem.Name = "店内支出ToolStripMenuItem";
            this.店内支出ToolStripMenuItem.Size = new System.Drawing.Size(152, 25);
            this.店内支出ToolStripMenuItem.Tag = "D_diannei_zhicu";
            this.店内支出ToolStripMenuItem.Text = "店内支出";
            this.店内支出ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 店员交班ToolStripMenuItem
            // 
            this.店员交班ToolStripMenuItem.AutoSize = false;
            this.店员交班ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.店员交班ToolStripMenuItem.Name = "店员交班ToolStripMenuItem";
            this.店员交班ToolStripMenuItem.Size = new System.Drawing.Size(152, 25);
            this.店员交班ToolStripMenuItem.Tag = "D_denglu";
            this.店员交班ToolStripMenuItem.Text = "店员交班";
            this.店员交班ToolStripMenuItem.Click += new System.EventHandler(this.店员交班ToolStripMenuItem_Click);
            // 
            // 店员留言ToolStripMenuItem
            // 
            this.店员留言ToolStripMenuItem.AutoSize = false;
            this.店员留言ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.店员留言ToolStripMenuItem.Name = "店员留言ToolStripMenuItem";
            this.店员留言ToolStripMenuItem.Size = new System.Drawing.Size(152, 25);
            this.店员留言ToolStripMenuItem.Tag = "D_liuyan";
            this.店员留言ToolStripMenuItem.Text = "店员留言";
            this.店员留言ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(157, 24);
            this.toolStripMenuItem1.Tag = "D_dianyuanxiugai ";
            this.toolStripMenuItem1.Text = "店员修改";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // 业务查询ToolStripMenuItem
            // 
            this.业务查询ToolStripMenuItem.AutoSize = false;
            this.业务查询ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.业务查询ToolStripMenuItem.Name = "业务查询ToolStripMenuItem";
            this.业务查询ToolStripMenuItem.Size = new System.Drawing.Size(152, 25);
            this.业务查询ToolStripMenuItem.Tag = "D_yewuchaxun";
            this.业务查询ToolStripMenuItem.Text = "业务查询";
            this.业务查询ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 消费记录ToolStripMenuItem
            // 
            this.消费记录ToolStripMenuItem.AutoSize = false;
            this.消费记录ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.消费记录ToolStripMenuItem.Name = "消费记录ToolStripMenuItem";
            this.消费记录ToolStripMenuItem.Size = new System.Drawing.Size(152, 25);
            this.消费记录ToolStripMenuItem.Tag = "D_xiaofeijilu";
            this.消费记录ToolStripMenuItem.Text = "消费记录";
            this.消费记录ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(157, 24);
            this.toolStripMenuItem2.Text = "信息发送";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(157, 24);
            this.toolStripMenuItem4.Text = "点评管理";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // 卡券验证ToolStripMenuItem
            // 
            this.卡券验证ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.卡券验证ToolStripMenuItem.Name = "卡券验证ToolStripMenuItem";
            this.卡券验证ToolStripMenuItem.Size = new System.Drawing.Size(157, 24);
            this.卡券验证ToolStripMenuItem.Text = "卡券验证";
            this.卡券验证ToolStripMenuItem.Click += new System.EventHandler(this.卡券验证ToolStripMenuItem_Click);
            // 
            // 店内商品ToolStripMenuItem
            // 
            this.店内商品ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.店内商品ToolStripMenuItem.Name = "店内商品ToolStripMenuItem";
            this.店内商品ToolStripMenuItem.Size = new System.Drawing.Size(157, 24);
            this.店内商品ToolStripMenuItem.Text = "店内商品";
            this.店内商品ToolStripMenuItem.Click += new System.EventHandler(this.店内商品ToolStripMenuItem_Click);
            // 
            // 会员发现ToolStripMenuItem
            // 
            this.会员发现ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F);
            this.会员发现ToolStripMenuItem.Name = "会员发现ToolStripMenuItem";
            this.会员发现ToolStripMenuItem.Size = new System.Drawing.Size(157, 24);
            this.会员发现ToolStripMenuItem.Text = "返现查询";
            this.会员发现ToolStripMenuItem.Click += new System.EventHandler(this.会员发现ToolStripMenuItem_Click);
            // 
            // 数据管理ToolStripMenuItem
            // 
            this.数据管理ToolStripMenuItem.AutoSize = false;
            this.数据管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.数据备份ToolStripMenuItem,
            this.数据恢复ToolStripMenuItem,
            this.数据清空ToolStripMenuItem,
            this.软件版本ToolStripMenuItem,
            this.软件升级ToolStripMenuItem,
            this.软件帮助ToolStripMenuItem,
            this.备份设置ToolStripMenuItem});
            this.数据管理ToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.数据管理ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.数据管理ToolStripMenuItem.Name = "数据管理ToolStripMenuItem";
            this.数据管理ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.数据管理ToolStripMenuItem.Size = new System.Drawing.Size(120, 20);
            this.数据管理ToolStripMenuItem.Tag = "数据管理";
            this.数据管理ToolStripMenuItem.Text = "数 据 管 理 &N";
            this.数据管理ToolStripMenuItem.Click += new System.EventHandler(this.数据管理ToolStripMenuItem_Click);
            this.数据管理ToolStripMenuItem.MouseLeave += new System.EventHandler(this.初始设置ToolStripMenuItem_MouseLeave);
            this.数据管理ToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.初始设置ToolStripMenuItem_MouseMove);
            // 
            // 数据备份ToolStripMenuItem
            // 
            this.数据备份ToolStripMenuItem.AutoSize = false;
            this.数据备份ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.数据备份ToolStripMenuItem.Name = "数据备份ToolStripMenuItem";
            this.数据备份ToolStripMenuItem.Size = new System.Drawing.Size(152, 25);
            this.数据备份ToolStripMenuItem.Tag = "S_shuju_beifen";
            this.数据备份ToolStripMenuItem.Text = "数据备份";
            this.数据备份ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 数据恢复ToolStripMenuItem
            // 
            this.数据恢复ToolStripMenuItem.AutoSize = false;
            this.数据恢复ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.数据恢复ToolStripMenuItem.Name = "数据恢复ToolStripMenuItem";
            this.数据恢复ToolStripMenuItem.Size = new System.Drawing.Size(152, 25);
            this.数据恢复ToolStripMenuItem.Tag = "S_shuju_huifu";
            this.数据恢复ToolStripMenuItem.Text = "数据恢复";
            this.数据恢复ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 数据清空ToolStripMenuItem
            // 
            this.数据清空ToolStripMenuItem.AutoSize = false;
            this.数据清空ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.数据清空ToolStripMenuItem.Name = "数据清空ToolStripMenuItem";
            this.数据清空ToolStripMenuItem.Size = new System.Drawing.Size(152, 25);
            this.数据清空ToolStripMenuItem.Tag = "S_shuju_qingkong";
            this.数据清空ToolStripMenuItem.Text = "数据清空";
            this.数据清空ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 软件版本ToolStripMenuItem
            // 
            this.软件版本ToolStripMenuItem.AutoSize = false;
            this.软件版本ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.软件版本ToolStripMenuItem.Name = "软件版本ToolStripMenuItem";
            this.软件版本ToolStripMenuItem.Size = new System.Drawing.Size(152, 25);
            this.软件版本ToolStripMenuItem.Tag = "S_banben";
            this.软件版本ToolStripMenuItem.Text = "软件版本";
            this.软件版本ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 软件升级ToolStripMenuItem
            // 
            this.软件升级ToolStripMenuItem.AutoSize = false;
            this.软件升级ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.软件升级ToolStripMenuItem.Name = "软件升级ToolStripMenuItem";
            this.软件升级ToolStripMenuItem.Size = new System.Drawing.Size(152, 25);
            this.软件升级ToolStripMenuItem.Tag = "S_shengji";
            this.软件升级ToolStripMenuItem.Text = "软件升级";
            this.软件升级ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 软件帮助ToolStripMenuItem
            // 
            this.软件帮助ToolStripMenuItem.AutoSize = false;
            this.软件帮助ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.软件帮助ToolStripMenuItem.Name = "软件帮助ToolStripMenuItem";
            this.软件帮助ToolStripMenuItem.Size = new System.Drawing.Size(152, 25);
            this.软件帮助ToolStripMenuItem.Text = "软件帮助";
            this.软件帮助ToolStripMenuItem.Click += new System.EventHandler(this.软件帮助ToolStripMenuItem_Click);
            // 
            // 备份设置ToolStripMenuItem
            // 
            this.备份设置ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.备份设置ToolStripMenuItem.Name = "备份设置ToolStripMenuItem";
            this.备份设置ToolStripMenuItem.Size = new System.Drawing.Size(157, 24);
            this.备份设置ToolStripMenuItem.Text = "备份设置";
            this.备份设置ToolStripMenuItem.Click += new System.EventHandler(this.备份设置ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.AutoSize = false;
            this.toolStripMenuItem3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.绿色皮肤ToolStripMenuItem,
            this.蓝色皮肤ToolStripMenuItem});
            this.toolStripMenuItem3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripMenuItem3.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripMenuItem3.Size = new System.Drawing.Size(124, 20);
            this.toolStripMenuItem3.Text = "选 择 皮 肤&P";
            // 
            // 绿色皮肤ToolStripMenuItem
            // 
            this.绿色皮肤ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.绿色皮肤ToolStripMenuItem.Name = "绿色皮肤ToolStripMenuItem";
            this.绿色皮肤ToolStripMenuItem.Size = new System.Drawing.Size(157, 24);
            this.绿色皮肤ToolStripMenuItem.Text = "绿色皮肤";
            this.绿色皮肤ToolStripMenuItem.Click += new System.EventHandler(this.绿色皮肤ToolStripMenuItem_Click);
            // 
            // 蓝色皮肤ToolStripMenuItem
            // 
            this.蓝色皮肤ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.蓝色皮肤ToolStripMenuItem.Name = "蓝色皮肤ToolStripMenuItem";
            this.蓝色皮肤ToolStripMenuItem.Size = new System.Drawing.Size(157, 24);
            this.蓝色皮肤ToolStripMenuItem.Text = "蓝色皮肤";
            this.蓝色皮肤ToolStripMenuItem.Click += new System.EventHandler(this.蓝色皮肤ToolStripMenuItem_Click);
            // 
            // 关闭软件ToolStripMenuItem
            // 
            this.关闭软件ToolStripMenuItem.AutoSize = false;
            this.关闭软件ToolStripMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.关闭软件ToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.关闭软件ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.关闭软件ToolStripMenuItem.Name = "关闭软件ToolStripMenuItem";
            this.关闭软件ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.关闭软件ToolStripMenuItem.Size = new System.Drawing.Size(124, 20);
            this.关闭软件ToolStripMenuItem.Text = "关 闭 软 件&E";
            this.关闭软件ToolStripMenuItem.Click += new System.EventHandler(this.关闭软件ToolStripMenuItem_Click);
            this.关闭软件ToolStripMenuItem.MouseLeave += new System.EventHandler(this.初始设置ToolStripMenuItem_MouseLeave);
            this.关闭软件ToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.初始设置ToolStripMenuItem_MouseMove);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackgroundImage = global::洗衣收银软件普及版.Properties.Resources.底部dq;
            this.statusStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tool_bianhao,
            this.toolStripStatusLabel4,
            this.tool_yuangongname,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel2,
            this.tool_time,
            this.toolStripStatusLabel5,
            this.tool_kuaijietishi,
            this.toolStripStatusLabel6});
            this.statusStrip1.Location = new System.Drawing.Point(0, 714);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.statusStrip1.Size = new System.Drawing.Size(1078, 22);
            this.statusStrip1.TabIndex = 2;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.White;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(68, 17);
            this.toolStripStatusLabel1.Text = "操作员编号";
            // 
            // tool_bianhao
            // 
            this.tool_bianhao.ForeColor = System.Drawing.Color.White;
            this.tool_bianhao.Name = "tool_bianhao";
            this.tool_bianhao.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.ForeColor = System.Drawing.Color.White;
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(68, 17);
            this.toolStripStatusLabel4.Text = "操作员姓名";
            // 
            // tool_yuangongname
            // 
            this.tool_yuangongname.ForeColor = System.Drawing.Color.White;
            this.tool_yuangongname.Name = "tool_yuangongname";
            this.tool_yuangongname.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(0, 17);
            // 
            // tool_time
            // 
            this.tool_time.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.tool_time.Name = "tool_time";
            this.tool_time.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(16, 17);
            this.toolStripStatusLabel5.Text = "  ";
            // 
            // tool_kuaijietishi
            // 
            this.tool_kuaijietishi.ForeColor = System.Drawing.Color.White;
            this.tool_kuaijietishi.Name = "tool_kuaijietishi";
            this.tool_kuaijietishi.Size = new System.Drawing.Size(713, 17);
            this.tool_kuaijietishi.Text = "快捷键：F1 收衣 F2 送洗 F3 上挂 F4 取衣 F5 发卡 F6 充值 F7 挂失 F8 退卡 F9 店员结账  F10 打开钱箱 F11 会员查询 F12衣物查询 ";
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.toolStripStatusLabel6.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(196, 20);
            this.toolStripStatusLabel6.Spring = true;
            this.toolStripStatusLabel6.Text = "云备份";
            this.toolStripStatusLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStripStatusLabel6.Visible = false;
            this.toolStripStatusLabel6.Click += new System.EventHandler(this.toolStripStatusLabel6_Click);
            // 
            // link_guobao
            // 
            this.link_guobao.BackColor = System.Drawing.Color.Transparent;
            this.link_guobao.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("link_guobao.BackgroundImage")));
            this.link_guobao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.link_guobao.FlatAppearance.BorderSize = 0;
            this.link_guobao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.link_guobao.Font = new System.Drawing.Font("宋体", 9F);
            this.link_guobao.ForeColor = System.Drawing.Color.White;
            this.link_guobao.Location = new System.Drawing.Point(21, 255);
            this.link_guobao.Name = "link_guobao";
            this.link_guobao.Size = new System.Drawing.Size(150, 35);
            this.link_guobao.TabIndex = 9;
            this.link_guobao.TabStop = false;
            this.link_guobao.Tag = "衣物管理.Y_shengchanyujing";
            this.link_guobao.Text = "过保管期衣物: 0 件";
            this.link_guobao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.link_guobao.UseVisualStyleBackColor = false;
            this.link_guobao.Click += new System.EventHandler(this.link_xiyi_Click);
            this.link_guobao.MouseLeave += new System.EventHandler(this.button1_MouseLeave);
            this.link_guobao.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button1_MouseMove);
            // 
            // link_daoqiweixi
            // 
            this.link_daoqiweixi.BackColor = System.Drawing.Color.Transparent;
            this.link_daoqiweixi.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("link_daoqiweixi.BackgroundImage")));
            this.link_daoqiweixi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.link_daoqiweixi.FlatAppearance.BorderSize = 0;
            this.link_daoqiweixi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.link_daoqiweixi.Font = new System.Drawing.Font("宋体", 9F);
            this.link_daoqiweixi.ForeColor = System.Drawing.Color.White;
            this.link_daoqiweixi.Location = new System.Drawing.Point(21, 216);
            this.link_daoqiweixi.Name = "link_daoqiweixi";
            this.link_daoqiweixi.Size = new System.Drawing.Size(150, 35);
            this.link_daoqiweixi.TabIndex = 8;
            this.link_daoqiweixi.TabStop = false;
            this.link_daoqiweixi.Tag = "衣物管理.Y_shengchanyujing";
            this.link_daoqiweixi.Text = "到期未洗衣物: 0 件";
            this.link_daoqiweixi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.link_daoqiweixi.UseVisualStyleBackColor = false;
            this.link_daoqiweixi.Click += new System.EventHandler(this.link_xiyi_Click);
            this.link_daoqiweixi.MouseLeave += new System.EventHandler(this.button1_MouseLeave);
            this.link_daoqiweixi.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button1_MouseMove);
            // 
            // link_yixihao
            // 
            this.link_yixihao.BackColor = System.Drawing.Color.Transparent;
            this.link_yixihao.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("link_yixihao.BackgroundImage")));
            this.link_yixihao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.link_yixihao.FlatAppearance.BorderSize = 0;
            this.link_yixihao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.link_yixihao.Font = new System.Drawing.Font("宋体", 9F);
            this.link_yixihao.ForeColor = System.Drawing.Color.White;
            this.link_yixihao.Location = new System.Drawing.Point(21, 177);
            this.link_yixihao.Name = "link_yixihao";
            this.link_yixihao.Size = new System.Drawing.Size(150, 35);
            this.link_yixihao.TabIndex = 7;
            this.link_yixihao.TabStop = false;
            this.link_yixihao.Tag = "衣物管理.Y_yiwuchaxun";
            this.link_yixihao.Text = "已洗衣物件数: 0 件";
            this.link_yixihao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.link_yixihao.UseVisualStyleBackColor = false;
            this.link_yixihao.Click += new System.EventHandler(this.link_xiyi_Click);
            this.link_yixihao.MouseLeave += new System.EventHandler(this.button1_MouseLeave);
            this.link_yixihao.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button1_MouseMove);
            // 
            // link_weixihao
            // 
            this.link_weixihao.BackColor = System.Drawing.Color.Transparent;
            this.link_weixihao.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("link_weixihao.BackgroundImage")));
            this.link_weixihao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.link_weixihao.FlatAppearance.BorderSize = 0;
            this.link_weixihao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.link_weixihao.Font = new System.Drawing.Font("宋体", 9F);
            this.link_weixihao.ForeColor = System.Drawing.Color.White;
            this.link_weixihao.Location = new System.Drawing.Point(21, 138);
            this.link_weixihao.Name = "link_weixihao";
            this.link_weixihao.Size = new System.Drawing.Size(150, 35);
            this.link_weixihao.TabIndex = 6;
            this.link_weixihao.TabStop = false;
            this.link_weixihao.Tag = "衣物管理.Y_yiwuchaxun";
            this.link_weixihao.Text = "未洗衣物件数: 0 件";
            this.link_weixihao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.link_weixihao.UseVisualStyleBackColor = false;
            this.link_weixihao.Click += new System.EventHandler(this.link_xiyi_Click);
            this.link_weixihao.MouseLeave += new System.EventHandler(this.button1_MouseLeave);
            this.link_weixihao.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button1_MouseMove);
            // 
            // lin_dianneiyiwu
            // 
            this.lin_dianneiyiwu.BackColor = System.Drawing.Color.Transparent;
            this.lin_dianneiyiwu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lin_dianneiyiwu.BackgroundImage")));
            this.lin_dianneiyiwu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lin_dianneiyiwu.FlatAppearance.BorderSize = 0;
            this.lin_dianneiyiwu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lin_dianneiyiwu.Font = new System.Drawing.Font("宋体", 9F);
            this.lin_dianneiyiwu.ForeColor = System.Drawing.Color.White;
            this.lin_dianneiyiwu.Location = new System.Drawing.Point(21, 99);
            this.lin_dianneiyiwu.Name = "lin_dianneiyiwu";
            this.lin_dianneiyiwu.Size = new System.Drawing.Size(150, 35);
            this.lin_dianneiyiwu.TabIndex = 9;
            this.lin_dianneiyiwu.TabStop = false;
            this.lin_dianneiyiwu.Tag = "衣物管理.Y_yiwuchaxun";
            this.lin_dianneiyiwu.Text = "当前店内衣物: 0 件";
            this.lin_dianneiyiwu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lin_dianneiyiwu.UseVisualStyleBackColor = false;
            this.lin_dianneiyiwu.Click += new System.EventHandler(this.link_xiyi_Click);
            this.lin_dianneiyiwu.MouseLeave += new System.EventHandler(this.button1_MouseLeave);
            this.lin_dianneiyiwu.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button1_MouseMove);
            // 
            // link_liuyan_count
            // 
            this.link_liuyan_count.BackColor = System.Drawing.Color.Transparent;
            this.link_liuyan_count.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("link_liuyan_count.BackgroundImage")));
            this.link_liuyan_count.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.link_liuyan_count.FlatAppearance.BorderSize = 0;
            this.link_liuyan_count.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.link_liuyan_count.Font = new System.Drawing.Font("宋体", 9F);
            this.link_liuyan_count.ForeColor = System.Drawing.Color.White;
            this.link_liuyan_count.Location = new System.Drawing.Point(21, 468);
            this.link_liuyan_count.Name = "link_liuyan_count";
            this.link_liuyan_count.Size = new System.Drawing.Size(150, 35);
            this.link_liuyan_count.TabIndex = 15;
            this.link_liuyan_count.TabStop = false;
            this.link_liuyan_count.Tag = "店内管理.D_chakan_liuyan";
            this.link_liuyan_count.Text = "员工留言数量: 0 个";
            this.link_liuyan_count.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.link_liuyan_count.UseVisualStyleBackColor = false;
            this.link_liuyan_count.Click += new System.EventHandler(this.link_xiyi_Click);
            this.link_liuyan_count.MouseLeave += new System.EventHandler(this.button1_MouseLeave);
            this.link_liuyan_count.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button1_MouseMove);
            // 
            // link_daoqitixing
            // 
            this.link_daoqitixing.BackColor = System.Drawing.Color.Transparent;
            this.link_daoqitixing.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("link_daoqitixing.BackgroundImage")));
            this.link_daoqitixing.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.link_daoqitixing.FlatAppearance.BorderSize = 0;
            this.link_daoqitixing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.link_daoqitixing.Font = new System.Drawing.Font("宋体", 9F);
            this.link_daoqitixing.ForeColor = System.Drawing.Color.White;
            this.link_daoqitixing.Location = new System.Drawing.Point(21, 428);
            this.link_daoqitixing.Name = "link_daoqitixing";
            this.link_daoqitixing.Size = new System.Drawing.Size(150, 35);
            this.link_daoqitixing.TabIndex = 14;
            this.link_daoqitixing.TabStop = false;
            this.link_daoqitixing.Tag = "顾客管理.G_huiyuan_tixing";
            this.link_daoqitixing.Text = "会员到期数量: 0 个";
            this.link_daoqitixing.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.link_daoqitixing.UseVisualStyleBackColor = false;
            this.link_daoqitixing.Click += new System.EventHandler(this.link_daoqitixing_Click);
            this.link_daoqitixing.MouseLeave += new System.EventHandler(this.button1_MouseLeave);
            this.link_daoqitixing.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button1_MouseMove);
            // 
            // link_liuyan_date
            // 
            this.link_liuyan_date.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("link_liuyan_date.BackgroundImage")));
            this.link_liuyan_date.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.link_liuyan_date.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.link_liuyan_date.Font = new System.Drawing.Font("宋体", 9F);
            this.link_liuyan_date.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.link_liuyan_date.Location = new System.Drawing.Point(877, 707);
            this.link_liuyan_date.Name = "link_liuyan_date";
            this.link_liuyan_date.Size = new System.Drawing.Size(138, 29);
            this.link_liuyan_date.TabIndex = 13;
            this.link_liuyan_date.TabStop = false;
            this.link_liuyan_date.Tag = "店内管理.D_chakan_liuyan";
            this.link_liuyan_date.Text = "留言时间:";
            this.link_liuyan_date.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.link_liuyan_date.UseVisualStyleBackColor = true;
            this.link_liuyan_date.Visible = false;
            this.link_liuyan_date.Click += new System.EventHandler(this.link_xiyi_Click);
            this.link_liuyan_date.MouseLeave += new System.EventHandler(this.button1_MouseLeave);
            this.link_liuyan_date.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button1_MouseMove);
            // 
            // link_shengritixing
            // 
            this.link_shengritixing.BackColor = System.Drawing.Color.Transparent;
            this.link_shengritixing.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("link_shengritixing.BackgroundImage")));
            this.link_shengritixing.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.link_shengritixing.FlatAppearance.BorderSize = 0;
            this.link_shengritixing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.link_shengritixing.Font = new System.Drawing.Font("宋体", 9F);
            this.link_shengritixing.ForeColor = System.Drawing.Color.White;
            this.link_shengritixing.Location = new System.Drawing.Point(21, 388);
            this.link_shengritixing.Name = "link_shengritixing";
            this.link_shengritixing.Size = new System.Drawing.Size(150, 35);
            this.link_shengritixing.TabIndex = 12;
            this.link_shengritixing.TabStop = false;
            this.link_shengritixing.Tag = "顾客管理.G_huiyuan_tixing";
            this.link_shengritixing.Text = "会员生日提醒: 0 个";
            this.link_shengritixing.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.link_shengritixing.UseVisualStyleBackColor = false;
            this.link_shengritixing.Click += new System.EventHandler(this.link_shengritixing_Click_1);
            this.link_shengritixing.MouseLeave += new System.EventHandler(this.button1_MouseLeave);
            this.link_shengritixing.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button1_MouseMove);
            // 
            // link_chongzhitixing
            // 
            this.link_chongzhitixing.BackColor = System.Drawing.Color.Transparent;
            this.link_chongzhitixing.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("link_chongzhitixing.BackgroundImage")));
            this.link_chongzhitixing.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.link_chongzhitixing.FlatAppearance.BorderSize = 0;
            this.link_chongzhitixing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.link_chongzhitixing.Font = new System.Drawing.Font("宋体", 9F);
            this.link_chongzhitixing.ForeColor = System.Drawing.Color.White;
            this.link_chongzhitixing.Location = new System.Drawing.Point(21, 348);
            this.link_chongzhitixing.Name = "link_chongzhitixing";
            this.link_chongzhitixing.Size = new System.Drawing.Size(150, 35);
            this.link_chongzhitixing.TabIndex = 11;
            this.link_chongzhitixing.TabStop = false;
            this.link_chongzhitixing.Tag = "顾客管理.G_huiyuan_tixing";
            this.link_chongzhitixing.Text = "充值提醒数量: 0 个";
            this.link_chongzhitixing.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.link_chongzhitixing.UseVisualStyleBackColor = false;
            this.link_chongzhitixing.Click += new System.EventHandler(this.link_chongzhitixing_Click);
            this.link_chongzhitixing.MouseLeave += new System.EventHandler(this.button1_MouseLeave);
            this.link_chongzhitixing.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button1_MouseMove);
            // 
            // link_huiyuancount
            // 
            this.link_huiyuancount.BackColor = System.Drawing.Color.Transparent;
            this.link_huiyuancount.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("link_huiyuancount.BackgroundImage")));
            this.link_huiyuancount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.link_huiyuancount.FlatAppearance.BorderSize = 0;
            this.link_huiyuancount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.link_huiyuancount.Font = new System.Drawing.Font("宋体", 9F);
            this.link_huiyuancount.ForeColor = System.Drawing.Color.White;
            this.link_huiyuancount.Location = new System.Drawing.Point(21, 308);
            this.link_huiyuancount.Name = "link_huiyuancount";
            this.link_huiyuancount.Size = new System.Drawing.Size(150, 35);
            this.link_huiyuancount.TabIndex = 10;
            this.link_huiyuancount.TabStop = false;
            this.link_huiyuancount.Tag = "顾客管理.G_dianneihuiyuan";
            this.link_huiyuancount.Text = "当前店内会员: 0 个";
            this.link_huiyuancount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.link_huiyuancount.UseVisualStyleBackColor = false;
            this.link_huiyuancount.Click += new System.EventHandler(this.link_xiyi_Click);
            this.link_huiyuancount.MouseLeave += new System.EventHandler(this.button1_MouseLeave);
            this.link_huiyuancount.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button1_MouseMove);
            // 
            // bt_UPan
            // 
            this.bt_UPan.BackgroundImage = global::洗衣收银软件普及版.Properties.Resources.u盘备份dq;
            this.bt_UPan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_UPan.FlatAppearance.BorderSize = 0;
            this.bt_UPan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_UPan.ForeColor = System.Drawing.Color.White;
            this.bt_UPan.Location = new System.Drawing.Point(21, 597);
            this.bt_UPan.Name = "bt_UPan";
            this.bt_UPan.Size = new System.Drawing.Size(150, 35);
            this.bt_UPan.TabIndex = 7;
            this.bt_UPan.TabStop = false;
            this.bt_UPan.Text = "U盘备份";
            this.bt_UPan.UseVisualStyleBackColor = true;
            this.bt_UPan.Click += new System.EventHandler(this.bt_UPan_Click);
            this.bt_UPan.MouseLeave += new System.EventHandler(this.button1_MouseLeave);
            this.bt_UPan.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button1_MouseMove);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = global::洗衣收银软件普及版.Properties.Resources.右边dq;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.Btn_Url);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.btnQuyi);
            this.panel1.Controls.Add(this.btncard);
            this.panel1.Controls.Add(this.txtYiwu);
            this.panel1.Controls.Add(this.txtCardnums);
            this.panel1.Controls.Add(this.bt_UPan);
            this.panel1.Controls.Add(this.dqLaiPhone1);
            this.panel1.Controls.Add(this.lab_day);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.link_guobao);
            this.panel1.Controls.Add(this.link_daoqiweixi);
            this.panel1.Controls.Add(this.link_liuyan_count);
            this.panel1.Controls.Add(this.link_yixihao);
            this.panel1.Controls.Add(this.link_weixihao);
            this.panel1.Controls.Add(this.lin_dianneiyiwu);
            this.panel1.Controls.Add(this.link_daoqitixing);
            this.panel1.Controls.Add(this.link_shengritixing);
            this.panel1.Controls.Add(this.link_chongzhitixing);
            this.panel1.Controls.Add(this.link_huiyuancount);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(885, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(193, 686);
            this.panel1.TabIndex = 15;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button1.BackgroundImage")));
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("宋体", 9F);
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(21, 509);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(150, 35);
            this.button1.TabIndex = 32;
            this.button1.TabStop = false;
            this.button1.Tag = "";
            this.button1.Text = "微信推送失败: 0 个";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_2);
            // 
            // Btn_Url
            // 
            this.Btn_Url.BackgroundImage = global::洗衣收银软件普及版.Properties.Resources.u盘备份dq;
            this.Btn_Url.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Url.FlatAppearance.BorderSize = 0;
            this.Btn_Url.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Url.ForeColor = System.Drawing.Color.White;
            this.Btn_Url.Location = new System.Drawing.Point(21, 638);
            this.Btn_Url.Name = "Btn_Url";
            this.Btn_Url.Size = new System.Drawing.Size(150, 35);
            this.Btn_Url.TabIndex = 31;
            this.Btn_Url.TabStop = false;
            this.Btn_Url.Text = "联系我们";
            this.Btn_Url.UseVisualStyleBackColor = true;
            this.Btn_Url.Click += new System.EventHandler(this.Btn_Url_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(3, 211);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(12, 23);
            this.textBox1.TabIndex = 8;
            this.textBox1.Visible = false;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // btnQuyi
            // 
            this.btnQuyi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnQuyi.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnQuyi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuyi.ForeColor = System.Drawing.Color.Black;
            this.btnQuyi.Location = new System.Drawing.Point(151, 54);
            this.btnQuyi.Name = "btnQuyi";
            this.btnQuyi.Size = new System.Drawing.Size(25, 25);
            this.btnQuyi.TabIndex = 30;
            this.btnQuyi.Text = "取";
            this.btnQuyi.UseVisualStyleBackColor = false;
            this.btnQuyi.Click += new System.EventHandler(this.btnQuyi_Click);
            // 
            // btncard
            // 
            this.btncard.BackColor = System.Drawing.Color.Aquamarine;
            this.btncard.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btncard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btncard.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btncard.Location = new System.Drawing.Point(152, 13);
            this.btncard.Name = "btncard";
            this.btncard.Size = new System.Drawing.Size(25, 25);
            this.btncard.TabIndex = 30;
            this.btncard.Text = "卡";
            this.btncard.UseVisualStyleBackColor = false;
            this.btncard.Click += new System.EventHandler(this.btncard_Click);
            // 
            // txtYiwu
            // 
            this.txtYiwu.BackColor = System.Drawing.Color.CornflowerBlue;
            this.txtYiwu.Font = new System.Drawing.Font("宋体", 12F);
            this.txtYiwu.ForeColor = System.Drawing.Color.White;
            this.txtYiwu.Location = new System.Drawing.Point(21, 54);
            this.txtYiwu.Name = "txtYiwu";
            this.txtYiwu.Size = new System.Drawing.Size(126, 26);
            this.txtYiwu.TabIndex = 10;
            this.txtYiwu.Text = "请输入票单号";
            this.txtYiwu.Enter += new System.EventHandler(this.txtYiwu_Enter);
            this.txtYiwu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtYiwu_KeyDown);
            this.txtYiwu.Leave += new System.EventHandler(this.txtYiwu_Leave);
            // 
            // txtCardnums
            // 
            this.txtCardnums.BackColor = System.Drawing.Color.CornflowerBlue;
            this.txtCardnums.Font = new System.Drawing.Font("宋体", 12F);
            this.txtCardnums.ForeColor = System.Drawing.Color.White;
            this.txtCardnums.Location = new System.Drawing.Point(21, 13);
            this.txtCardnums.Name = "txtCardnums";
            this.txtCardnums.Size = new System.Drawing.Size(126, 26);
            this.txtCardnums.TabIndex = 29;
            this.txtCardnums.Text = "请输入卡号";
            this.toolTip1.SetToolTip(this.txtCardnums, "如卡号未发行则为办卡\r\n如余额＜100则为充值\r\n如卡号已发行则为查询");
            this.txtCardnums.TextChanged += new System.EventHandler(this.txtCardnums_TextChanged);
            this.txtCardnums.Enter += new System.EventHandler(this.txtCardnums_Enter);
            this.txtCardnums.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardnums_KeyDown);
            this.txtCardnums.Leave += new System.EventHandler(this.txtCardnums_Leave);
            // 
            // dqLaiPhone1
            // 
            this.dqLaiPhone1.BackColor = System.Drawing.Color.Transparent;
            this.dqLaiPhone1.Location = new System.Drawing.Point(125, 660);
            this.dqLaiPhone1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dqLaiPhone1.Name = "dqLaiPhone1";
            this.dqLaiPhone1.Size = new System.Drawing.Size(61, 21);
            this.dqLaiPhone1.TabIndex = 26;
            this.dqLaiPhone1.Visible = false;
            this.dqLaiPhone1.Load += new System.EventHandler(this.dqLaiPhone1_Load);
            // 
            // lab_day
            // 
            this.lab_day.BackColor = System.Drawing.Color.Transparent;
            this.lab_day.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lab_day.BackgroundImage")));
            this.lab_day.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lab_day.FlatAppearance.BorderSize = 0;
            this.lab_day.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lab_day.Font = new System.Drawing.Font("宋体", 9F);
            this.lab_day.ForeColor = System.Drawing.Color.White;
            this.lab_day.Location = new System.Drawing.Point(21, 556);
            this.lab_day.Name = "lab_day";
            this.lab_day.Size = new System.Drawing.Size(150, 35);
            this.lab_day.TabIndex = 25;
            this.lab_day.TabStop = false;
            this.lab_day.Tag = "店内管理.D_chakan_liuyan";
            this.lab_day.Text = "软件使用天数:";
            this.lab_day.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_day.UseVisualStyleBackColor = false;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label5.Font = new System.Drawing.Font("宋体", 9F);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(-3, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(200, 1);
            this.label5.TabIndex = 19;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label4.Font = new System.Drawing.Font("宋体", 9F);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(-2, 550);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(200, 1);
            this.label4.TabIndex = 18;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label3.Font = new System.Drawing.Font("宋体", 9F);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(-3, 301);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(200, 1);
            this.label3.TabIndex = 17;
            // 
            // tool_downmenu
            // 
            this.tool_downmenu.BackColor = System.Drawing.Color.Transparent;
            this.tool_downmenu.BackgroundImage = global::洗衣收银软件普及版.Properties.Resources.下边dq;
            this.tool_downmenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tool_downmenu.Dock = System.Windows.Forms.DockStyle.None;
            this.tool_downmenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tool_downmenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tool_downmenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tool_dianyuanjiezhang,
            this.toolStripSeparator6,
            this.tool_dianneizhichu,
            this.toolStripSeparator11,
            this.tool_dianneishuru,
            this.toolStripSeparator10,
            this.tool_dianyuanjiaoban,
            this.toolStripSeparator9,
            this.toolStripButton5,
            this.toolStripSeparator12,
            this.toolStripButton1,
            this.toolStripSeparator8,
            this.toolStripButton2});
            this.tool_downmenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tool_downmenu.Location = new System.Drawing.Point(3, 0);
            this.tool_downmenu.Name = "tool_downmenu";
            this.tool_downmenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tool_downmenu.Size = new System.Drawing.Size(739, 83);
            this.tool_downmenu.TabIndex = 18;
            this.tool_downmenu.Text = "toolStrip2";
            this.tool_downmenu.Paint += new System.Windows.Forms.PaintEventHandler(this.tool_downmenu_Paint);
            // 
            // tool_dianyuanjiezhang
            // 
            this.tool_dianyuanjiezhang.AutoSize = false;
            this.tool_dianyuanjiezhang.BackColor = System.Drawing.Color.Transparent;
            this.tool_dianyuanjiezhang.ForeColor = System.Drawing.Color.White;
            this.tool_dianyuanjiezhang.Image = global::洗衣收银软件普及版.Properties.Resources.店员结账dq;
            this.tool_dianyuanjiezhang.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tool_dianyuanjiezhang.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_dianyuanjiezhang.Name = "tool_dianyuanjiezhang";
            this.tool_dianyuanjiezhang.Size = new System.Drawing.Size(100, 80);
            this.tool_dianyuanjiezhang.Tag = "店内管理.D_dianyuan_jiezhang";
            this.tool_dianyuanjiezhang.Text = "店员结账";
            this.tool_dianyuanjiezhang.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tool_dianyuanjiezhang.Click += new System.EventHandler(this.tool_xiyi_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 83);
            // 
            // tool_dianneizhichu
            // 
            this.tool_dianneizhichu.AutoSize = false;
            this.tool_dianneizhichu.ForeColor = System.Drawing.Color.White;
            this.tool_dianneizhichu.Image = global::洗衣收银软件普及版.Properties.Resources.支出dq;
            this.tool_dianneizhichu.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tool_dianneizhichu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_dianneizhichu.Name = "tool_dianneizhichu";
            this.tool_dianneizhichu.Size = new System.Drawing.Size(100, 80);
            this.tool_dianneizhichu.Tag = "店内管理.D_diannei_zhicu";
            this.tool_dianneizhichu.Text = "店内支出";
            this.tool_dianneizhichu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tool_dianneizhichu.Click += new System.EventHandler(this.tool_xiyi_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 83);
            // 
            // tool_dianneishuru
            // 
            this.tool_dianneishuru.AutoSize = false;
            this.tool_dianneishuru.ForeColor = System.Drawing.Color.White;
            this.tool_dianneishuru.Image = global::洗衣收银软件普及版.Properties.Resources.店内收入dq;
            this.tool_dianneishuru.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tool_dianneishuru.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_dianneishuru.Name = "tool_dianneishuru";
            this.tool_dianneishuru.Size = new System.Drawing.Size(100, 80);
            this.tool_dianneishuru.Tag = "店内管理.D_diannei_shouru";
            this.tool_dianneishuru.Text = "店内收入";
            this.tool_dianneishuru.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tool_dianneishuru.Click += new System.EventHandler(this.tool_xiyi_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 83);
            // 
            // tool_dianyuanjiaoban
            // 
            this.tool_dianyuanjiaoban.AutoSize = false;
            this.tool_dianyuanjiaoban.ForeColor = System.Drawing.Color.White;
            this.tool_dianyuanjiaoban.Image = global::洗衣收银软件普及版.Properties.Resources.店员交班dq;
            this.tool_dianyuanjiaoban.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tool_dianyuanjiaoban.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_dianyuanjiaoban.Name = "tool_dianyuanjiaoban";
            this.tool_dianyuanjiaoban.Size = new System.Drawing.Size(100, 80);
            this.tool_dianyuanjiaoban.Tag = "店内管理.D_denglu";
            this.tool_dianyuanjiaoban.Text = "店员交班";
            this.tool_dianyuanjiaoban.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tool_dianyuanjiaoban.Click += new System.EventHandler(this.tool_dianyuanjiaoban_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 83);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.AutoSize = false;
            this.toolStripButton5.ForeColor = System.Drawing.Color.White;
            this.toolStripButton5.Image = global::洗衣收银软件普及版.Properties.Resources.店员留言dq;
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(100, 80);
            this.toolStripButton5.Tag = "店内管理.D_liuyan";
            this.toolStripButton5.Text = "店员留言";
            this.toolStripButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton5.Click += new System.EventHandler(this.tool_xiyi_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 83);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AutoSize = false;
            this.toolStripButton1.ForeColor = System.Drawing.Color.White;
            this.toolStripButton1.Image = global::洗衣收银软件普及版.Properties.Resources.软件帮助dq;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(100, 80);
            this.toolStripButton1.Text = "软件帮助";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 83);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.AutoSize = false;
            this.toolStripButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(100, 80);
            this.toolStripButton2.Text = "在线商城";
            this.toolStripButton2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackgroundImage = global::洗衣收银软件普及版.Properties.Resources.左边dq;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton6,
            this.toolStripSeparator7,
            this.tool_gukexiyi,
            this.toolStripSeparator5,
            this.tool_gukequyi,
            this.toolStripSeparator3,
            this.tool_faka,
            this.toolStripSeparator13,
            this.tool_huiyuanchongzhi,
            this.toolStripSeparator2,
            this.tool_huiyuancz,
            this.toolStripSeparator4,
            this.tool_yiwuchaxun,
            this.toolStripSeparator1,
            this.tool_yewuchaxun,
            this.toolStripButton4,
            this.tool_liuyan,
            this.toolStripSeparator14,
            this.tool_guashijiegua});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 28);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(119, 686);
            this.toolStrip1.TabIndex = 22;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.AutoSize = false;
            this.toolStripButton6.BackColor = System.Drawing.Color.Transparent;
            this.toolStripButton6.BackgroundImage = global::洗衣收银软件普及版.Properties.Resources.操作向导dq;
            this.toolStripButton6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripButton6.ForeColor = System.Drawing.Color.White;
            this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(107, 33);
            this.toolStripButton6.Text = "操作向导";
            this.toolStripButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.AccessibleRole = System.Windows.Forms.AccessibleRole.Grip;
            this.toolStripSeparator7.BackColor = System.Drawing.Color.White;
            this.toolStripSeparator7.ForeColor = System.Drawing.Color.White;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(117, 6);
            // 
            // tool_gukexiyi
            // 
            this.tool_gukexiyi.AutoSize = false;
            this.tool_gukexiyi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tool_gukexiyi.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tool_gukexiyi.ForeColor = System.Drawing.Color.White;
            this.tool_gukexiyi.Image = global::洗衣收银软件普及版.Properties.Resources.洗衣dq;
            this.tool_gukexiyi.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tool_gukexiyi.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tool_gukexiyi.ImageTransparentColor = System.Drawing.Color.OrangeRed;
            this.tool_gukexiyi.Name = "tool_gukexiyi";
            this.tool_gukexiyi.Size = new System.Drawing.Size(100, 80);
            this.tool_gukexiyi.Tag = "衣物管理.Y_gukexiyi";
            this.tool_gukexiyi.Text = "顾客洗衣";
            this.tool_gukexiyi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tool_gukexiyi.Click += new System.EventHandler(this.tool_gukexiyi_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.ForeColor = System.Drawing.Color.White;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(117, 6);
            // 
            // tool_gukequyi
            // 
            this.tool_gukequyi.AutoSize = false;
            this.tool_gukequyi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tool_gukequyi.ForeColor = System.Drawing.Color.White;
            this.tool_gukequyi.Image = global::洗衣收银软件普及版.Properties.Resources.取衣dq;
            this.tool_gukequyi.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tool_gukequyi.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tool_gukequyi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_gukequyi.Name = "tool_gukequyi";
            this.tool_gukequyi.Size = new System.Drawing.Size(100, 80);
            this.tool_gukequyi.Tag = "衣物管理.Y_gukequyi";
            this.tool_gukequyi.Text = "顾客取衣";
            this.tool_gukequyi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tool_gukequyi.Click += new System.EventHandler(this.tool_xiyi_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(117, 6);
            this.toolStripSeparator3.Click += new System.EventHandler(this.tool_xiyi_Click);
            // 
            // tool_faka
            // 
            this.tool_faka.AutoSize = false;
            this.tool_faka.BackColor = System.Drawing.Color.Transparent;
            this.tool_faka.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tool_faka.Font = new System.Drawing.Font("宋体", 9F);
            this.tool_faka.ForeColor = System.Drawing.Color.White;
            this.tool_faka.Image = global::洗衣收银软件普及版.Properties.Resources.发卡dq;
            this.tool_faka.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tool_faka.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_faka.Name = "tool_faka";
            this.tool_faka.Size = new System.Drawing.Size(100, 80);
            this.tool_faka.Tag = "顾客管理.F_huiyuanfaxing";
            this.tool_faka.Text = "会员发行";
            this.tool_faka.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tool_faka.ToolTipText = "会员发行";
            this.tool_faka.Click += new System.EventHandler(this.tool_xiyi_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(117, 6);
            this.toolStripSeparator13.Click += new System.EventHandler(this.tool_xiyi_Click);
            // 
            // tool_huiyuanchongzhi
            // 
            this.tool_huiyuanchongzhi.AutoSize = false;
            this.tool_huiyuanchongzhi.ForeColor = System.Drawing.Color.White;
            this.tool_huiyuanchongzhi.Image = global::洗衣收银软件普及版.Properties.Resources.充值dq;
            this.tool_huiyuanchongzhi.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tool_huiyuanchongzhi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_huiyuanchongzhi.Name = "tool_huiyuanchongzhi";
            this.tool_huiyuanchongzhi.Size = new System.Drawing.Size(100, 80);
            this.tool_huiyuanchongzhi.Tag = "顾客管理.G_huiyuanxuka";
            this.tool_huiyuanchongzhi.Text = "会员充值";
            this.tool_huiyuanchongzhi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tool_huiyuanchongzhi.Click += new System.EventHandler(this.tool_xiyi_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(117, 6);
            this.toolStripSeparator2.Click += new System.EventHandler(this.tool_xiyi_Click);
            // 
            // tool_huiyuancz
            // 
            this.tool_huiyuancz.AutoSize = false;
            this.tool_huiyuancz.BackColor = System.Drawing.Color.Transparent;
            this.tool_huiyuancz.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tool_huiyuancz.Font = new System.Drawing.Font("宋体", 9F);
            this.tool_huiyuancz.ForeColor = System.Drawing.Color.White;
            this.tool_huiyuancz.Image = global::洗衣收银软件普及版.Properties.Resources.会员查询dq;
            this.tool_huiyuancz.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tool_huiyuancz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_huiyuancz.Name = "tool_huiyuancz";
            this.tool_huiyuancz.Size = new System.Drawing.Size(100, 80);
            this.tool_huiyuancz.Tag = "顾客管理.G_huiyuan_chaxun";
            this.tool_huiyuancz.Text = "会员查询";
            this.tool_huiyuancz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tool_huiyuancz.Click += new System.EventHandler(this.tool_xiyi_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(117, 6);
            this.toolStripSeparator4.Click += new System.EventHandler(this.tool_xiyi_Click);
            // 
            // tool_yiwuchaxun
            // 
            this.tool_yiwuchaxun.AutoSize = false;
            this.tool_yiwuchaxun.BackColor = System.Drawing.Color.Transparent;
            this.tool_yiwuchaxun.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tool_yiwuchaxun.Font = new System.Drawing.Font("宋体", 9F);
            this.tool_yiwuchaxun.ForeColor = System.Drawing.Color.White;
            this.tool_yiwuchaxun.Image = global::洗衣收银软件普及版.Properties.Resources.衣物查询dq;
            this.tool_yiwuchaxun.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tool_yiwuchaxun.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_yiwuchaxun.Name = "tool_yiwuchaxun";
            this.tool_yiwuchaxun.Size = new System.Drawing.Size(100, 80);
            this.tool_yiwuchaxun.Tag = "衣物管理.Y_yiwuchaxun";
            this.tool_yiwuchaxun.Text = "衣物查询";
            this.tool_yiwuchaxun.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tool_yiwuchaxun.Click += new System.EventHandler(this.tool_xiyi_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(117, 6);
            this.toolStripSeparator1.Click += new System.EventHandler(this.tool_xiyi_Click);
            // 
            // tool_yewuchaxun
            // 
            this.tool_yewuchaxun.AutoSize = false;
            this.tool_yewuchaxun.BackColor = System.Drawing.Color.Transparent;
            this.tool_yewuchaxun.Font = new System.Drawing.Font("宋体", 9F);
            this.tool_yewuchaxun.ForeColor = System.Drawing.Color.White;
            this.tool_yewuchaxun.Image = global::洗衣收银软件普及版.Properties.Resources.业务查询dq;
            this.tool_yewuchaxun.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tool_yewuchaxun.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_yewuchaxun.Name = "tool_yewuchaxun";
            this.tool_yewuchaxun.Size = new System.Drawing.Size(100, 80);
            this.tool_yewuchaxun.Tag = "店内管理.D_yewuchaxun";
            this.tool_yewuchaxun.Text = "业务查询";
            this.tool_yewuchaxun.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tool_yewuchaxun.ToolTipText = "业务查询";
            this.tool_yewuchaxun.Click += new System.EventHandler(this.tool_xiyi_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(117, 6);
            this.toolStripButton4.Visible = false;
            // 
            // tool_liuyan
            // 
            this.tool_liuyan.AutoSize = false;
            this.tool_liuyan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(136)))), ((int)(((byte)(169)))));
            this.tool_liuyan.Font = new System.Drawing.Font("宋体", 9F);
            this.tool_liuyan.ForeColor = System.Drawing.Color.White;
            this.tool_liuyan.Image = global::洗衣收银软件普及版.Properties.Resources.消费记录dq;
            this.tool_liuyan.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tool_liuyan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_liuyan.Name = "tool_liuyan";
            this.tool_liuyan.Size = new System.Drawing.Size(100, 80);
            this.tool_liuyan.Tag = "店内管理.D_xiaofeijilu";
            this.tool_liuyan.Text = "消费记录";
            this.tool_liuyan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tool_liuyan.ToolTipText = "消费记录";
            this.tool_liuyan.Visible = false;
            this.tool_liuyan.Click += new System.EventHandler(this.tool_xiyi_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(117, 6);
            this.toolStripSeparator14.Click += new System.EventHandler(this.tool_xiyi_Click);
            // 
            // tool_guashijiegua
            // 
            this.tool_guashijiegua.AutoSize = false;
            this.tool_guashijiegua.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(136)))), ((int)(((byte)(169)))));
            this.tool_guashijiegua.ForeColor = System.Drawing.Color.White;
            this.tool_guashijiegua.Image = global::洗衣收银软件普及版.Properties.Resources.挂失dq;
            this.tool_guashijiegua.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tool_guashijiegua.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_guashijiegua.Name = "tool_guashijiegua";
            this.tool_guashijiegua.Size = new System.Drawing.Size(100, 80);
            this.tool_guashijiegua.Tag = "顾客管理.G_huiyuanguashi";
            this.tool_guashijiegua.Text = "挂失解挂";
            this.tool_guashijiegua.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tool_guashijiegua.Visible = false;
            this.tool_guashijiegua.Click += new System.EventHandler(this.tool_xiyi_Click);
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            this.toolStripContainer1.BottomToolStripPanel.BackColor = System.Drawing.Color.Empty; // Mono: a ToolStripPanel takes no Transparent; the background image below covers it
            this.toolStripContainer1.BottomToolStripPanel.BackgroundImage = global::洗衣收银软件普及版.Properties.Resources.下边背景;
            this.toolStripContainer1.BottomToolStripPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.tool_downmenu);
            this.toolStripContainer1.BottomToolStripPanel.Click += new System.EventHandler(this.toolStripContainer1_BottomToolStripPanel_Click);
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(766, 2);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point(119, 629);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(766, 85);
            this.toolStripContainer1.TabIndex = 24;
            this.toolStripContainer1.Text = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanelVisible = false;
            // 
            // toolTip1
            // 
            this.toolTip1.ShowAlways = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DarkRed;
            this.label1.Location = new System.Drawing.Point(1022, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 26;
            this.label1.Text = "label1";
            this.label1.Visible = false;
            // 
            // Frm_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::洗衣收银软件普及版.Properties.Resources.中间界面dq;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1078, 736);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.link_liuyan_date);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("宋体", 10F);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Frm_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "洗衣管理软件普及版";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            this.Shown += new System.EventHandler(this.Main_Shown);
            this.SizeChanged += new System.EventHandler(this.Frm_Main_SizeChanged);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Main_KeyUp);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tool_downmenu.ResumeLayout(false);
            this.tool_downmenu.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ToolStripContainer toolStripContainer1;
        public System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.TextBox txtCardnums;
        public System.Windows.Forms.MenuStrip menuStrip1;
        public System.Windows.Forms.ToolStripMenuItem 初始设置ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 会员卡类设置ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 电话地址设置ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 衣物挂点设置ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 衣物管理ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 顾客洗衣ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 衣物送洗ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 顾客取衣ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 顾客管理ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 店内会员ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 会员发行ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 店内管理ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 店员结账ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 结账查询ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 数据管理ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 数据备份ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 数据恢复ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 软件版本ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 软件升级ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 软件帮助ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 衣物上挂ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 会员充值ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 会员修改ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 会员退卡ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 会员查询ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 数据清空ToolStripMenuItem;
        public System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.ToolStripMenuItem 会员解挂ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 店内支出ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 店内收入ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 店员交班ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 店员留言ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 活动打折设置ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 衣服信息设置ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 其他消费ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 衣物返洗ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 衣物退款ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 消费记录ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 业务查询ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 关闭软件ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 票单打印ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 店员信息设置ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 会员密码ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 硬件设备设置ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 广告图片设置ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem 衣物查询ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 基本信息设置ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 初始数据导出ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 支付信息设置ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 生产预警ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 生产预警设置ToolStripMenuItem;
        public System.Windows.Forms.ToolStrip tool_downmenu;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        public System.Windows.Forms.ToolStripButton tool_dianyuanjiezhang;
        public System.Windows.Forms.ToolStripButton tool_dianneishuru;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        public System.Windows.Forms.ToolStripButton tool_dianyuanjiaoban;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        public System.Windows.Forms.ToolStripButton toolStripButton5;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        public System.Windows.Forms.ToolStripButton tool_gukexiyi;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        public System.Windows.Forms.ToolStripButton tool_gukequyi;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        public System.Windows.Forms.ToolStripButton tool_faka;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.ToolStripButton tool_huiyuancz;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        public System.Windows.Forms.ToolStripButton tool_yiwuchaxun;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripButton tool_yewuchaxun;
        public System.Windows.Forms.Button link_liuyan_date;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.Button link_guobao;
        public System.Windows.Forms.Button link_daoqiweixi;
        public System.Windows.Forms.Button link_yixihao;
        public System.Windows.Forms.Button link_weixihao;
        public System.Windows.Forms.Button lin_dianneiyiwu;
        public System.Windows.Forms.Button link_huiyuancount;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        public System.Windows.Forms.ToolStripButton toolStripButton2;
        public System.Windows.Forms.ToolStripButton tool_liuyan;
        public System.Windows.Forms.Button link_liuyan_count;
        public System.Windows.Forms.Button link_daoqitixing;
        public System.Windows.Forms.Button link_shengritixing;
        public System.Windows.Forms.Button link_chongzhitixing;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        public System.Windows.Forms.ToolStripButton tool_guashijiegua;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        public System.Windows.Forms.ToolStripStatusLabel tool_bianhao;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        public System.Windows.Forms.ToolStripStatusLabel tool_yuangongname;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        public System.Windows.Forms.ToolStripStatusLabel tool_time;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        public System.Windows.Forms.ToolStripStatusLabel tool_kuaijietishi;
        public System.Windows.Forms.StatusStrip statusStrip1;
        public System.Windows.Forms.Button bt_UPan;
        public System.Windows.Forms.Button lab_day;
        public System.Windows.Forms.ToolStripSeparator toolStripButton4;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        public System.Windows.Forms.ToolStripButton tool_dianneizhichu;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        public System.Windows.Forms.ToolStripButton toolStripButton1;
        public System.Windows.Forms.ToolStripButton toolStripButton6;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        public System.Windows.Forms.ToolStripMenuItem 绿色皮肤ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 蓝色皮肤ToolStripMenuItem;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        public System.Windows.Forms.Button btnQuyi;
        public System.Windows.Forms.Button btncard;
        public System.Windows.Forms.TextBox txtYiwu;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        public System.Windows.Forms.ToolStripButton tool_huiyuanchongzhi;
        private WFALaiDianXianShi.DqLaiPhone dqLaiPhone1;
        public System.Windows.Forms.ToolStripMenuItem 上门收衣ToolStripMenuItem;
        public System.Windows.Forms.TextBox textBox1;
        public System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.ToolStripMenuItem 备份设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 会员发现ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 卡券验证ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.Button Btn_Url;
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem 店内商品ToolStripMenuItem;
    }
}
