/*
 * Checks a password typed for the member card number in huiyuan_kahao against the huiyuan_mima
 * column of t_huiyuan_faka, which it reads through local_class.p_fieldvalue. The caller sets
 * huiyuan_kahao before showing the form and reads mima_zhengq after the form closes. An on-screen
 * keypad types digits, a period and backspace into tb_mima. Each key button first focuses the box,
 * then sends a synthetic key press through user32 keybd_event. Enter runs the check and Esc closes
 * the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace 洗衣收银软件普及版.衣物管理
{
    public class Y_mima : Form
    {
        private Label label1;
        private TextBox tb_mima;
        private Button bt_ok;
        private Button bt_esc;
        private Panel panel1;
        private Button btn1;
        private Button btn2;
        private Button btn4;
        private Button btn5;
        private Button btnClear;
        private Button btn7;
        private Button btn11;
        private Button btn8;
        private Button btn0;
        private Button btn3;
        private Button btn9;
        private Button btn6;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Card number to look up. Null is treated as empty, and single quotes are doubled before
        /// the value is spliced into the SQL text.
        /// </summary>
        public string huiyuan_kahao = "";
        local_class local_class = new local_class();
        /// <summary>
        /// This is the only result callers should trust. It is set true only on a match, just
        /// before Close.
        /// </summary>
        public bool mima_zhengq = false;

        public Y_mima()
        {
            InitializeComponent();
        }

        private void Y_mima_Load(object sender, EventArgs e)
        {
            // Puts the caret in the password box so physical typing and keypad input both land
            // there.
            tb_mima.Select();
            tb_mima.Focus();
        }
        private void bt_ok_Click(object sender, EventArgs e)
        {
            // Only the entered text is trimmed, and the comparison is exact and case-sensitive.
            // For example, " 123 " matches a stored "123", but "123" does not match a stored "123
            // ".
            if (tb_mima.Text.Trim() == local_class.p_fieldvalue("select   huiyuan_mima from t_huiyuan_faka   where huiyuan_kahao='" + (huiyuan_kahao ?? "").Replace("'", "''") + "' ", "t_huiyuan_faka", "huiyuan_mima"))
            {
                mima_zhengq = true;
                // Closing a modal form with Close leaves its DialogResult as Cancel. Callers must
                // therefore check mima_zhengq to tell success from exit.
                Close();
            }
            else
            {
                local_class.info_message("密码错误!");
                // Selecting the wrong entry lets the next keystroke replace it rather than append
                // to it.
                tb_mima.SelectAll();
                mima_zhengq = false;
            }
        }     
        private void bt_esc_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The call injects a key press into whichever control has focus. That is why every keypad
        /// handler focuses tb_mima before calling it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "keybd_event")]
        static extern void keybd_event(
            byte bVk,    //虚拟键值 
            byte bScan,// 一般为0
            uint dwFlags,  //这里是整数类型 0 为按下，2为释放
            int dwExtraInfo  //这里是整数类型 一般情况下设成为 0    
            );

        private void button4_Click(object sender, EventArgs e)
        {
            GongGongData.GetJianPan();
        }
        private void btn1_Click(object sender, EventArgs e)
        {
            // Clicking a keypad button moves focus to that button, so focus has to return to the
            // box first. The down event (flag 0) followed by the up event (flag 2) for key 49
            // types a single '1'.
            this.tb_mima.Focus();
            //键盘码 1
            keybd_event(49, 0, 0, 0);
            keybd_event(49, 0, 2, 0);
        }

        private void btn2_Click(object sender, EventArgs e)
        {
            this.tb_mima.Focus();
            //键盘码 2
            keybd_event(50, 0, 0, 0);
            keybd_event(50, 0, 2, 0);
        }

        private void btn3_Click(object sender, EventArgs e)
        {
            this.tb_mima.Focus();
            //键盘码 3
            keybd_event(51, 0, 0, 0);
            keybd_event(51, 0, 2, 0);
        }

        private void btn4_Click(object sender, EventArgs e)
        {
            this.tb_mima.Focus();
            //键盘码 4
            keybd_event(52, 0, 0, 0);
            keybd_event(52, 0, 2, 0);
        }

        private void btn5_Click(object sender, EventArgs e)
        {
            this.tb_mima.Focus();
            //键盘码 5
            keybd_event(53, 0, 0, 0);
            keybd_event(53, 0, 2, 0);
        }

        private void btn6_Click(object sender, EventArgs e)
        {
            this.tb_mima.Focus();
            //键盘码 6
            keybd_event(54, 0, 0, 0);
            keybd_event(54, 0, 2, 0);
        }

        private void btn7_Click(object sender, EventArgs e)
        {
            this.tb_mima.Focus();
            //键盘码 7
            keybd_event(55, 0, 0, 0);
            keybd_event(55, 0, 2, 0);
        }

        private void btn8_Click(object sender, EventArgs e)
        {
            this.tb_mima.Focus();
            //键盘码 8
            keybd_event(56, 0, 0, 0);
            keybd_event(56, 0, 2, 0);
        }

        private void btn9_Click(object sender, EventArgs e)
        {
            this.tb_mima.Focus();
            //键盘码 9
            keybd_event(57, 0, 0, 0);
            keybd_event(57, 0, 2, 0);
        }

        private void btn0_Click(object sender, EventArgs e)
        {
            this.tb_mima.Focus();
            //键盘码 0
            keybd_event(48, 0, 0, 0);
            keybd_event(48, 0, 2, 0);
        }

        private void btn11_Click(object sender, EventArgs e)
        {
            // This button shows "▪" but types the period character.
            this.tb_mima.Focus();
            //键盘码 .
            keybd_event(190, 0, 0, 0);
            keybd_event(190, 0, 2, 0);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Despite the 清除 label, this deletes only the one character left of the caret, not the
            // whole field.
            this.tb_mima.Focus();
            //键盘码 退格
            keybd_event(8, 0, 0, 0);
            keybd_event(8, 0, 2, 0);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// bt_ok is the AcceptButton, so Enter runs the check. bt_esc is the CancelButton, so Esc
        /// closes without checking. The password box masks input with '*' and caps it at 50
        /// characters.
        /// </summary>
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
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(45, 34);
            this.label1.Name = "label1";
            this.label1.Size = new Size(84, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "请输入密码:";
            // 
            // tb_mima
            // 
            this.tb_mima.Location = new Point(135, 30);
            this.tb_mima.MaxLength = 50;
            this.tb_mima.Name = "tb_mima";
            this.tb_mima.PasswordChar = '*';
            this.tb_mima.Size = new Size(116, 23);
            this.tb_mima.TabIndex = 1;
            // 
            // bt_ok
            // 
            this.bt_ok.Location = new Point(54, 147);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new Size(75, 32);
            this.bt_ok.TabIndex = 2;
            this.bt_ok.Text = "确定";
            this.bt_ok.UseVisualStyleBackColor = true;
            this.bt_ok.Click += new EventHandler(this.bt_ok_Click);
            // 
            // bt_esc
            // 
            this.bt_esc.DialogResult = DialogResult.Cancel;
            this.bt_esc.Location = new Point(176, 147);
            this.bt_esc.Name = "bt_esc";
            this.bt_esc.Size = new Size(75, 32);
            this.bt_esc.TabIndex = 2;
            this.bt_esc.Text = "退出";
            this.bt_esc.UseVisualStyleBackColor = true;
            this.bt_esc.Click += new EventHandler(this.bt_esc_Click);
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
            this.panel1.Location = new Point(292, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(248, 258);
            this.panel1.TabIndex = 16;
            // 
            // btn1
            // 
            this.btn1.Location = new Point(13, 15);
            this.btn1.Name = "btn1";
            this.btn1.Size = new Size(63, 47);
            this.btn1.TabIndex = 1;
            this.btn1.Text = "1";
            this.btn1.UseVisualStyleBackColor = true;
            this.btn1.Click += new EventHandler(this.btn1_Click);
            // 
            // btn2
            // 
            this.btn2.Location = new Point(91, 15);
            this.btn2.Name = "btn2";
            this.btn2.Size = new Size(63, 47);
            this.btn2.TabIndex = 1;
            this.btn2.Text = "2";
            this.btn2.UseVisualStyleBackColor = true;
            this.btn2.Click += new EventHandler(this.btn2_Click);
            // 
            // btn4
            // 
            this.btn4.Location = new Point(13, 75);
            this.btn4.Name = "btn4";
            this.btn4.Size = new Size(63, 47);
            this.btn4.TabIndex = 1;
            this.btn4.Text = "4";
            this.btn4.UseVisualStyleBackColor = true;
            this.btn4.Click += new EventHandler(this.btn4_Click);
            // 
            // btn5
            // 
            this.btn5.Location = new Point(91, 75);
            this.btn5.Name = "btn5";
            this.btn5.Size = new Size(63, 47);
            this.btn5.TabIndex = 1;
            this.btn5.Text = "5";
            this.btn5.UseVisualStyleBackColor = true;
            this.btn5.Click += new EventHandler(this.btn5_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new Point(169, 195);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(63, 40);
            this.btnClear.TabIndex = 4;
            this.btnClear.Text = "清除";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // btn7
            // 
            this.btn7.Location = new Point(13, 135);
            this.btn7.Name = "btn7";
            this.btn7.Size = new Size(63, 47);
            this.btn7.TabIndex = 1;
            this.btn7.Text = "7";
            this.btn7.UseVisualStyleBackColor = true;
            this.btn7.Click += new EventHandler(this.btn7_Click);
            // 
            // btn11
            // 
            this.btn11.Location = new Point(91, 195);
            this.btn11.Name = "btn11";
            this.btn11.Size = new Size(63, 40);
            this.btn11.TabIndex = 3;
            this.btn11.Text = "▪";
            this.btn11.UseVisualStyleBackColor = true;
            this.btn11.Click += new EventHandler(this.btn11_Click);
            // 
            // btn8
            // 
            this.btn8.Location = new Point(91, 135);
            this.btn8.Name = "btn8";
            this.btn8.Size = new Size(63, 47);
            this.btn8.TabIndex = 1;
            this.btn8.Text = "8";
            this.btn8.UseVisualStyleBackColor = true;
            this.btn8.Click += new EventHandler(this.btn8_Click);
            // 
            // btn0
            // 
            this.btn0.Location = new Point(13, 195);
            this.btn0.Name = "btn0";
            this.btn0.Size = new Size(63, 40);
            this.btn0.TabIndex = 2;
            this.btn0.Text = "0";
            this.btn0.UseVisualStyleBackColor = true;
            this.btn0.Click += new EventHandler(this.btn0_Click);
            // 
            // btn3
            // 
            this.btn3.Location = new Point(169, 15);
            this.btn3.Name = "btn3";
            this.btn3.Size = new Size(63, 47);
            this.btn3.TabIndex = 1;
            this.btn3.Text = "3";
            this.btn3.UseVisualStyleBackColor = true;
            this.btn3.Click += new EventHandler(this.btn3_Click);
            // 
            // btn9
            // 
            this.btn9.Location = new Point(169, 135);
            this.btn9.Name = "btn9";
            this.btn9.Size = new Size(63, 47);
            this.btn9.TabIndex = 1;
            this.btn9.Text = "9";
            this.btn9.UseVisualStyleBackColor = true;
            this.btn9.Click += new EventHandler(this.btn9_Click);
            // 
            // btn6
            // 
            this.btn6.Location = new Point(169, 75);
            this.btn6.Name = "btn6";
            this.btn6.Size = new Size(63, 47);
            this.btn6.TabIndex = 1;
            this.btn6.Text = "6";
            this.btn6.UseVisualStyleBackColor = true;
            this.btn6.Click += new EventHandler(this.btn6_Click);
            // 
            // Y_mima
            // 
            this.AcceptButton = this.bt_ok;
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CancelButton = this.bt_esc;
            this.ClientSize = new Size(573, 275);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bt_esc);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.tb_mima);
            this.Controls.Add(this.label1);
            this.Font = new Font("宋体", 10F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Y_mima";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "会员密码";
            this.Load += new EventHandler(this.Y_mima_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
