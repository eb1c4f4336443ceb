/*
 * Drives the cashier main window: its startup counters, which menu items each employee sees,
 * navigation to child forms, and shutdown. Toolbar buttons, link buttons and function keys all
 * route into a few click handlers. Those handlers turn a control's Tag into a type name under the
 * root namespace, and Active_LoadForm shows a cached instance of that form modally. Startup
 * methods query the local database through local_class, using Access (Jet) SQL with #date#
 * literals and now(). They write the counts into label texts, and some of those texts are read
 * back later to decide whether to open a form. Closing first uploads store usage data to a remote
 * backup service, then asks for confirmation, optionally backs up, and kills the process.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using System.Net.NetworkInformation;
using Commentlib;
using 洗衣收银软件普及版.手持机;
using DevExpress.XtraEditors;
using System.Runtime.InteropServices;
using Maticsoft.Model;
using Maticsoft.BLL;
using System.Management;
using System.IO.Ports;
using 洗衣收银软件普及版.BackUpService;
using System.Data;
using Maticsoft.DBUtility;
using 洗衣收银软件普及版.DAL;
using System.Linq;

namespace 洗衣收银软件普及版
{
    /// <summary>
    /// 收银台
    /// </summary>
    public partial class Frm_Main : Form 
    {
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles every single quote so the value can sit inside a '...' SQL literal; for
            // example O'Neil becomes O''Neil. A null value stays null, and string concatenation
            // then treats it as empty text.
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// 查询使用的天数
        /// </summary>
        private void InsertUsedTime()
        {
            // When the check on t_day returns 0, this first start records today's date. The day
            // label is only filled in on later starts.
            if (local_class.p_dataIsNull("select *  from  t_day") == 0)
            {
                // The date is stored as current-culture short date text and parsed back with
                // DateTime.Parse, so the stored text must stay parseable under the culture in use.
                local_class.p_exen("insert into t_day(jilu_time)values('" + System.DateTime.Now.ToShortDateString() + "')");
            }
            else//大于0得情况
            {
                //查询时间
                string time = local_class.p_fieldvalue("select jilu_time from  t_day", "t_day", "jilu_time").ToString();
                DateTime startDate = DateTime.Parse(time);
                // The parsed date is midnight, and TimeSpan.Days keeps only whole days. Example:
                // stored day D, now D+3 at 10:00, span 3 days 10 hours, label shows 3.
                TimeSpan span = System.DateTime.Now - startDate;
                int day = span.Days;
                lab_day.Text = "软件使用天数: " + day.ToString();

            }

        }
        /// <summary>
        /// 生成窗体加载过程需要的提示信息
        /// </summary>
        public void Load_shengchanyujing()
        {
            show_shengchanyujing();
            Load_yiwupandain();
            Load_liuyan();
        }
        /// <summary>
        /// 设置显示相对应的权限
        /// </summary>
        /// <param name="quanxian"></param>
        public void SetShowQuanxian(string quanxian)
        {
            // Appending " 卡券验证" makes the menu item with that text visible for every employee. The
            // leading space keeps it apart from the last existing entry.
            quanxian += " 卡券验证";
            // Employee 001 gets "店员修改" appended, and the whole extended string is saved to
            // t_yuangongxinxi, including the " 卡券验证" added just above. On later logins the stored
            // string already holds it, so this branch is skipped.
            if ((quanxian.IndexOf("店员修改") == -1) && (yuangong_bianhao == "001"))
            {
                quanxian += "店员修改";
                local_class.p_exen("update  t_yuangongxinxi set yuangongquanxian='" + SqlText(quanxian) + "' where yuangong_bianhao='001'");
            }
            // Runs before the menu is filtered. If unread messages exist for today, it opens the
            // message form modally.
            ShowLiuyan();
            for (int i = 0; i < menuStrip1.Items.Count; i++)
            {
                // Every top-level item of menuStrip1 must be a ToolStripMenuItem, otherwise this
                // cast throws.
                ToolStripMenuItem toolmune = (ToolStripMenuItem)menuStrip1.Items[i];
                for (int j = 0; j < toolmune.DropDownItems.Count; j++)
                {
                    ToolStripItem item = toolmune.DropDownItems[j];
                    string qx = item.Text;
                    // Matching is a substring search: an item is visible when its full Text occurs
                    // anywhere in the permission string. For example, "会员充值" is found in "顾客洗衣
                    // 会员充值 卡券验证". An item with empty Text always matches, because IndexOf("")
                    // returns 0.
                    if (quanxian.IndexOf(qx) != -1)
                    {
                        item.Visible = true;
                    }
                    else
                    {
                        item.Visible = false;
                    }
                }
            }
            tool_bianhao.Text = yuangong_bianhao;
            tool_yuangongname.Text = yuangong_name;




        }
        /// <summary>
        /// 显示留言未查看的信息
        /// </summary>
        private void ShowLiuyan()
        {
            // Counts today's messages addressed to this employee or to "全部" whose zhuangtai is
            // null. Load_liuyan uses the same filter for its label.
            string liuyan_count = local_class.p_fieldvalue("select count(*)as shuliang from t_liuyan where chakan_shijian=#" + DateTime.Now.Date.ToString() + "#  and (chakanren='" + SqlText(yuangong_name) + "' or chakanren='全部') and zhuangtai  is null  ", "t_liuyan", "shuliang");
            // A null or empty result counts as zero, so "0" is the only text that means no
            // messages.
            if (liuyan_count == null || liuyan_count == "") liuyan_count = "0";
            if (liuyan_count != "0")
            {
                // Reuses link_xiyi_Click with the count link as sender, so the form opened is
                // whichever one link_liuyan_count's Tag names.
                link_xiyi_Click(link_liuyan_count, null);
            }
        }
       
        /// <summary>
        /// 系统时间定时器
        /// </summary>
        private void time_systemtime_Tick(object sender, EventArgs e)
        {
            tool_time.Text = DateTime.Now.ToString();
        }
        /// <summary>
        /// 发送云平台数据
        /// </summary>
        private void Save_Data()
        {
            //关闭前 保存当前使用这个软件的情况
             try
            {
                int NetworkDesc;
                // The upload is attempted only when InternetGetConnectedState reports a
                // connection. The connection flags it returns are not looked at.
                bool rst = InternetGetConnectedState(out NetworkDesc, 0);
                if (rst)
                {
                    // 上传数据到云平台
                    Maticsoft.BLL.t_dianhua_dizhi dianhua_dizhi = new Maticsoft.BLL.t_dianhua_dizhi();
                    // Only the first row of t_dianhua_dizhi is used. With no rows, nothing is
                    // uploaded.
                    List<Maticsoft.Model.t_dianhua_dizhi> list = dianhua_dizhi.GetModelList("");
                    if (list.Count > 0)
                    {     
                        string bs = dianming;
                        string signid = "";
                        if (!string.IsNullOrEmpty(list[0].SignID))
                        {
                            signid = list[0].SignID;
                        }
                        // A missing SignID is replaced with a new GUID and saved back, so later
                        // uploads from this store reuse the same identifier.
                        if (string.IsNullOrEmpty(signid))
                        {
                            signid = Guid.NewGuid().ToString();
                            list[0].SignID = signid;
                            dianhua_dizhi.Update(list[0]);
                        }
                        // Any exception inside the client block, and any in the outer block, is
                        // caught and ignored, so closing carries on when offline or when the
                        // service fails.
                        using (BackUpClient client = new BackUpClient())
                        {
                            string sql = string.Format("select * from TB_StoreNotes where ShopID ='{0}'", 洗衣收银软件普及版.Properties.Settings.Default.Code);
                            try
                            {
                                // Looks up the remote store record by SignID. Only a Code of "0"
                                // continues; any other code ends the upload without a message.
                                LogReturn lr = client.GetStoreInfo(signid);
                                if (lr.Code == "0")
                                {
                                    DataTable dt = lr.Data;

                                    if (dt.Rows.Count <= 0)
                                    {
                                        // No remote record yet, so one is inserted. The positional
                                        // VALUES are: ShopID from settings, store name, phone,
                                        // address, two timestamps set to now, SignID and "试用用户".
                                        // Their order must match the remote table's columns.
                                        string addsql = string.Format(" INSERT INTO TB_StoreNotes VALUES ('{0}', '{1}', '{2}', '{3}', '{4}', '{5}','{6}','{7}')",
                                            洗衣收银软件普及版.Properties.Settings.Default.Code, SqlText(dianming), SqlText(Comment.MenDianPhone), SqlText(luming), System.DateTime.Now, System.DateTime.Now, signid, "试用用户");
                                        client.ExecuteStore(addsql);
                                    }
                                    else
                                    {

                                        // An existing record is rewritten only when the month of
                                        // ShopUploadTime is smaller than the current month.
                                        // Example: last upload in March, now May, 3 < 5, so the
                                        // row is updated; a second close in May sends nothing.
                                        DateTime dt1 = DateTime.Parse(dt.Rows[0]["ShopUploadTime"].ToString());
                                        int month = dt1.Month;
                                        if (month.CompareTo(System.DateTime.Now.Month) == -1 && dt.Rows.Count > 0)
                                        {
                                            // Placeholder {7} appears before {6} in the text. The
                                            // arguments supply the SignID as {6} for the WHERE
                                            // clause and "试用用户" as {7}.
                                            string updatesql = string.Format("update TB_StoreNotes set ShopName = '{0}',ShopPhone='{1}',ShopAddress='{2}',ShopAddTime='{3}',ShopUploadTime='{4}',ShopID = '{5}',ShiYong = '{7}' WHERE SignID='{6}' ",
                                               SqlText(dianming), SqlText(Comment.MenDianPhone), SqlText(luming), System.DateTime.Now, System.DateTime.Now, 洗衣收银软件普及版.Properties.Settings.Default.Code, signid, "试用用户");
                                            client.ExecuteStore(updatesql);
                                        }
                                    }
                                }
                            }
                            catch (Exception)
                            {

                            }
                        }
                    }
                }
            }
            catch (Exception)
            {

               
            }
            
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The upload runs before any branch that kills the process, so it is attempted on
            // every close.
            Save_Data();
            // A failure while closing the connected device is ignored so shutdown can continue.
            try
            {
                //关闭桌签与蓝牙连接
                dqLaiPhone1.Closeing();
            }
            catch
            {
 
            }
            // When tongyixuzhi is false or istimeerror is set, the process is killed at once, with
            // no confirmation and no backup.
            if ((!tongyixuzhi)||(istimeerror))
            {
                // Kill ends the process immediately, so no later step of this handler runs on this
                // path.
                System.Diagnostics.Process.GetCurrentProcess().Kill();//立即停止单前进程，并杀掉其线程
            }
            // The close flag likewise skips the confirmation dialog and the backups.
            if (close)
            {
                System.Diagnostics.Process.GetCurrentProcess().Kill();//立即停止单前进程，并杀掉其线程
            }
            else
            {
                // With no employee logged in (yuangong_bianhao null), nothing further happens and
                // the window closes normally.
                if (yuangong_bianhao != null)
                {
                    洗衣收银软件普及版.云备份.FrmClose frm = new 洗衣收银软件普及版.云备份.FrmClose();
                    // Only OK from FrmClose continues the shutdown; any other result cancels the
                    // close and the window stays open.
                    if (DialogResult.OK == frm.ShowDialog())
                    {
                        if (frm.yunbeif)
                        {
                           
                           洗衣收银软件普及版.云备份.FrmWait wait = new 洗衣收银软件普及版.云备份.FrmWait();
                            wait.ShowDialog();
                            // FrmWait is shown modally and its _mes read afterwards. Any result
                            // without "成功" is displayed, but shutdown still continues.
                            if (!wait._mes.Contains("成功"))
                            {
                                MessageBox.Show(wait._mes);
                            }
                        }
                        // The local backup dialog opens only when the beifen setting is non-empty.
                        // is_save is set to false before the dialog is shown.
                        if (!string.IsNullOrEmpty(洗衣收银软件普及版.Properties.Settings.Default.beifen))
                        {
                            洗衣收银软件普及版.数据管理.S_shuju_beifen beifen = new 洗衣收银软件普及版.数据管理.S_shuju_beifen();
                            beifen.is_save = false;
                            beifen.ShowDialog();
                        }

                        if (current_pifupath != "")
                        {
                            // Keeps the file name with its leading backslash and prefixes "skin".
                            // For example, C:\app\skin\blue.ssk is stored as skin\blue.ssk,
                            // relative to the start folder that huanfu scans.
                            string path = current_pifupath.Substring(current_pifupath.LastIndexOf("\\"));
                            path = "skin" + path;
                            local_class.p_exen("update t_jibenxinxi set  pifu_path='" + SqlText(path) + "'");
                        }

                        //退出时释放连接资源
                        if (NoDriverPrint.state != -1)
                        {
                            // The USB printer connection is closed only when NoDriverPrint.state
                            // is not -1.
                            NoDriverPrint.usb.CloseConnection();
                        }

                        this.Dispose();
                        // Disposing first releases the form's controls; Kill then ends the
                        // process, including any other running threads.
                        System.Diagnostics.Process.GetCurrentProcess().Kill();//立即停止单前进程，并杀掉其线程
                    }
                    else
                    {
                        // Setting Cancel keeps the main window open and the process alive.
                        e.Cancel = true;
                    }
                }
            }
        }

        private void Main_KeyUp(object sender, KeyEventArgs e)
        {
            // Function keys call the same click handlers as the toolbar or menu, with the matching
            // control as sender. The tag lookup and permission text therefore behave exactly as
            // for a click.
            if (e.KeyCode == Keys.F12)
            {
                tool_xiyi_Click(tool_yiwuchaxun, null);
            }
            else if (e.KeyCode == Keys.F1)//顾客洗衣
            {
                tool_xiyi_Click(tool_gukexiyi, null);
            }
            else if (e.KeyCode == Keys.F2)//衣物送洗
            {
                ToolStripMenuItem_Click(衣物送洗ToolStripMenuItem, null);
            }
            else if (e.KeyCode == Keys.F3)//衣物上挂
            {
                ToolStripMenuItem_Click(衣物上挂ToolStripMenuItem, null);
            }
            else if (e.KeyCode == Keys.F4)//衣物取衣
            {
                tool_xiyi_Click(tool_gukequyi, null);
            }
            else if (e.KeyCode == Keys.F5)//卡券卡
            {
                tool_xiyi_Click(tool_faka, null);
            }
            else if (e.KeyCode == Keys.F6)//会员充值
            {
                tool_xiyi_Click(tool_huiyuanchongzhi, null);
            }
            else if (e.KeyCode == Keys.F7)//挂失接卡
            {
                tool_xiyi_Click(tool_guashijiegua, null);
            }
            else if (e.KeyCode == Keys.F8)//会员退卡
            {
                ToolStripMenuItem_Click(会员退卡ToolStripMenuItem, null);
            }
            else if (e.KeyCode == Keys.F9)//店员交班
            {
                tool_xiyi_Click(tool_dianyuanjiezhang, null);
            }
            else if (e.KeyCode == Keys.F10)//打开钱箱
            {
                // F10 and Alt+P create their dialogs directly instead of going through a click
                // handler.
                洗衣收银软件普及版.店内管理.D_Openqianxiang cc = new 洗衣收银软件普及版.店内管理.D_Openqianxiang();
                cc.ShowDialog();
            }
            else if (e.KeyCode == Keys.F11)//会员充值
            {
                tool_xiyi_Click(tool_huiyuancz, null);
            }

            //Alt+P
            else if (e.KeyCode == Keys.P && e.Alt)
            {
                // This is reached only when no function-key branch above matched, and only while
                // Alt is held with P.
                洗衣收银软件普及版.手持机.FrmCuPingLun fm = new 洗衣收银软件普及版.手持机.FrmCuPingLun();
                fm.ShowDialog();
            }

        }
        private void huanfu()
        {
            //加载皮肤
            string path = Application.StartupPath + "\\skin";
            //获得目录下所有文件
            if (Directory.Exists(path))
            {
                // Stores every file in the skin folder and their count. When the folder does not
                // exist, both fields keep their earlier values.
                pifu_filenames = Directory.GetFiles(path);
                pifu_zongcount = pifu_filenames.Length;
            }
        }
        /// <summary>
        /// label 控件 的点击事件 
        /// </summary>
        private void tool_xiyi_Click(object sender, EventArgs e)
        {
            // Only ToolStripButton senders are handled. For any other sender, Update_button1 does
            // not run either.
            if (sender is ToolStripButton)
            {
                ToolStripButton labtitle = (ToolStripButton)sender;
                // A button without a Tag opens nothing, but Update_button1 still runs.
                if (labtitle.Tag != null)
                {
                    // Permission is matched against the button's tooltip text, which .NET gives as
                    // the button's Text when none is set (Mono gives ""). The button's Tag holds the
                    // form's type name, relative to the root namespace.
                    string tip = labtitle.ToolTipText == "" ? labtitle.Text : labtitle.ToolTipText;
                    // Permission is a substring test of the trimmed tip against quanxian, the same
                    // rule SetShowQuanxian applies to menu items.
                    if (quanxian.IndexOf(tip.Trim()) != -1)
                    {
                        string tag = (labtitle.Tag.ToString());
                        // Example: Tag "衣物管理.Y_gukexiyi" gives the long name
                        // 洗衣收银软件普及版.衣物管理.Y_gukexiyi and the short name Y_gukexiyi, which is used
                        // as the cache key.
                        string long_frmname = ("洗衣收银软件普及版." + tag);
                        string short_name = long_frmname.Substring(long_frmname.LastIndexOf(".") + 1);
                        Active_LoadForm(long_frmname, short_name);
                    }
                    else
                    {
                        local_class.info_message("请查看是否有足够的权限");
                    }
                }

                Update_button1();
            }
        }

        /// <summary>
        /// 实例化其他窗体
        /// </summary>
        /// <param name="frm"></param>
        public void Active_LoadForm(string long_formname, string short_name)
        {
            System.Windows.Forms.Form frmshow = null;
            // Open forms are cached by short class name only, so two forms with the same class
            // name in different folders would share one cache slot.
            if (currentforms.ContainsKey(short_name))
            {
                frmshow = (Form)currentforms[short_name];
                // A cached instance that has been disposed is dropped and recreated from the long
                // name, with this window as its owner.
                if (frmshow.IsDisposed)//这代表已经释放掉
                {
                    currentforms.Remove(short_name);
                    Assembly asm = Assembly.GetExecutingAssembly();
                    frmshow = (Form)asm.CreateInstance(long_formname) as Form;
                    frmshow.Owner = this;
                    currentforms.Add(short_name, frmshow);
                }
            }

            if (!currentforms.ContainsKey(short_name))
            {
                // The form is created by reflection from the executing assembly. CreateInstance
                // returns null when no such type exists, and then nothing is shown.
                Assembly asm = Assembly.GetExecutingAssembly();
                frmshow = (Form)asm.CreateInstance(long_formname) as Form;
                if (frmshow != null)
                {
                    frmshow.Owner = this;
                    currentforms.Add(short_name, frmshow);
                }
            }
            if (frmshow == null) return;
            // A minimized form is restored to Normal; a maximized one stays maximized.
            if (frmshow.WindowState != FormWindowState.Maximized)
            {
                frmshow.WindowState = FormWindowState.Normal;
            }
            // Blocks until the form closes. A form closed after ShowDialog is hidden rather than
            // disposed, so the cached instance and its field values are reused on the next open.
            frmshow.ShowDialog();
        }
        /// <summary>
        /// 生产预警窗体，根据数值显示预警信息
        /// </summary>
        public void show_shengchanyujing()
        {
            //询问预警    抵用券到期天数   你店有 5件衣物问询时间超过了抵用券到期天数  请查看  功能生产预警的通过衣物综合查询 取衣时间筛选     
            string aa = local_class.p_fieldvalue("select sum(yiwujianshu) as cou from t_shouyi_kaidan where  shanggua_shijian is null and  quyi_shijian<=now()", "t_shouyi_kaidan", "cou");//数值大于0时需要显示生产预警
            // aa holds the number of pieces not yet hung whose pickup time has passed; shen holds
            // whether that warning is switched on.
            string shen = local_class.p_fieldvalue("select quyi_tixing from t_shengchanyujing", "t_shengchanyujing", "quyi_tixing");//是否选中询问预警
            if (aa == "" || aa == null) aa = "0";
            //挂衣预警
            //询问预警    抵用券到期天数   你店有 10  件客衣 放置超过了抵用券到期天数  请查看  功能生产预警的通过衣物综合查询 存放时间筛选
            string shengxiao = "";
            shengxiao = local_class.p_fieldvalue("select  xiagua_tixing from t_shengchanyujing", "t_shengchanyujing", "xiagua_tixing");
            string t_tianshu = local_class.p_fieldvalue("select  xiagua_tixing_tianshu from t_shengchanyujing", "t_shengchanyujing", "xiagua_tixing_tianshu");
            if (t_tianshu == null || t_tianshu == "") t_tianshu = "0";
            // The cutoff is now minus the configured days. For example, 7 counts hung orders whose
            // quyi_shijian is at or before seven days ago. double.Parse throws on non-numeric
            // text.
            DateTime time = System.DateTime.Now.AddDays(double.Parse(t_tianshu) * -1);
            string count = local_class.p_fieldvalue("select sum(yiwujianshu)as jianshu   from  t_shouyi_kaidan  where  shanggua_shijian is not null and  quyi_shijian<=#" + time.ToString() + "#", "t_shouyi_kaidan", "jianshu");
            if (count == "" || count == null) count = "0";

            // The warning form opens non-modally when either enabled warning has a nonzero count.
            // It starts on page 0 when the unhung count is nonzero, otherwise on page 1. Counts
            // are compared as text, so only "0" means none.
            if ((shen == "是" && aa != "0") || (shengxiao == "是" && count != "0"))
            {
                洗衣收银软件普及版.衣物管理.Y_shengchanyujing sheng = new 洗衣收银软件普及版.衣物管理.Y_shengchanyujing();
                if (aa != "0")
                {
                    sheng.current_index = 0;
                }
                else
                {
                    sheng.current_index = 1;
                }
                sheng.Show();
            }
            // Lets the warning form paint before the member queries below run.
            Application.DoEvents();
            //////会员提醒
            string hiyuan = local_class.p_fieldvalue("select huiyuan_tixing from t_jibenxinxi", "t_shengchanyujing", "huiyuan_tixing");
            if (hiyuan == "是")
            {
                Load_huiyuantixing();
                // Compares label texts written by Load_huiyuantixing; if the wording there
                // changes, this condition is true every time. When it holds, the form named by
                // link_shengritixing's Tag opens.
                if (this.link_chongzhitixing.Text != "充值提醒数量: 0 个" || this.link_daoqitixing.Text != "会员到期数量: 0 个")
                {
                    link_xiyi_Click(link_shengritixing, null);
                }
            }
        }
        /// <summary>
        /// 显示向导设置
        /// </summary>
        private void show_shezhe_xiangdao()
        {
            // The setup wizard opens modally unless open_xiangdao is exactly "否"; an empty or any
            // other value opens it. If no row is found, nothing opens.
            if (local_class.p_dataIsNull("select  open_xiangdao  from  t_jibenxinxi") != 0)
            {
                string shifouxiangdao = local_class.p_fieldvalue("select  open_xiangdao  from  t_jibenxinxi", "t_jibenxinxi", "open_xiangdao");
                if (shifouxiangdao != "否")
                {
                    洗衣收银软件普及版.初始设置.C_shezhe_xiangdao cs = new 洗衣收银软件普及版.初始设置.C_shezhe_xiangdao(this);
                    cs.ShowDialog();
                }
            }
        }


        private void tool_jiezhang_MouseHover(object sender, EventArgs e)
        {

        }

     
        /// <summary>
        /// 备份数据文件的清理
        /// </summary>
        public void clear_beifenshuju()
        {
            // Runs only when the fixed backup folder exists.
            if (System.IO.Directory.Exists("d:\\洗衣备份数据库"))
            {
                string[] path = System.IO.Directory.GetFiles("d:\\洗衣备份数据库", "*.config");
                int day = 15;//选择的时间
                // Cleanup starts only when more than 15 .config files exist. It then deletes every
                // file created more than 15 days ago, however many remain. Example: 20 files with
                // 8 old ones leaves 12.
                if (path.Length > 15)
                {
                    //判断当前文件的时间 进行删除
                    for (int i = 0; i < path.Length; i++)
                    {
                        FileInfo info = new FileInfo(path[i]);
                        if (info.CreationTime.AddDays(day) < DateTime.Now)
                        {
                            info.Delete();

                        }
                    }
                }
            }
        }

        private void 软件帮助ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The help document opens on a new thread so the window stays responsive; open_help
            // touches no controls.
            Thread a = new Thread(new ThreadStart(open_help));
            a.Start();
        }
        /// <summary>
        /// 当前衣物的盘点
        /// </summary>
        public void Load_yiwupandain()
        {

            // Lets pending window messages run before the queries block the UI thread.
            Application.DoEvents();
            // Total pieces over all orders; null from an empty table becomes "0".
            string yiwujianshu = local_class.p_fieldvalue("select  sum(yiwujianshu)as jianshu from t_shouyi_kaidan ", "t_shouyi_kaidan", "jianshu");
            if (yiwujianshu == null || yiwujianshu == "")
                yiwujianshu = "0";
            lin_dianneiyiwu.Text = "当前店内衣物: " + yiwujianshu + " 件";

            // Splits pieces by whether shanggua_shijian is set: null means not yet washed, set
            // means washed. The sums read t_shouyi_kaidan.yiwujianshu through the view.
            string weixihao = local_class.p_fieldvalue("select sum(t_shouyi_kaidan.yiwujianshu)as jianshu from v_shouyi_kaidan where shanggua_shijian is  null ", "v_shouyi_kaidan", "jianshu");
            if (weixihao == null || weixihao == "")
                weixihao = "0";
            link_weixihao.Text = "未洗衣物件数: " + weixihao + " 件";

            string yixihao = local_class.p_fieldvalue("select sum(t_shouyi_kaidan.yiwujianshu)as yiwujianshu from v_shouyi_kaidan  where   shanggua_shijian  is not null ", "v_shouyi_kaidan", "yiwujianshu");
            if (yixihao == null || yixihao == "")
                yixihao = "0";
            link_yixihao.Text = "已洗衣物件数: " + yixihao + " 件";

            // Same rule as the aa count in show_shengchanyujing.
            string daoqizhong = local_class.p_fieldvalue("select sum(yiwujianshu)as jianshu  from t_shouyi_kaidan where  shanggua_shijian is null and  quyi_shijian<=now()", "t_shouyi_kaidan", "jianshu");
            if (daoqizhong == null || daoqizhong == "")
                daoqizhong = "0";
            link_daoqiweixi.Text = "到期未洗衣物: " + daoqizhong + " 件";
            //挂衣预警
            //询问预警    抵用券到期天数   你店有 10  件客衣 放置超过了抵用券到期天数  请查看  功能生产预警的通过衣物综合查询 存放时间筛选
            string shengxiao = "";
            // Same overdue rule as in show_shengchanyujing; a change to one query should be made
            // to both.
            string t_tianshu = local_class.p_fieldvalue("select  xiagua_tixing_tianshu from t_shengchanyujing", "t_shengchanyujing", "xiagua_tixing_tianshu");
            if (t_tianshu == null || t_tianshu == "") t_tianshu = "0";
            DateTime time = System.DateTime.Now.AddDays(double.Parse(t_tianshu) * -1);
            string count = local_class.p_fieldvalue("select sum(yiwujianshu)as jianshu   from  t_shouyi_kaidan  where  shanggua_shijian is not null and  quyi_shijian<=#" + time.ToString() + "#", "t_shouyi_kaidan", "jianshu");
            if (count == "" || count == null) count = "0";
            link_guobao.Text = "过保管期衣物: " + count + " 件";

            //在此处判断微信推送的数量 如果推送表中大于0  那么显示数量
            int weChatCount = H_WeChatPushDal.Return_Number();
            button1.Text = "微信推送失败: " + weChatCount.ToString() + "个";


        }
        /// <summary>
        /// 加载会员提醒事件
        /// </summary>
        public void Load_huiyuantixing()
        {
            Application.DoEvents();
            // When Comment.Iswlb is set, only members whose Wlbdianma equals
            // Comment.VelrovexDianma are counted. Both branches skip card numbers containing "退卡"
            // (instr returns 0).
            if (Comment.Iswlb)
            {
                string hiyuanjinshu = local_class.p_fieldvalue("select count(*)as shuliang from  t_huiyuan_faka   where huiyuan_kahao is not null and instr(huiyuan_kahao,'退卡') = 0 and  Wlbdianma='" + SqlText(Comment.VelrovexDianma) + "'", "t_huiyuan_faka", "shuliang");
                if (hiyuanjinshu == null || hiyuanjinshu == "")
                    hiyuanjinshu = "0";
                link_huiyuancount.Text = "当前店内会员: " + hiyuanjinshu + " 个";
            }
            else
            {
                string hiyuanjinshu = local_class.p_fieldvalue("select count(*)as shuliang from  v_huiyuan_faka   where huiyuan_kahao is not null and instr(huiyuan_kahao,'退卡') = 0  ", "v_huiyuan_faka", "shuliang");
                if (hiyuanjinshu == null || hiyuanjinshu == "")
                    hiyuanjinshu = "0";
                link_huiyuancount.Text = "当前店内会员: " + hiyuanjinshu + " 个";
            }
            string hy_dayqi = local_class.p_fieldvalue("select hy_daoqi_tixing from  t_jibenxinxi   ", "t_jibenxinxi", "hy_daoqi_tixing");
            // An empty expiry setting becomes 0 days. int.Parse requires a whole number.
            if (hy_dayqi == null || hy_dayqi == "")
                hy_dayqi = "0";
            DateTime dt = System.DateTime.Now;
            // Example: 10 sets the cutoff ten days ahead. Members with qixian '有' and
            // jiezhi_shijian before it are counted, which includes those already expired. All
            // matching rows are loaded, and the row count is shown.
            dt = dt.AddDays(int.Parse(hy_dayqi));
            string t = dt.ToString();
            DataSet ds = local_class.p_dataset("select   * from  v_huiyuan_faka   where  jiezhi_shijian<#" + t + "#  and qixian='有' and instr(huiyuan_kahao,'退卡') = 0  ", "v_huiyuan_faka");
            link_daoqitixing.Text = "会员到期数量: " + ds.Tables[0].Rows.Count.ToString() + " 个";
            string hy_yue = local_class.p_fieldvalue("select hy_kayue_tixing from  t_jibenxinxi   ", "t_jibenxinxi", "hy_kayue_tixing");
            if (hy_yue == null || hy_yue == "")
                hy_yue = "100";
            string yue = local_class.p_fieldvalue("select count(*)as shuliang from  v_huiyuan_faka   where ka_yue<" + hy_yue + " and instr(huiyuan_kahao,'退卡') = 0 ", "v_huiyuan_faka", "shuliang");
            if (yue == null || yue == "")
                yue = "0";
            link_chongzhitixing.Text = "充值提醒数量: " + yue + " 个";
            //会员生日提醒
            string shengr = local_class.p_fieldvalue("select count(*)as shuliang from  v_huiyuan_faka  where  datepart('m',shengri)=datepart('m',date()) and  datepart('d',shengri)=datepart('d',date()) and instr(huiyuan_kahao,'退卡') = 0 ", "v_huiyuan_faka", "shuliang");
            // Birthdays match on month and day of today's date, ignoring the year.
            if (shengr == null || shengr == "")
                shengr = "0";
            link_shengritixing.Text = "会员生日提醒: " + shengr + " 个";

            // Runs after every label is set.
            Update_button1();

        }
        /// <summary>
        /// 留言信息提示
        /// </summary>
        public void Load_liuyan()
        {
            // Uses the same filter as ShowLiuyan.
            string shuliang = local_class.p_fieldvalue("select count(*)as shuliang from t_liuyan where chakan_shijian=#" + DateTime.Now.Date.ToString() + "#  and (chakanren='" + SqlText(yuangong_name) + "' or chakanren='全部') and zhuangtai  is null  ", "t_liuyan", "shuliang");
            if (shuliang == null || shuliang == "")
                shuliang = "0";
            link_liuyan_count.Text = "员工留言数量: " + shuliang + " 个";
            //留言时间
            string shuliang1 = local_class.p_fieldvalue("select max(chakan_shijian) as shuliang from t_liuyan where chakan_shijian=#" + DateTime.Now.Date.ToString() + "#  and (chakanren='" + SqlText(yuangong_name) + "' or chakanren='全部') and zhuangtai  is null  ", "t_liuyan", "shuliang");
            // The filter only matches rows dated today, so the maximum is today's date when any
            // message matches; with none, the result is empty.
            if (shuliang1 == null || shuliang1 == "")
                shuliang1 = "";
            link_liuyan_date.Text = "留言时间:" + shuliang1;
            //在此处判断微信推送的数量 如果推送表中大于0  那么显示数量
            int weChatCount = H_WeChatPushDal.Return_Number();
            button1.Text = "微信推送失败: " + weChatCount.ToString() + "个";
        }
        /// <summary>
        /// 控件的点击事件
        /// </summary>
        private void link_xiyi_Click(object sender, EventArgs e)
        {
            // The sender must be a Button or this cast throws. Its Tag is turned into a form name
            // the same way as in tool_xiyi_Click.
            Button labtitle = (Button)sender;
            if (labtitle.Tag != null)
            {
                string tag = (labtitle.Tag.ToString());
                string long_frmname = ("洗衣收银软件普及版." + tag);
                string short_name = long_frmname.Substring(long_frmname.LastIndexOf(".") + 1);
                Active_LoadForm(long_frmname, short_name);
            }
        }

      

        private void 初始数据导出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The explanation message is shown before the export dialog opens.
            local_class.info_message("此操作为将本店初始设置信息导出为备份文件，可用于其他店面，\r\n方便其他店面设置，导出信息为：衣物属性，服务项目，衣物信息，卡种类信息！");
            洗衣收银软件普及版.初始设置.C_chushidaochu dd = new 洗衣收银软件普及版.初始设置.C_chushidaochu();
            dd.ShowDialog();
        }

        private void tool_xiyi_MouseHover(object sender, EventArgs e)
        {

        }


        private void tool_xiyi_MouseLeave(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 帮助
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            Thread a = new Thread(new ThreadStart(open_help));
            a.Start();

        }
        /// <summary>
        /// 帮助文件打开函数
        /// </summary>
        void open_help()
        {
            //应用程序当前工作目录
            string tag = Application.StartupPath + "\\帮助文档.doc";
            // Opens the document through its file association, and only if it exists in the start
            // folder.
            if (File.Exists(tag))
            {
                System.Diagnostics.Process.Start(tag);
            }


        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            洗衣收银软件普及版.店内管理.D_dianyuanxiugai dy = new 洗衣收银软件普及版.店内管理.D_dianyuanxiugai();
            dy.ShowDialog();
        }

        /// <summary>
        /// 数据备份
        /// </summary>
        private void bt_UPan_Click(object sender, EventArgs e)
        {
            // Routes through the menu item's handler so the backup runs the same way from both
            // places.
            ToolStripMenuItem_Click(数据备份ToolStripMenuItem, null);
        }

        /// <summary>
        ///对窗体有选择按钮进行美化的操作
        /// </summary>
        public void AddAction(System.Windows.Forms.Control frm_control)
        {
            // right.jpg in the start folder is loaded as the background whenever a Form is passed.
            string location = Application.StartupPath + "\\right.jpg";
            if (frm_control is Form)
            {
                Form frm = (Form)frm_control;
                frm.BackgroundImage = Image.FromFile(location);
                frm.BackgroundImageLayout = ImageLayout.Stretch;
            }
            if (frm_control is Label)
            {
                Label lab = (Label)frm_control;
                lab.BackColor = Color.Transparent;

            }
            // Controls that have children are descended into recursively. Leaf Buttons get a flat
            // style and hover handlers. Label transparency applies only to the control passed to
            // this call.
            if (frm_control.Controls.Count > 0)
            {
                foreach (Control c in frm_control.Controls)
                {
                    if (c.Controls.Count > 0)
                    {
                        AddAction(c);
                    }
                    else
                    {
                        if (c is Button)
                        {
                            Button bt = (Button)c;
                            bt.FlatStyle = FlatStyle.Flat;
                            bt.BackgroundImageLayout = ImageLayout.Stretch;

                            // Each call subscribes again, so styling the same button twice
                            // attaches the handlers twice.
                            bt.MouseMove += new MouseEventHandler(button1_MouseMove);
                            bt.MouseLeave += new EventHandler(button1_MouseLeave);
                        }
                    }
                }
            }
            else
            {
                if (frm_control is Button)
                {
                    Button bt = (Button)frm_control;
                    bt.FlatStyle = FlatStyle.Flat;
                    bt.BackgroundImageLayout = ImageLayout.Stretch;
                   
                    bt.MouseMove += new MouseEventHandler(button1_MouseMove);
                    bt.MouseLeave += new EventHandler(button1_MouseLeave);
                }
            }
        }

        private void tool_gukexiyi_MouseHover(object sender, EventArgs e)
        {

        }

        private void Main_Shown(object sender, EventArgs e)
        {

        }

        private void button1_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void button1_MouseLeave(object sender, EventArgs e)
        {

        }

        private void 初始设置ToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            ToolStripMenuItem bt = (ToolStripMenuItem)sender;
           
        }

        private void 初始设置ToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            ToolStripMenuItem bt = (ToolStripMenuItem)sender;
           
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            洗衣收银软件普及版.初始设置.C_shezhe_xiangdao cs = new 洗衣收银软件普及版.初始设置.C_shezhe_xiangdao(this);
            cs.ShowDialog();
        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void 顾客洗衣ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Shows the form held in the xiyi field modally, reusing the same instance on each
            // call.
            xiyi.ShowDialog();

        }
        private void tool_gukexiyi_Click(object sender, EventArgs e)
        {
            // Uses the same substring permission test as the other toolbar buttons.
            if (quanxian.IndexOf("顾客洗衣") != -1)
            {
                ToolStripMenuItem labtitle = new ToolStripMenuItem();
                labtitle.Text = "顾客洗衣";
                labtitle.Tag = ("Y_gukexiyi");
                // Lists free hanger areas, ordered by their highest free id; only the row count is
                // used here.
                DataSet guadian = local_class.p_dataset("select quyu,max_id from(select max(id)as max_id,quyu from t_yiwuguadian where shifou_zhanyong='未占用'  group by quyu) order by max_id", "t_yiwuguadian");
                // Only when shifou_songxi is "否" must a free hanger exist; if none is left, the
                // user is told and no form opens.
                if (local_class.p_fieldvalue("select  shifou_songxi from t_jibenxinxi ", "t_jibenxinxi", "shifou_songxi") == "否")
                {
                    if (guadian.Tables[0].Rows.Count == 0) { local_class.info_message("衣架号用完，请添加衣架号"); return; }

                }
                string add_dir = "衣物管理";//文件夹的名称   
                // Builds 洗衣收银软件普及版.衣物管理.Y_gukexiyi and caches it under Y_gukexiyi. Any tag ending
                // in Y_gukexiyi reuses that same instance.
                string long_frmname = ("洗衣收银软件普及版." + add_dir + "." + labtitle.Tag.ToString());
                Active_LoadForm(long_frmname, labtitle.Tag.ToString());
                Update_button1();


            }
            else
            {
                local_class.info_message("请查看是否有足够的权限");
            }
        }

        /// <summary>
        /// 店员退出
        /// </summary>
        private void tool_dianyuanjiaoban_Click(object sender, EventArgs e)
        {
            // Shows the shared static login form non-modally; the main window stays open.
            洗衣收银软件普及版.店内管理.D_denglu.denglu.Show();
        }
        /// <summary>
        /// 店员交班
        /// </summary>
        private void 店员交班ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            洗衣收银软件普及版.店内管理.D_denglu.denglu.Show();
        }

        private void 短信设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            洗衣收银软件普及版.短信.NDuanXinFaSong fasong = new 洗衣收银软件普及版.短信.NDuanXinFaSong();
            fasong.ShowDialog();

            // Refreshes the failed push count once the dialog closes.
            int weChatCount = H_WeChatPushDal.Return_Number();
            button1.Text = "微信推送失败: " + weChatCount.ToString() + "个";
        }

        private void tool_downmenu_Paint(object sender, PaintEventArgs e)
        {

        }

        private void 硬件设备设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // A new instance is created on each click and kept in the shouchiji field.
            shouchiji = new FrmShouChiJiCom();
            shouchiji.ShowDialog();


        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            mage = new 洗衣收银软件普及版.手持机.FrmPingLunMange();
            mage.ShowDialog();
        }

        private void toolStripContainer1_BottomToolStripPanel_Click(object sender, EventArgs e)
        {

        }

        private void dqLaiPhone1_Load(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            洗衣收银软件普及版.初始设置.FrmLianJieZhuJi f = new 洗衣收银软件普及版.初始设置.FrmLianJieZhuJi();
            f.ShowDialog();
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
        /// <summary>
        /// 皮肤选择
        /// </summary>
        private void 绿色皮肤ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            txtCardnums.BackColor = Color.FromArgb(2, 164, 89);
            txtYiwu.BackColor = Color.FromArgb(2, 164, 89);
            // Sets the two text box colours and the picture folder. The folder name is saved in
            // settings so the choice persists after a restart.
            LoadPictures("imageslv");
            洗衣收银软件普及版.Properties.Settings.Default.pifu = "imageslv";
            洗衣收银软件普及版.Properties.Settings.Default.Save();
        }
        /// <summary>
        /// 皮肤选择
        /// </summary>
        private void 蓝色皮肤ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            txtCardnums.BackColor = Color.CornflowerBlue;
            txtYiwu.BackColor = Color.CornflowerBlue;
            // Same steps as the green skin, using CornflowerBlue and the imageslan folder.
            LoadPictures("imageslan");
            洗衣收银软件普及版.Properties.Settings.Default.pifu = "imageslan";
            洗衣收银软件普及版.Properties.Settings.Default.Save();
        }  
        /// <summary>
        /// 卡会员的充值
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            洗衣收银软件普及版.手持机.FrmNshouchiji f = new 洗衣收银软件普及版.手持机.FrmNshouchiji();
            f.ShowDialog();
        }

        private void 卡券验证ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            洗衣收银软件普及版.店内管理.FrmCardyanzheng fm = new 洗衣收银软件普及版.店内管理.FrmCardyanzheng();
            fm.ShowDialog();
        }

        private void 支付信息设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            洗衣收银软件普及版.zhifu.Frmzhifu f = new 洗衣收银软件普及版.zhifu.Frmzhifu();
            f.ShowDialog();
        }

        private void 店内管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label8_Click(object sender, EventArgs e)
        {

        }
    }
}
