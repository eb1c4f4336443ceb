namespace 洗衣收银软件普及版.顾客管理
{
    partial class G_huiyuan_tuika
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.cbb_dayin = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.lab_kaleixing = new System.Windows.Forms.Label();
            this.lab_kaname = new System.Windows.Forms.Label();
            this.lab_youhuibilv = new System.Windows.Forms.Label();
            this.lab_xiaofeicishu = new System.Windows.Forms.Label();
            this.lab_xiaofeijine = new System.Windows.Forms.Label();
            this.lab_kayue = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.bt_qingkong = new System.Windows.Forms.Button();
            this.num_fukuan = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lab_shengri = new System.Windows.Forms.Label();
            this.lab_dianhua = new System.Windows.Forms.Label();
            this.lab_dizhi = new System.Windows.Forms.Label();
            this.lab_shenfenzheng = new System.Windows.Forms.Label();
            this.lab_xingming = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.bt_duka = new System.Windows.Forms.Button();
            this.tb_kahao = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn1 = new System.Windows.Forms.Button();
            this.btn2 = new System.Windows.Forms.Button();
            this.btn4 = new System.Windows.Forms.Button();
            this.btn5 = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btn7 = new System.Windows.Forms.Button();
            this.btn11 = new System.Windows.Forms.Button();
            this.btn8 = new System.Windows.Forms.Button();
            this.btn0 = new System.Windows.Forms.Button();
            this.btn3 = new System.Windows.Forms.Button();
            this.btn9 = new System.Windows.Forms.Button();
            this.btn6 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_fukuan)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBox1);
            this.groupBox2.Controls.Add(this.cbb_dayin);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.lab_kaleixing);
            this.groupBox2.Controls.Add(this.lab_kaname);
            this.groupBox2.Controls.Add(this.lab_youhuibilv);
            this.groupBox2.Controls.Add(this.lab_xiaofeicishu);
            this.groupBox2.Controls.Add(this.lab_xiaofeijine);
            this.groupBox2.Controls.Add(this.lab_kayue);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new System.Drawing.Point(2, 222);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(429, 186);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "卡信息";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox1.ForeColor = System.Drawing.Color.DarkRed;
            this.checkBox1.Location = new System.Drawing.Point(202, 155);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(86, 18);
            this.checkBox1.TabIndex = 26;
            this.checkBox1.Text = "发送短信";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // cbb_dayin
            // 
            this.cbb_dayin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_dayin.FormattingEnabled = true;
            this.cbb_dayin.Items.AddRange(new object[] {
            "不打印",
            "打印一份",
            "打印两份"});
            this.cbb_dayin.Location = new System.Drawing.Point(83, 149);
            this.cbb_dayin.Name = "cbb_dayin";
            this.cbb_dayin.Size = new System.Drawing.Size(102, 24);
            this.cbb_dayin.TabIndex = 20;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(13, 152);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(72, 16);
            this.label17.TabIndex = 19;
            this.label17.Text = "打印份数";
            // 
            // lab_kaleixing
            // 
            this.lab_kaleixing.AutoSize = true;
            this.lab_kaleixing.ForeColor = System.Drawing.Color.Red;
            this.lab_kaleixing.Location = new System.Drawing.Point(277, 36);
            this.lab_kaleixing.Name = "lab_kaleixing";
            this.lab_kaleixing.Size = new System.Drawing.Size(24, 16);
            this.lab_kaleixing.TabIndex = 9;
            this.lab_kaleixing.Text = "无";
            // 
            // lab_kaname
            // 
            this.lab_kaname.AutoSize = true;
            this.lab_kaname.ForeColor = System.Drawing.Color.Red;
            this.lab_kaname.Location = new System.Drawing.Point(96, 36);
            this.lab_kaname.Name = "lab_kaname";
            this.lab_kaname.Size = new System.Drawing.Size(24, 16);
            this.lab_kaname.TabIndex = 9;
            this.lab_kaname.Text = "无";
            // 
            // lab_youhuibilv
            // 
            this.lab_youhuibilv.AutoSize = true;
            this.lab_youhuibilv.ForeColor = System.Drawing.Color.Red;
            this.lab_youhuibilv.Location = new System.Drawing.Point(277, 112);
            this.lab_youhuibilv.Name = "lab_youhuibilv";
            this.lab_youhuibilv.Size = new System.Drawing.Size(16, 16);
            this.lab_youhuibilv.TabIndex = 9;
            this.lab_youhuibilv.Text = "0";
            // 
            // lab_xiaofeicishu
            // 
            this.lab_xiaofeicishu.AutoSize = true;
            this.lab_xiaofeicishu.ForeColor = System.Drawing.Color.Red;
            this.lab_xiaofeicishu.Location = new System.Drawing.Point(277, 74);
            this.lab_xiaofeicishu.Name = "lab_xiaofeicishu";
            this.lab_xiaofeicishu.Size = new System.Drawing.Size(16, 16);
            this.lab_xiaofeicishu.TabIndex = 9;
            this.lab_xiaofeicishu.Text = "0";
            // 
            // lab_xiaofeijine
            // 
            this.lab_xiaofeijine.AutoSize = true;
            this.lab_xiaofeijine.ForeColor = System.Drawing.Color.Red;
            this.lab_xiaofeijine.Location = new System.Drawing.Point(96, 74);
            this.lab_xiaofeijine.Name = "lab_xiaofeijine";
            this.lab_xiaofeijine.Size = new System.Drawing.Size(16, 16);
            this.lab_xiaofeijine.TabIndex = 9;
            this.lab_xiaofeijine.Text = "0";
            // 
            // lab_kayue
            // 
            this.lab_kayue.AutoSize = true;
            this.lab_kayue.ForeColor = System.Drawing.Color.Red;
            this.lab_kayue.Location = new System.Drawing.Point(96, 112);
            this.lab_kayue.Name = "lab_kayue";
            this.lab_kayue.Size = new System.Drawing.Size(16, 16);
            this.lab_kayue.TabIndex = 9;
            this.lab_kayue.Text = "0";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(199, 74);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(72, 16);
            this.label20.TabIndex = 9;
            this.label20.Text = "消费次数";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(13, 74);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(72, 16);
            this.label22.TabIndex = 9;
            this.label22.Text = "消费金额";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 112);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 16);
            this.label1.TabIndex = 9;
            this.label1.Text = "卡内余额";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(199, 112);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 16);
            this.label4.TabIndex = 9;
            this.label4.Text = "优惠比率";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(199, 36);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(72, 16);
            this.label18.TabIndex = 9;
            this.label18.Text = "卡 类 型";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 36);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 16);
            this.label7.TabIndex = 9;
            this.label7.Text = "会员卡名";
            // 
            // bt_qingkong
            // 
            this.bt_qingkong.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_qingkong.Location = new System.Drawing.Point(351, 7);
            this.bt_qingkong.Name = "bt_qingkong";
            this.bt_qingkong.Size = new System.Drawing.Size(80, 33);
            this.bt_qingkong.TabIndex = 4;
            this.bt_qingkong.Text = "清空";
            this.bt_qingkong.UseVisualStyleBackColor = true;
            this.bt_qingkong.Click += new System.EventHandler(this.bt_qingkong_Click);
            // 
            // num_fukuan
            // 
            this.num_fukuan.DecimalPlaces = 2;
            this.num_fukuan.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.num_fukuan.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.num_fukuan.Location = new System.Drawing.Point(113, 56);
            this.num_fukuan.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.num_fukuan.Name = "num_fukuan";
            this.num_fukuan.Size = new System.Drawing.Size(111, 26);
            this.num_fukuan.TabIndex = 3;
            this.num_fukuan.Click += new System.EventHandler(this.num_fukuan_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lab_shengri);
            this.groupBox1.Controls.Add(this.lab_dianhua);
            this.groupBox1.Controls.Add(this.lab_dizhi);
            this.groupBox1.Controls.Add(this.lab_shenfenzheng);
            this.groupBox1.Controls.Add(this.lab_xingming);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(2, 88);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(429, 130);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "顾客信息";
            // 
            // lab_shengri
            // 
            this.lab_shengri.AutoSize = true;
            this.lab_shengri.ForeColor = System.Drawing.Color.Red;
            this.lab_shengri.Location = new System.Drawing.Point(276, 63);
            this.lab_shengri.Name = "lab_shengri";
            this.lab_shengri.Size = new System.Drawing.Size(24, 16);
            this.lab_shengri.TabIndex = 12;
            this.lab_shengri.Text = "无";
            // 
            // lab_dianhua
            // 
            this.lab_dianhua.AutoSize = true;
            this.lab_dianhua.ForeColor = System.Drawing.Color.Red;
            this.lab_dianhua.Location = new System.Drawing.Point(276, 30);
            this.lab_dianhua.Name = "lab_dianhua";
            this.lab_dianhua.Size = new System.Drawing.Size(24, 16);
            this.lab_dianhua.TabIndex = 12;
            this.lab_dianhua.Text = "无";
            // 
            // lab_dizhi
            // 
            this.lab_dizhi.AutoSize = true;
            this.lab_dizhi.ForeColor = System.Drawing.Color.Red;
            this.lab_dizhi.Location = new System.Drawing.Point(96, 95);
            this.lab_dizhi.Name = "lab_dizhi";
            this.lab_dizhi.Size = new System.Drawing.Size(24, 16);
            this.lab_dizhi.TabIndex = 12;
            this.lab_dizhi.Text = "无";
            // 
            // lab_shenfenzheng
            // 
            this.lab_shenfenzheng.AutoSize = true;
            this.lab_shenfenzheng.ForeColor = System.Drawing.Color.Red;
            this.lab_shenfenzheng.Location = new System.Drawing.Point(96, 63);
            this.lab_shenfenzheng.Name = "lab_shenfenzheng";
            this.lab_shenfenzheng.Size = new System.Drawing.Size(24, 16);
            this.lab_shenfenzheng.TabIndex = 12;
            this.lab_shenfenzheng.Text = "无";
            // 
            // lab_xingming
            // 
            this.lab_xingming.AutoSize = true;
            this.lab_xingming.ForeColor = System.Drawing.Color.Red;
            this.lab_xingming.Location = new System.Drawing.Point(96, 30);
            this.lab_xingming.Name = "lab_xingming";
            this.lab_xingming.Size = new System.Drawing.Size(24, 16);
            this.lab_xingming.TabIndex = 12;
            this.lab_xingming.Text = "无";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(18, 63);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(72, 16);
            this.label9.TabIndex = 12;
            this.label9.Text = "身份证号";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(198, 63);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(72, 16);
            this.label10.TabIndex = 13;
            this.label10.Text = "生\u3000\u3000日";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(18, 95);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(72, 16);
            this.label11.TabIndex = 10;
            this.label11.Text = "地\u3000\u3000址";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(198, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 16);
            this.label3.TabIndex = 9;
            this.label3.Text = "电\u3000\u3000话";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 16);
            this.label2.TabIndex = 9;
            this.label2.Text = "姓\u3000\u3000名";
            // 
            // bt_duka
            // 
            this.bt_duka.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_duka.Location = new System.Drawing.Point(245, 7);
            this.bt_duka.Name = "bt_duka";
            this.bt_duka.Size = new System.Drawing.Size(80, 33);
            this.bt_duka.TabIndex = 1;
            this.bt_duka.Text = "查卡";
            this.bt_duka.UseVisualStyleBackColor = true;
            this.bt_duka.Click += new System.EventHandler(this.bt_duka_Click);
            // 
            // tb_kahao
            // 
            this.tb_kahao.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_kahao.Location = new System.Drawing.Point(113, 12);
            this.tb_kahao.Name = "tb_kahao";
            this.tb_kahao.Size = new System.Drawing.Size(111, 26);
            this.tb_kahao.TabIndex = 0;
            this.tb_kahao.Click += new System.EventHandler(this.tb_kahao_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(29, 15);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(72, 16);
            this.label12.TabIndex = 9;
            this.label12.Text = "卡    号";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(29, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 16);
            this.label5.TabIndex = 14;
            this.label5.Text = "退卡金额";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn1);
            this.panel1.Controls.Add(this.btn2);
            this.panel1.Controls.Add(this.btn4);
            this.panel1.Controls.Add(this.btn5);
            this.panel1.Controls.Add(this.btnClear);
            this.panel1.Controls.Add(this.btn7);
            this.panel1.Controls.Add(this.btn11);
            this.panel1.Controls.Add(this.btn8);
            this.panel1.Controls.Add(this.btn0);
            this.panel1.Controls.Add(this.btn3);
            this.panel1.Controls.Add(this.btn9);
            this.panel1.Controls.Add(this.btn6);
            this.panel1.Location = new System.Drawing.Point(440, 97);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(248, 258);
            this.panel1.TabIndex = 15;
            // 
            // btn1
            // 
            this.btn1.Location = new System.Drawing.Point(13, 15);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(63, 47);
            this.btn1.TabIndex = 1;
            this.btn1.Text = "1";
            this.btn1.UseVisualStyleBackColor = true;
            this.btn1.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn2
            // 
            this.btn2.Location = new System.Drawing.Point(91, 15);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(63, 47);
            this.btn2.TabIndex = 1;
            this.btn2.Text = "2";
            this.btn2.UseVisualStyleBackColor = true;
            this.btn2.Click += new System.EventHandler(this.btn2_Click);
            // 
            // btn4
            // 
            this.btn4.Location = new System.Drawing.Point(13, 75);
            this.btn4.Name = "btn4";
            this.btn4.Size = new System.Drawing.Size(63, 47);
            this.btn4.TabIndex = 1;
            this.btn4.Text = "4";
            this.btn4.UseVisualStyleBackColor = true;
            this.btn4.Click += new System.EventHandler(this.btn4_Click);
            // 
            // btn5
            // 
            this.btn5.Location = new System.Drawing.Point(91, 75);
            this.btn5.Name = "btn5";
            this.btn5.Size = new System.Drawing.Size(63, 47);
            this.btn5.TabIndex = 1;
            this.btn5.Text = "5";
            this.btn5.UseVisualStyleBackColor = true;
            this.btn5.Click += new System.EventHandler(this.btn5_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(169, 195);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(63, 40);
            this.btnClear.TabIndex = 4;
            this.btnClear.Text = "清除";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btn7
            // 
            this.btn7.Location = new System.Drawing.Point(13, 135);
            this.btn7.Name = "btn7";
            this.btn7.Size = new System.Drawing.Size(63, 47);
            this.btn7.TabIndex = 1;
            this.btn7.Text = "7";
            this.btn7.UseVisualStyleBackColor = true;
            this.btn7.Click += new System.EventHandler(this.btn7_Click);
            // 
            // btn11
            // 
            this.btn11.Location = new System.Drawing.Point(91, 195);
            this.btn11.Name = "btn11";
            this.btn11.Size = new System.Drawing.Size(63, 40);
            this.btn11.TabIndex = 3;
            this.btn11.Text = "▪";
            this.btn11.UseVisualStyleBackColor = true;
            this.btn11.Click += new System.EventHandler(this.btn11_Click);
            // 
            // btn8
            // 
            this.btn8.Location = new System.Drawing.Point(91, 135);
            this.btn8.Name = "btn8";
            this.btn8.Size = new System.Drawing.Size(63, 47);
            this.btn8.TabIndex = 1;
            this.btn8.Text = "8";
            this.btn8.UseVisualStyleBackColor = true;
            this.btn8.Click += new System.EventHandler(this.btn8_Click);
            // 
            // btn0
            // 
            this.btn0.Location = new System.Drawing.Point(13, 195);
            this.btn0.Name = "btn0";
            this.btn0.Size = new System.Drawing.Size(63, 40);
            this.btn0.TabIndex = 2;
            this.btn0.Text = "0";
            this.btn0.UseVisualStyleBackColor = true;
            this.btn0.Click += new System.EventHandler(this.btn0_Click);
            // 
            // btn3
            // 
            this.btn3.Location = new System.Drawing.Point(169, 15);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(63, 47);
            this.btn3.TabIndex = 1;
            this.btn3.Text = "3";
            this.btn3.UseVisualStyleBackColor = true;
            this.btn3.Click += new System.EventHandler(this.btn3_Click);
            // 
            // btn9
            // 
            this.btn9.Location = new System.Drawing.Point(169, 135);
            this.btn9.Name = "btn9";
            this.btn9.Size = new System.Drawing.Size(63, 47);
            this.btn9.TabIndex = 1;
            this.btn9.Text = "9";
            this.btn9.UseVisualStyleBackColor = true;
            this.btn9.Click += new System.EventHandler(this.btn9_Click);
            // 
            // btn6
            // 
            this.btn6.Location = new System.Drawing.Point(169, 75);
            this.btn6.Name = "btn6";
            this.btn6.Size = new System.Drawing.Size(63, 47);
            this.btn6.TabIndex = 1;
            this.btn6.Text = "6";
            this.btn6.UseVisualStyleBackColor = true;
            this.btn6.Click += new System.EventHandler(this.btn6_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(449, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 33);
            this.button1.TabIndex = 16;
            this.button1.Text = "退出";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // G_huiyuan_tuika
            // 
            this.AcceptButton = this.bt_duka;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(691, 416);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.bt_qingkong);
            this.Controls.Add(this.num_fukuan);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tb_kahao);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.bt_duka);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_huiyuan_tuika";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "会员退卡";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.G_huiyuan_tuika_FormClosed);
            this.Load += new System.EventHandler(this.G_huiyuan_tuika_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.G_huiyuan_tuika_KeyUp);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_fukuan)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button bt_qingkong;
        private System.Windows.Forms.NumericUpDown num_fukuan;
        private System.Windows.Forms.Label lab_kayue;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button bt_duka;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_kahao;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lab_kaname;
        private System.Windows.Forms.Label lab_youhuibilv;
        private System.Windows.Forms.Label lab_shengri;
        private System.Windows.Forms.Label lab_dianhua;
        private System.Windows.Forms.Label lab_dizhi;
        private System.Windows.Forms.Label lab_shenfenzheng;
        private System.Windows.Forms.Label lab_xingming;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lab_kaleixing;
        private System.Windows.Forms.Label lab_xiaofeicishu;
        private System.Windows.Forms.Label lab_xiaofeijine;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cbb_dayin;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn1;
        private System.Windows.Forms.Button btn2;
        private System.Windows.Forms.Button btn4;
        private System.Windows.Forms.Button btn5;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btn7;
        private System.Windows.Forms.Button btn11;
        private System.Windows.Forms.Button btn8;
        private System.Windows.Forms.Button btn0;
        private System.Windows.Forms.Button btn3;
        private System.Windows.Forms.Button btn9;
        private System.Windows.Forms.Button btn6;
        private System.Windows.Forms.Button button1;
    }
}
