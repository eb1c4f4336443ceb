/*
 * Handles the main window's quick-entry boxes, menu items and toolbar links. Pressing Enter in a
 * quick-entry box runs the same code as its button. A card number opens an issuing, top-up or
 * query form, chosen by whether the card exists and by its balance. A ticket number or phone
 * number is resolved to one ticket by GetPiaoDanHao, and the pickup form opens for it. The shared
 * quanxian string is checked before each of these forms opens. Enter/Leave handlers swap a prompt
 * text in and out of both boxes, so the click handlers treat that prompt as empty input.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Web;
using 洗衣收银软件普及版.店内管理;
using 洗衣收银软件普及版.顾客管理;
using 洗衣收银软件普及版.衣物管理;
using System.Data.SqlClient;
using Maticsoft.BLL;
using 洗衣收银软件普及版.短信;
using System.Diagnostics;
using 洗衣收银软件普及版.手持机;
using Microsoft.Win32;
using System.Configuration;
using 洗衣收银软件普及版.DAL;
using System.Data.OleDb;

namespace 洗衣收银软件普及版
{
    public partial class Frm_Main : Form
    {
        private void btncard_Click(object sender, EventArgs e)
        {
            // Balance threshold: a card whose ka_yue is below 100 goes to the top-up form, and 100
            // or more goes to the query form. For example, a balance of 99.5 opens G_huiyuanxuka
            // and a balance of 100 opens G_huiyuan_chaxun.
            int rqian = 100;
            string huiyuan_shouji = txtCardnums.Text.Trim();
            // The prompt text that the Leave handler writes back counts as no input, so the box is
            // cleared and refocused instead of being looked up.
            if (string.IsNullOrEmpty(huiyuan_shouji) || huiyuan_shouji == "请输入卡号")
            {
                MessageBox.Show("不能为空！");
                txtCardnums.Text = "";
                txtCardnums.SelectAll();
                txtCardnums.Focus();
            }
            else
            {
                Maticsoft.BLL.t_huiyuan_faka bll = new Maticsoft.BLL.t_huiyuan_faka();
                // GetModel is keyed by the typed text. A null result means no card exists under
                // this number, which leads to the issuing form.
                Maticsoft.Model.t_huiyuan_faka model = bll.GetModel(huiyuan_shouji);
                if (model == null)
                {
                    if (quanxian.Contains("会员发行"))
                    {
                        // The box is cleared before the non-modal form opens, so it is ready for
                        // the next entry; the form gets the number through Kuaijiekahao.
                        txtCardnums.Text = "";
                        顾客管理.F_huiyuanfaxing frm = new 顾客管理.F_huiyuanfaxing();
                        frm.Kuaijiekahao = huiyuan_shouji;
                        frm.Show();
                    }
                    else
                    {
                        MessageBox.Show("没有会员办卡权限！");
                    }
                }
                else
                {
                    if (model.ka_yue < rqian)
                    {
                        if (quanxian.Contains("会员充值"))
                        {
                            txtCardnums.Text = "";
                            顾客管理.G_huiyuanxuka frm = new 顾客管理.G_huiyuanxuka();
                            frm.Chuankahao = huiyuan_shouji;
                            frm.Show();
                        }
                        else
                        {
                            MessageBox.Show("没有会员查询权限！");
                        }
                    }
                    else
                    {
                        if (quanxian.Contains("会员查询"))
                        {
                            txtCardnums.Text = "";
                            顾客管理.G_huiyuan_chaxun frm = new 顾客管理.G_huiyuan_chaxun();
                            frm.Kuaijiekahao = huiyuan_shouji;
                            frm.Show();
                        }
                        else
                        {
                            MessageBox.Show("没有会员查询权限！");
                        }
                    }
                }
            }
        }
        private void btnQuyi_Click(object sender, EventArgs e)
        {
            string piaodanhao = txtYiwu.Text.Trim();
            if (!string.IsNullOrEmpty(piaodanhao) && piaodanhao != "请输入票单号")
            {
                if (!quanxian.Contains("取衣"))
                {
                    MessageBox.Show("没有取衣权限！");
                }
                else
                {
                    // GetPiaoDanHao accepts part of a ticket number or a member phone number. An
                    // empty result means nothing matched, or nothing came back from the chooser
                    // dialog.
                    string p = GetPiaoDanHao(piaodanhao);
                    if (!string.IsNullOrEmpty(p))
                    {
                        txtYiwu.Text = "";
                        Y_gukequyi frm = new Y_gukequyi();
                        frm.Rellpiandanhao = p;
                        frm.Show();
                    }
                    else
                    {
                        MessageBox.Show("没有找到衣物！");
                        txtYiwu.Text = "";
                        txtYiwu.SelectAll();
                        txtYiwu.Focus();
                    }
                }
            }
            else
            {
                MessageBox.Show("请输入票单号或手机号！");
                txtYiwu.Text = "";
                txtYiwu.SelectAll();
                txtYiwu.Focus();
            }
        }

        /// <summary>
        /// Resolves the input in two stages. First it runs a LIKE search on t_quzou_yiwu. Only if
        /// that finds nothing does it treat the input as a huiyuan_shouji in v_shouyi_kaidan.
        /// Several matching tickets are settled by the Y_xuanzheguke dialog, a single ticket is
        /// used directly, and none gives an empty string.
        /// </summary>
        private string GetPiaoDanHao(string piaodanhao)
        {
            DataSet scds = null;

            Y_xuanzheguke frm = new Y_xuanzheguke();
            string p = string.Empty;
            // Single quotes are doubled because the value is pasted inside quoted literals in both
            // SQL strings below.
            string safePiaodanhao = piaodanhao.Replace("'", "''");
            DataSet ds1 = local_class.p_dataset("select  * from t_quzou_yiwu where piaodanhao like '%" + safePiaodanhao + "%'", "t_quzou_yiwu");
            // Every match overwrites p, so when several rows match the LIKE pattern, the last
            // row's piaodanhao is returned.
            for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
            {
                string h = ds1.Tables[0].Rows[i]["piaodanhao"].ToString();
                p = h;
            }
            if (string.IsNullOrEmpty(p))
            {
                // The subquery keeps only the highest id for each piaodanhao, so each ticket
                // appears once. For example, a phone with ticket A (ids 3 and 5) and ticket B (id
                // 7) yields rows 5 and 7, and the chooser dialog opens.
                scds = local_class.p_dataset("select  *  from v_shouyi_kaidan where id in ( select max(id)as id from  v_shouyi_kaidan  where huiyuan_shouji='" + safePiaodanhao + "'  group by piaodanhao )", "v_shouyi_kaidan");
                if (scds != null)
                {
                    if (scds.Tables[0].Rows.Count > 1)
                    {
                        frm.xuanze_ds = scds;
                        frm.ShowDialog();
                        // The value comes from frm.PiaoDanhao after the modal dialog closes, and
                        // whatever it holds becomes the return value.
                        piaodanhao = frm.PiaoDanhao;
                        p = piaodanhao;
                    }
                    else if (scds.Tables[0].Rows.Count == 1)
                    {
                        p = scds.Tables[0].Rows[0]["piaodanhao"].ToString();
                    }
                    else
                    {
                        p = "";
                    }
                }
            }
            return p;
        }

        /// <summary>
        /// KeyData must equal Enter exactly, so Shift+Enter or Ctrl+Enter does not trigger the
        /// lookup.
        /// </summary>
        private void txtCardnums_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                btncard_Click(sender, e);
            }
        }
        private void txtYiwu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                btnQuyi_Click(sender, e);
            }
        }
        private void label7_Click(object sender, EventArgs e)
        {

        }

        private void txtCardnums_TextChanged(object sender, EventArgs e)
        {

        }
        private void txtCardnums_Enter(object sender, EventArgs e)
        {
            // Clears the prompt on focus so the user types into an empty box; txtYiwu_Enter does
            // the same for the ticket box.
            if (txtCardnums.Text == "请输入卡号")
            {
                txtCardnums.Text = "";
                txtCardnums.Focus();
            }
        }
        private void 店内商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmJinXiaoCun frmJinXiaoCun = new FrmJinXiaoCun();
            // The text of label1 is handed to the stock form as xingming before it opens modally.
            frmJinXiaoCun.xingming = this.label1.Text;
            frmJinXiaoCun.ShowDialog();
        }

        /// <summary>
        /// Cloud backup passes four checks in order before FrmWait runs: BFPwd is set, GetStore
        /// returns a store for Code and BFPwd, ShengYCS is at least 1, and the user confirms. The
        /// wait form's _mes is shown after it closes. Any exception inside the try, including one
        /// from the wait form, shows the connection-failure message.
        /// </summary>
        private void toolStripStatusLabel6_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Properties.Settings.Default.BFPwd))
            {
                MessageBox.Show("尚未设置店码，无法启用云备份，请前往数据管理-备份设置查看！");
                return;
            }
            try
            {
                // The using block disposes the client only after the wait dialog has closed,
                // because the dialog runs inside it.
                using (BackUpService.BackUpClient backUpClient = new BackUpService.BackUpClient())
                {
                    BackUpService.TB_Store store = backUpClient.GetStore(Properties.Settings.Default.Code, Properties.Settings.Default.BFPwd, "");
                    if (store == null)
                    {
                        MessageBox.Show("店码或密码设置有误，无法核实门店信息，无法启用云备份，请前往数据管理-备份设置查看！");
                        return;
                    }
                    if (store.ShengYCS < 1)
                    {
                        MessageBox.Show("剩余可用备份次数不足，请联系客服！");
                        return;
                    }
                    if (MessageBox.Show("您的剩余可用备份次数为" + store.ShengYCS + ",本次备份将扣除1个可用次数，是否继续？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        云备份.FrmWait waitForm = new 云备份.FrmWait();
                        waitForm.ShowDialog();
                        MessageBox.Show(waitForm._mes);
                    }
                }
            }
            catch
            {
                MessageBox.Show("云备份服务器连接失败,请检查网络设置！", "提示");
            }
        }

        private void 备份设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            云备份.FrmCloudBackUp backUp = new 云备份.FrmCloudBackUp();
            backUp.ShowDialog();
        }

        #region
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            string sql = @"select * from MallLink";
            // Only the first MallLink row is read. An empty LinkUrl, or no rows at all, does
            // nothing.
            DataTable linkTable = local_class.p_dataset(sql, "MallLink").Tables[0];
            if (linkTable.Rows.Count > 0 && linkTable.Rows[0]["LinkUrl"].ToString() != "")
            {
                Process.Start(linkTable.Rows[0]["LinkUrl"].ToString());
            }
        }
        #endregion

        #region
        /// <summary>
        /// Uses ContactUS from the first MallLink row when it is non-empty; otherwise it keeps the
        /// current value of the url field. If Process.Start throws, it falls back to OpenIe with
        /// the same url, as long as the url is not empty.
        /// </summary>
        private void Btn_Url_Click(object sender, EventArgs e)
        {
            try
            {
                string sql = @"select * from MallLink";
                DataTable linkTable = local_class.p_dataset(sql, "MallLink").Tables[0];
                if (linkTable.Rows.Count > 0 && linkTable.Rows[0]["ContactUS"].ToString() != "")
                {
                    url = linkTable.Rows[0]["ContactUS"].ToString();
                }
                Process.Start(url);
            }
            catch
            {
                if (!string.IsNullOrEmpty(url))
                {
                    OpenIe(url);
                }
            }
        }
        /// <summary>
        /// First launches iexplore.exe by name. If that throws, it shows the error and tries the
        /// fixed install paths, 64-bit Program Files first, then x86. If neither file exists and
        /// the user answers Yes, it sets the url field to the download page and subscribes
        /// Btn_Url_Click to Btn_Url.Click once more, so a later click of that button opens the
        /// page.
        /// </summary>
        public void OpenIe(string url)
        {
            try
            {
                Process.Start("iexplore.exe", url);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                try
                {
                    if (File.Exists("C:\\Program Files\\Internet Explorer\\iexplore.exe"))
                    {
                        // With UseShellExecute false, the full executable path is started directly
                        // with url as its argument.
                        ProcessStartInfo startInfo = new ProcessStartInfo()
                        {
                            FileName = "C:\\Program Files\\Internet Explorer\\iexplore.exe",
                            Arguments = url,
                            UseShellExecute = false,
                            CreateNoWindow = true
                        };
                        Process.Start(startInfo);
                    }
                    else if (File.Exists("C:\\Program Files (x86)\\Internet Explorer\\iexplore.exe"))
                    {
                        ProcessStartInfo startInfo = new ProcessStartInfo()
                        {
                            FileName = "C:\\Program Files (x86)\\Internet Explorer\\iexplore.exe",
                            Arguments = url,
                            UseShellExecute = false,
                            CreateNoWindow = true
                        };
                        Process.Start(startInfo);
                    }
                    else if (MessageBox.Show("系统未安装IE浏览器，是否下载安装？", null, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        url = "http://windows.microsoft.com/zh-cn/internet-explorer/download-ie";
                        Btn_Url.Click += new EventHandler(Btn_Url_Click);
                    }
                }
                catch (Exception ex1)
                {
                    MessageBox.Show(ex1.Message);
                }

            }
        }
        #endregion

        #region
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            try
            {
                // A missing KeFu key makes ToString throw on null. That is caught and shown as a
                // generic error, and 营销ToolStripMenuItem_Click behaves the same way for YingXiao.
                string url = ConfigurationManager.AppSettings["KeFu"].ToString();
                Process.Start(url);
            }
            catch (Exception)
            {
                MessageBox.Show("错误");
            }
        }
        #endregion

        private void 营销ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string url = ConfigurationManager.AppSettings["YingXiao"].ToString();
                Process.Start(url);
            }
            catch (Exception)
            {
                MessageBox.Show("错误");
            }
        }

        private void 会员发现ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The check IndexOf != -1 is the same substring permission test that Contains performs
            // in the quick-entry handlers.
            if (quanxian.IndexOf("返现查询") != -1)
            {
                FrmHuiYuanFanXian frm = new FrmHuiYuanFanXian();
                frm.ShowDialog(this);
            }
            else
            {
                local_class.info_message("请查看是否有足够的权限");
            }
        }

        private void 推送补发ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (quanxian.IndexOf("推送补发") != -1)
            {
                店内管理.FrmTuiSongBuFa frm = new 店内管理.FrmTuiSongBuFa();
                frm.ShowDialog(this);

            }
            else
            {
                local_class.info_message("请查看是否有足够的权限");
            }
        }
        private void link_shengritixing_Click(object sender, EventArgs e)
        {
            Frm_ShengRiTiXing frm = new Frm_ShengRiTiXing();
            frm.Show(this);
        }

        private void link_chongzhitixing_Click(object sender, EventArgs e)
        {
            G_huiyuan_tixing frm = new G_huiyuan_tixing();
            // The three link handlers open the same G_huiyuan_tixing form and differ only in the
            // select value passed: 0, 1 or 2.
            frm.select = 0;
            frm.ShowDialog(this);
        }

        private void link_shengritixing_Click_1(object sender, EventArgs e)
        {
            G_huiyuan_tixing frm = new G_huiyuan_tixing();
            frm.select = 1;
            frm.ShowDialog(this);
        }

        private void link_daoqitixing_Click(object sender, EventArgs e)
        {
            G_huiyuan_tixing frm = new G_huiyuan_tixing();
            frm.select = 2;
            frm.ShowDialog(this);
        }

        private void 上门收衣ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmNshouchiji frm = new FrmNshouchiji();
            frm.ShowDialog();
        }

        private void button1_Click_2(object sender, EventArgs e)
        {
            NDuanXinFaSong frm = new NDuanXinFaSong();
            frm.SelectTab = 1;
            frm.ShowDialog();
            // Runs after the modal send dialog closes, so the button shows the count as it stands
            // after any resends.
            Update_button1();
        }
        private void Update_button1()
        {
            // Return_Number supplies the count of failed WeChat pushes that goes into button1's
            // text.
            var n = H_WeChatPushDal.Return_Number();
            button1.Text = "微信推送失败: " + n + "个";
        }
        /// <summary>
        /// Reloads the background on every resize from the pifu skin folder, building a new Bitmap
        /// each time. When FileExit returns string.Empty, the current image is kept and only the
        /// layout is set.
        /// </summary>
        private void Frm_Main_SizeChanged(object sender, EventArgs e)
        {
            string pifu = Properties.Settings.Default.pifu;
            string fileExit = pifu + "\\中间界面.png";
            fileExit = FileExit(fileExit);
            if (fileExit != string.Empty) this.BackgroundImage = new Bitmap(fileExit);
            this.BackgroundImageLayout = ImageLayout.Stretch;
        }

        private void 顾客管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 衣物管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Finds LB by name in Application.OpenForms so only one instance is shown at a time. An
        /// existing LB is activated; otherwise a new one is owned by the main form, positioned by
        /// ShowOnMonitor, then shown.
        /// </summary>
        public void TouPing()
        {
            Form frm = Application.OpenForms["LB"];
            if (frm != null)
            {
                frm.Activate();
            }
            else
            {
                LB lb = new LB();
                // As an owned form, LB is minimized and closed along with the main form.
                lb.Owner = this;
                ShowOnMonitor(lb);
                lb.Show();
            }
        }

        private void toolStripMenuItem5_Click_1(object sender, EventArgs e)
        {
            TouPing();
        }

        /// <summary>
        /// 判断是否带有第二个显示器
        /// </summary>
        /// <param name="frm">需要显示到副显示器的窗体名称</param>
        private void ShowOnMonitor(LB frm)
        {
            Screen[] sc = Screen.AllScreens;
            if (sc.Length > 1)//判断是否带有第二个显示器
            {
                Screen s = Screen.FromControl(this);
                // Picks the first screen whose DeviceName differs from the screen holding the main
                // window, so with three monitors the earliest other one in AllScreens is used.
                Screen s1 = sc.Where(it => it.DeviceName != s.DeviceName).FirstOrDefault();
                //左上角的坐标值有可能是负的，将坐标设置为s1.bounds.left,s1.bounds.top
                frm.StartPosition = FormStartPosition.Manual;
                // Manual start position is required, or Show would ignore Location. The other
                // monitor's Bounds can have negative coordinates when it sits left of or above the
                // primary screen.
                frm.Location = new Point(s1.Bounds.Left, s1.Bounds.Top);

            }

            //以最大化窗口状态显示
            frm.WindowState = FormWindowState.Normal;
            // Setting Normal first and then Maximized makes the form maximize on the monitor
            // chosen through Location. With a single screen it maximizes wherever Windows places
            // it.
            frm.WindowState = FormWindowState.Maximized;
        }

        private void 广告图片设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAds frm = new frmAds();
            frm.Show();
        }

        private void txtYiwu_Enter(object sender, EventArgs e)
        {
            if (txtYiwu.Text == "请输入票单号")
            {
                txtYiwu.Text = "";
                txtYiwu.Focus();
            }
        }

        /// <summary>
        /// Puts the prompt back when the box is left blank. It pairs with txtCardnums_Enter, which
        /// removes it again, and txtYiwu_Leave does the same for the ticket box.
        /// </summary>
        private void txtCardnums_Leave(object sender, EventArgs e)
        {
            if (txtCardnums.Text.Trim() == "")
            {
                txtCardnums.Text = "请输入卡号";
            }
        }

        private void txtYiwu_Leave(object sender, EventArgs e)
        {
            if (txtYiwu.Text.Trim() == "")
            {
                txtYiwu.Text = "请输入票单号";

            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void 数据管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
    }
}
