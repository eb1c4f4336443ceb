namespace 洗衣收银软件普及版.店内管理
{
    partial class FrmJieZhangFuWu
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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("现 金 付款");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("储值卡付款");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("收衣付款", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("现 金 付款");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("储值卡付款");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("取衣付款", new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode5});
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("办卡金额");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("充值金额");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("补卡金额");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("退卡金额");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("现 金 退款");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("储值卡退款");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("退款金额", new System.Windows.Forms.TreeNode[] {
            treeNode11,
            treeNode12});
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("未付款");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("储值卡洗衣付款");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("店内收入");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("店内支出");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("现 金 付款");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("储值卡付款");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("其他消费", new System.Windows.Forms.TreeNode[] {
            treeNode18,
            treeNode19});
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("当前消费", new System.Windows.Forms.TreeNode[] {
            treeNode3,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode13,
            treeNode14,
            treeNode15,
            treeNode16,
            treeNode17,
            treeNode20});
            this.tree_zhangmu = new System.Windows.Forms.TreeView();
            this.lab_bencijiezhang = new System.Windows.Forms.Label();
            this.lab_shangcijiezhang = new System.Windows.Forms.Label();
            this.lab_xianjinzonge = new System.Windows.Forms.Label();
            this.lab_hejijine = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tree_zhangmu
            // 
            this.tree_zhangmu.Location = new System.Drawing.Point(12, 13);
            this.tree_zhangmu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tree_zhangmu.Name = "tree_zhangmu";
            treeNode1.Name = "节点0";
            treeNode1.Text = "现 金 付款";
            treeNode2.Name = "节点1";
            treeNode2.Text = "储值卡付款";
            treeNode3.Name = "shouyi";
            treeNode3.Text = "收衣付款";
            treeNode4.Name = "节点2";
            treeNode4.Text = "现 金 付款";
            treeNode5.Name = "节点3";
            treeNode5.Text = "储值卡付款";
            treeNode6.Name = "quyi";
            treeNode6.Text = "取衣付款";
            treeNode7.Name = "banka";
            treeNode7.Text = "办卡金额";
            treeNode8.Name = "chongzhi";
            treeNode8.Text = "充值金额";
            treeNode9.Name = "buka";
            treeNode9.Text = "补卡金额";
            treeNode10.Name = "tuika";
            treeNode10.Text = "退卡金额";
            treeNode11.Name = "tn_xianjintuikuan";
            treeNode11.Text = "现 金 退款";
            treeNode12.Name = "tn_chuzhikatuikuan";
            treeNode12.Text = "储值卡退款";
            treeNode13.Name = "tuikuan";
            treeNode13.Text = "退款金额";
            treeNode14.Name = "weifukuan";
            treeNode14.Text = "未付款";
            treeNode15.Name = "huiyuan";
            treeNode15.Text = "储值卡洗衣付款";
            treeNode15.ToolTipText = "储值卡在洗衣消费中的金额";
            treeNode16.Name = "shouru";
            treeNode16.Text = "店内收入";
            treeNode17.Name = "zhichu";
            treeNode17.Text = "店内支出";
            treeNode18.Name = "tn_qitaxianjin";
            treeNode18.Text = "现 金 付款";
            treeNode19.Name = "tn_qitachuzhika";
            treeNode19.Text = "储值卡付款";
            treeNode20.Name = "qita";
            treeNode20.Text = "其他消费";
            treeNode20.ToolTipText = "包括使用现金和储值卡进行的其他消费";
            treeNode21.Name = "xiaofei";
            treeNode21.Text = "当前消费";
            this.tree_zhangmu.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode21});
            this.tree_zhangmu.Size = new System.Drawing.Size(268, 339);
            this.tree_zhangmu.TabIndex = 1;
            // 
            // lab_bencijiezhang
            // 
            this.lab_bencijiezhang.AutoSize = true;
            this.lab_bencijiezhang.ForeColor = System.Drawing.Color.Red;
            this.lab_bencijiezhang.Location = new System.Drawing.Point(12, 400);
            this.lab_bencijiezhang.Name = "lab_bencijiezhang";
            this.lab_bencijiezhang.Size = new System.Drawing.Size(89, 12);
            this.lab_bencijiezhang.TabIndex = 3;
            this.lab_bencijiezhang.Text = "2010-9-9 14:25";
            // 
            // lab_shangcijiezhang
            // 
            this.lab_shangcijiezhang.AutoSize = true;
            this.lab_shangcijiezhang.ForeColor = System.Drawing.Color.Red;
            this.lab_shangcijiezhang.Location = new System.Drawing.Point(12, 365);
            this.lab_shangcijiezhang.Name = "lab_shangcijiezhang";
            this.lab_shangcijiezhang.Size = new System.Drawing.Size(89, 12);
            this.lab_shangcijiezhang.TabIndex = 2;
            this.lab_shangcijiezhang.Text = "2010-9-9 14:25";
            // 
            // lab_xianjinzonge
            // 
            this.lab_xianjinzonge.AutoSize = true;
            this.lab_xianjinzonge.ForeColor = System.Drawing.Color.Red;
            this.lab_xianjinzonge.Location = new System.Drawing.Point(66, 440);
            this.lab_xianjinzonge.Name = "lab_xianjinzonge";
            this.lab_xianjinzonge.Size = new System.Drawing.Size(11, 12);
            this.lab_xianjinzonge.TabIndex = 5;
            this.lab_xianjinzonge.Text = "0";
            // 
            // lab_hejijine
            // 
            this.lab_hejijine.AutoSize = true;
            this.lab_hejijine.ForeColor = System.Drawing.Color.Red;
            this.lab_hejijine.Location = new System.Drawing.Point(10, 440);
            this.lab_hejijine.Name = "lab_hejijine";
            this.lab_hejijine.Size = new System.Drawing.Size(11, 12);
            this.lab_hejijine.TabIndex = 4;
            this.lab_hejijine.Text = "0";
            // 
            // FrmJieZhangFuWu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(29, 18);
            this.ControlBox = false;
            this.Controls.Add(this.lab_xianjinzonge);
            this.Controls.Add(this.lab_hejijine);
            this.Controls.Add(this.lab_bencijiezhang);
            this.Controls.Add(this.lab_shangcijiezhang);
            this.Controls.Add(this.tree_zhangmu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmJieZhangFuWu";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.FrmJieZhangFuWu_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TreeView tree_zhangmu;
        private System.Windows.Forms.Label lab_bencijiezhang;
        private System.Windows.Forms.Label lab_shangcijiezhang;
        private System.Windows.Forms.Label lab_xianjinzonge;
        private System.Windows.Forms.Label lab_hejijine;
    }
}
