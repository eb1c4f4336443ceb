/*
 * A borderless navigation window whose image buttons each open a modal dialog (import, clothes
 * intake, export, and Frmdianming) and return here once that dialog closes. Load sets the static
 * PrintComment.Isshiyongban flag before any button can be clicked. The intake button also sets two
 * statics of the main program before it opens its dialog. Because the form has no title bar,
 * pressing the mouse anywhere on it hands a move command to Windows so the user can drag it.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using 洗衣收银软件普及版.衣物管理;

namespace WFAxiyipujibanshouchiji
{
    /// <summary>
    /// 导航界面
    /// </summary>
    public partial class FrmDaohang : FrmBase
    {
        /// <summary>
        /// Win32 values used to start a window drag from a form with no caption.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        public FrmDaohang()
        {
            InitializeComponent();
        }

        private void FrmDaohang_Load(object sender, EventArgs e)
        {
            PrintComment.Isshiyongban = true;
        }

        /// <summary>
        /// 进入导入界面
        /// </summary>
        private void btndataru_Click(object sender, EventArgs e)
        {
            Frmdataru frm = new Frmdataru();
            frm.ShowDialog();
        }

        /// <summary>
        /// 进入店员收衣界面
        /// </summary>
        private void btnxiyi_Click(object sender, EventArgs e)
        {
            洗衣收银软件普及版.Frm_Main.dianming = Properties.Settings.Default.dianming; // the shop name that intake stores and prints
            洗衣收银软件普及版.Comment.DayinSet = ""; // ticket layout: the main program's setting, never set in this edition (its default, empty: 76 mm)
            // The two static assignments above run before this dialog is created, so they are
            // already in place when it is constructed and shown.
            Y_gukexiyi frm = new Y_gukexiyi();
            frm.ShowDialog();
        }

        /// <summary>
        /// 数据导出
        /// </summary>
        private void btndaochu_Click(object sender, EventArgs e)
        {
            FrmShouyiinfo frm = new FrmShouyiinfo();
            frm.ShowDialog();
        }

        /// <summary>
        /// 退出程序窗口
        /// </summary>
        private void btnexit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 窗体移动
        /// </summary>
        private void FrmDaohang_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            // 0xF012 is SC_MOVE plus HTCAPTION (0xF010 + 0x0002), so Windows moves the form as if
            // its caption were dragged; ReleaseCapture first lets the system move loop take the
            // mouse.
            SendMessage(this.Handle, WM_SYSCOMMAND, 0xF012, 0);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Frmdianming frm = new Frmdianming();
            frm.ShowDialog();
        }
    }
}
