/*
 * Asks for a member's password, typed on the keyboard or on an on-screen keypad, and checks it
 * against the stored password for one member card. The caller sets memberCardNumber before showing
 * the dialog and reads mima_zhengq after it closes; true means the typed text matched. Each keypad
 * button focuses the password box and then injects a key press, so on-screen and physical typing
 * both go through the same text box.
 */
namespace 洗衣收银软件普及版.衣物管理
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;

    public class Y_mima : Form
    {
        private Button bt_esc;
        private Button bt_ok;
        private Button btn7;
        private Button btn8;
        private Button btn9;
        private Button btn1;
        private Button btn2;
        private Button btn3;
        private Button btn4;
        private Button btn5;
        private Button btn6;
        private Button btn0;
        private Button btnClear;
        private Button btn11;
        private IContainer components = null;
        /// <summary>
        /// Card number looked up on confirm; null is treated as empty.
        /// </summary>
        public string memberCardNumber = "";
        private Label label1;
        private local_class local_class = new local_class();
        /// <summary>
        /// Result read by the caller; it stays false when the dialog is cancelled or closed without
        /// a match.
        /// </summary>
        public bool mima_zhengq = false;
        private Panel panel1;
        private TextBox tb_mima;

        public Y_mima()
        {
            this.InitializeComponent();
        }

        private void bt_esc_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            // Single quotes are doubled because the card number is spliced into the SQL string
            // literal below; for example, O'1 becomes O''1.
            string cardNumber = (this.memberCardNumber ?? "").Replace("'", "''");
            // The typed text is trimmed before the comparison, so leading or trailing spaces do
            // not count; the stored value is compared exactly as returned.
            if (this.tb_mima.Text.Trim() == this.local_class.p_fieldvalue("select   huiyuan_mima from t_huiyuan_faka   where huiyuan_kahao='" + cardNumber + "' ", "t_huiyuan_faka", "huiyuan_mima"))
            {
                this.mima_zhengq = true;
                base.Close();
            }
            else
            {
                this.local_class.info_message("密码错误!");
                // Selecting the wrong entry lets the next keystroke replace it instead of adding
                // to it.
                this.tb_mima.SelectAll();
                this.mima_zhengq = false;
            }
        }

        private void btn0_Click(object sender, EventArgs e)
        {
            // Focus must come first because keybd_event delivers the key to whichever control has
            // focus. Flag 0 presses the key and flag 2 releases it, here for virtual-key 0x30, the
            // 0 key.
            this.tb_mima.Focus();
            keybd_event(0x30, 0, 0, 0);
            keybd_event(0x30, 0, 2, 0);
        }

        private void btn1_Click(object sender, EventArgs e)
        {
            this.tb_mima.Focus();
            keybd_event(0x31, 0, 0, 0);
            keybd_event(0x31, 0, 2, 0);
        }

        private void btn11_Click(object sender, EventArgs e)
        {
            this.tb_mima.Focus();
            // 190 is the virtual-key code for the period key.
            keybd_event(190, 0, 0, 0);
            keybd_event(190, 0, 2, 0);
        }

        private void btn2_Click(object sender, EventArgs e)
        {
            this.tb_mima.Focus();
            keybd_event(0x32, 0, 0, 0);
            keybd_event(0x32, 0, 2, 0);
        }

        private void btn3_Click(object sender, EventArgs e)
        {
            this.tb_mima.Focus();
            keybd_event(0x33, 0, 0, 0);
            keybd_event(0x33, 0, 2, 0);
        }

        private void btn4_Click(object sender, EventArgs e)
        {
            this.tb_mima.Focus();
            keybd_event(0x34, 0, 0, 0);
            keybd_event(0x34, 0, 2, 0);
        }

        private void btn5_Click(object sender, EventArgs e)
        {
            this.tb_mima.Focus();
            keybd_event(0x35, 0, 0, 0);
            keybd_event(0x35, 0, 2, 0);
        }

        private void btn6_Click(object sender, EventArgs e)
        {
            this.tb_mima.Focus();
            keybd_event(0x36, 0, 0, 0);
            keybd_event(0x36, 0, 2, 0);
        }

        private void btn7_Click(object sender, EventArgs e)
        {
            this.tb_mima.Focus();
            keybd_event(0x37, 0, 0, 0);
            keybd_event(0x37, 0, 2, 0);
        }

        private void btn8_Click(object sender, EventArgs e)
        {
            this.tb_mima.Focus();
            keybd_event(0x38, 0, 0, 0);
            keybd_event(0x38, 0, 2, 0);
        }

        private void btn9_Click(object sender, EventArgs e)
        {
            this.tb_mima.Focus();
            keybd_event(0x39, 0, 0, 0);
            keybd_event(0x39, 0, 2, 0);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            this.tb_mima.Focus();
            // Virtual-key 8 is Backspace, so this removes the character before the caret or the
            // selected text, not the whole entry.
            keybd_event(8, 0, 0, 0);
            keybd_event(8, 0, 2, 0);
        }

        private void button4_Click(object sender, EventArgs e)
        {
            WFAxiyipujibanshouchiji.GongGongData.GetJianPan();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Imports the Win32 call that synthesizes keystrokes for the on-screen keypad.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "keybd_event")]
        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, int dwExtraInfo);
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.tb_mima = new TextBox();
            this.bt_ok = new Button();
            this.bt_esc = new Button();
            this.panel1 = new Panel();
            this.btn1 = new Button();
            this.btn2 = new Button();
            this.btn4 = new Button();
            this.btn5 = new Button();
            this.btnClear = new Button();
            this.btn7 = new Button();
            this.btn11 = new Button();
            this.btn8 = new Button();
            this.btn0 = new Button();
            this.btn3 = new Button();
            this.btn9 = new Button();
            this.btn6 = new Button();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x2d, 0x22);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x54, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "请输入密码:";
            this.tb_mima.Location = new Point(0x87, 30);
            this.tb_mima.MaxLength = 50;
            this.tb_mima.Name = "tb_mima";
            this.tb_mima.PasswordChar = '*';
            this.tb_mima.Size = new Size(0x74, 0x17);
            this.tb_mima.TabIndex = 1;
            this.bt_ok.Location = new Point(0x36, 0x93);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new Size(0x4b, 0x20);
            this.bt_ok.TabIndex = 2;
            this.bt_ok.Text = "确定";
            this.bt_ok.UseVisualStyleBackColor = true;
            this.bt_ok.Click += new EventHandler(this.bt_ok_Click);
            this.bt_esc.DialogResult = DialogResult.Cancel;
            this.bt_esc.Location = new Point(0xb0, 0x93);
            this.bt_esc.Name = "bt_esc";
            this.bt_esc.Size = new Size(0x4b, 0x20);
            this.bt_esc.TabIndex = 2;
            this.bt_esc.Text = "退出";
            this.bt_esc.UseVisualStyleBackColor = true;
            this.bt_esc.Click += new EventHandler(this.bt_esc_Click);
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
            this.panel1.Location = new Point(0x124, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0xf8, 0x102);
            this.panel1.TabIndex = 0x10;
            this.btn1.Location = new Point(13, 15);
            this.btn1.Name = "btn1";
            this.btn1.Size = new Size(0x3f, 0x2f);
            this.btn1.TabIndex = 1;
            this.btn1.Text = "1";
            this.btn1.UseVisualStyleBackColor = true;
            this.btn1.Click += new EventHandler(this.btn1_Click);
            this.btn2.Location = new Point(0x5b, 15);
            this.btn2.Name = "btn2";
            this.btn2.Size = new Size(0x3f, 0x2f);
            this.btn2.TabIndex = 1;
            this.btn2.Text = "2";
            this.btn2.UseVisualStyleBackColor = true;
            this.btn2.Click += new EventHandler(this.btn2_Click);
            this.btn4.Location = new Point(13, 0x4b);
            this.btn4.Name = "btn4";
            this.btn4.Size = new Size(0x3f, 0x2f);
            this.btn4.TabIndex = 1;
            this.btn4.Text = "4";
            this.btn4.UseVisualStyleBackColor = true;
            this.btn4.Click += new EventHandler(this.btn4_Click);
            this.btn5.Location = new Point(0x5b, 0x4b);
            this.btn5.Name = "btn5";
            this.btn5.Size = new Size(0x3f, 0x2f);
            this.btn5.TabIndex = 1;
            this.btn5.Text = "5";
            this.btn5.UseVisualStyleBackColor = true;
            this.btn5.Click += new EventHandler(this.btn5_Click);
            this.btnClear.Location = new Point(0xa9, 0xc3);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(0x3f, 40);
            this.btnClear.TabIndex = 4;
            this.btnClear.Text = "清除";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            this.btn7.Location = new Point(13, 0x87);
            this.btn7.Name = "btn7";
            this.btn7.Size = new Size(0x3f, 0x2f);
            this.btn7.TabIndex = 1;
            this.btn7.Text = "7";
            this.btn7.UseVisualStyleBackColor = true;
            this.btn7.Click += new EventHandler(this.btn7_Click);
            this.btn11.Location = new Point(0x5b, 0xc3);
            this.btn11.Name = "btn11";
            this.btn11.Size = new Size(0x3f, 40);
            this.btn11.TabIndex = 3;
            this.btn11.Text = "▪";
            this.btn11.UseVisualStyleBackColor = true;
            this.btn11.Click += new EventHandler(this.btn11_Click);
            this.btn8.Location = new Point(0x5b, 0x87);
            this.btn8.Name = "btn8";
            this.btn8.Size = new Size(0x3f, 0x2f);
            this.btn8.TabIndex = 1;
            this.btn8.Text = "8";
            this.btn8.UseVisualStyleBackColor = true;
            this.btn8.Click += new EventHandler(this.btn8_Click);
            this.btn0.Location = new Point(13, 0xc3);
            this.btn0.Name = "btn0";
            this.btn0.Size = new Size(0x3f, 40);
            this.btn0.TabIndex = 2;
            this.btn0.Text = "0";
            this.btn0.UseVisualStyleBackColor = true;
            this.btn0.Click += new EventHandler(this.btn0_Click);
            this.btn3.Location = new Point(0xa9, 15);
            this.btn3.Name = "btn3";
            this.btn3.Size = new Size(0x3f, 0x2f);
            this.btn3.TabIndex = 1;
            this.btn3.Text = "3";
            this.btn3.UseVisualStyleBackColor = true;
            this.btn3.Click += new EventHandler(this.btn3_Click);
            this.btn9.Location = new Point(0xa9, 0x87);
            this.btn9.Name = "btn9";
            this.btn9.Size = new Size(0x3f, 0x2f);
            this.btn9.TabIndex = 1;
            this.btn9.Text = "9";
            this.btn9.UseVisualStyleBackColor = true;
            this.btn9.Click += new EventHandler(this.btn9_Click);
            this.btn6.Location = new Point(0xa9, 0x4b);
            this.btn6.Name = "btn6";
            this.btn6.Size = new Size(0x3f, 0x2f);
            this.btn6.TabIndex = 1;
            this.btn6.Text = "6";
            this.btn6.UseVisualStyleBackColor = true;
            this.btn6.Click += new EventHandler(this.btn6_Click);
            base.AcceptButton = this.bt_ok;
            base.AutoScaleDimensions = new SizeF(7f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.CancelButton = this.bt_esc;
            base.ClientSize = new Size(0x23d, 0x113);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.bt_esc);
            base.Controls.Add(this.bt_ok);
            base.Controls.Add(this.tb_mima);
            base.Controls.Add(this.label1);
            this.Font = new Font("宋体", 10f);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Y_mima";
            base.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "会员密码";
            base.Load += new EventHandler(this.Y_mima_Load);
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void Y_mima_Load(object sender, EventArgs e)
        {
            // Focusing the box on load lets the user type at once. Enter triggers bt_ok through
            // AcceptButton, and Escape triggers bt_esc through CancelButton.
            this.tb_mima.Select();
            this.tb_mima.Focus();
        }
    }
}
