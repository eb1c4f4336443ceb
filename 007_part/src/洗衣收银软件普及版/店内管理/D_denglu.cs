using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Maticsoft.DBUtility;

namespace 洗衣收银软件普及版.店内管理
{
    /// <summary>
    /// 店员登录（软件的起始窗口，也是店员交班时再次显示的窗口）
    /// </summary>
    public partial class D_denglu : Form
    {
        /// <summary>
        /// 登录窗口，交班时由主窗口再次显示
        /// </summary>
        public static D_denglu denglu;

        public D_denglu()
        {
            InitializeComponent();
            // Kept in a static field so the main window can show this same form again at shift
            // change.
            denglu = this;
        }

        private void btn_denglu_Click(object sender, EventArgs e)
        {
            string bianhao = tb_bianhao.Text.Trim();
            // OleDb binds the ? placeholders by position, so the number must stay before the
            // password. No row means a wrong number or password.
            DataSet ds = DbHelperOleDb.Query("select yuangong_bianhao,yuangong_xingming,yuangongquanxian from t_yuangongxinxi where yuangong_bianhao=? and yuangong_mima=?",
                new OleDbParameter("@bianhao", bianhao), new OleDbParameter("@mima", tb_mima.Text));
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("工号或密码错误！");
                tb_mima.Text = "";
                tb_mima.Focus();
                return;
            }
            DataRow row = ds.Tables[0].Rows[0];
            Frm_Main.yuangong_bianhao = row["yuangong_bianhao"].ToString();
            Frm_Main.yuangong_name = row["yuangong_xingming"].ToString();
            Frm_Main.xingming = Frm_Main.yuangong_name;
            Frm_Main.quanxian = row["yuangongquanxian"].ToString();
            tb_mima.Text = "";
            // Hidden, not closed, since this form stays alive for the next shift change.
            this.Hide();

            // The first login builds the main window; otherwise this is a shift change and the
            // existing window is updated.
            if (Frm_Main.CommonMain == null || Frm_Main.CommonMain.IsDisposed)
            {
                // 软件版本：注册后为“注册版”（注册窗口写入），注册版运行时检查到期
                List<Maticsoft.Model.softbanben> banben = new Maticsoft.BLL.softbanben().GetModelList("");
                Comment.StrSoftName = banben.Count > 0 ? banben[0].softname : "";
                Comment.iszhuceban = Comment.StrSoftName == "注册版";
                Frm_Main.CommonMain = new Frm_Main();
                Frm_Main.CommonMain.Show();
                // 主窗口的提示信息：店内衣物、会员提醒、留言、生产预警
                Frm_Main.CommonMain.Load_shengchanyujing();
                return;
            }
            // 交班：主窗口留着，换成新店员的信息和权限
            Frm_Main main = Frm_Main.CommonMain;
            main.label1.Text = Frm_Main.xingming;
            main.tool_bianhao.Text = "    工号  :  " + Frm_Main.yuangong_bianhao + "    ";
            main.tool_yuangongname.Text = "    员工姓名      :  " + Frm_Main.yuangong_name + "    ";
            // Employee "001" gets every drop-down item shown, others go through SetShowQuanxian;
            // top-level menu items are left as they are.
            if (Frm_Main.yuangong_bianhao != "001")
            {
                main.SetShowQuanxian(Frm_Main.quanxian);
            }
            else
            {
                foreach (ToolStripItem top in main.menuStrip1.Items)
                {
                    if (top is ToolStripMenuItem)
                    {
                        foreach (ToolStripItem item in ((ToolStripMenuItem)top).DropDownItems) item.Visible = true;
                    }
                }
            }
            main.Load_liuyan();
            main.Activate();
        }

        private void btn_tuichu_Click(object sender, EventArgs e)
        {
            // Goes through FormClosing, so during a shift change this only hides the form.
            this.Close();
        }

        private void D_denglu_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 交班时取消：主窗口还在，登录窗口只是隐藏（关掉它会结束整个程序）
            if (Frm_Main.CommonMain != null && !Frm_Main.CommonMain.IsDisposed && e.CloseReason == CloseReason.UserClosing)
            {
                // Only closes by the user are cancelled; closing for a Windows shutdown or
                // Application.Exit goes on.
                e.Cancel = true;
                tb_mima.Text = "";
                this.Hide();
            }
        }
    }
}
