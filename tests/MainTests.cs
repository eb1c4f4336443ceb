using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Maticsoft.DBUtility;
using Xunit;
using 洗衣收银软件普及版;
using 洗衣收银软件普及版.店内管理;

namespace Tests
{
    /// <summary>The start of the main program: the login (D_denglu) and the main window (Frm_Main).</summary>
    public class MainTests : IDisposable
    {
        private D_denglu login;

        public MainTests()
        {
            Shop.Reset();
            // The notice has been agreed to once already (Frmxuzhi would wait for a click).
            DbHelperOleDb.ExecuteSql("update t_dianhua_dizhi set remark='同意须知'");
        }

        public void Dispose()
        {
            // Dispose, not Close: closing the main window ends the process (Main_FormClosing).
            if (Frm_Main.CommonMain != null) Frm_Main.CommonMain.Dispose();
            // Cleared so the next test starts with no main window; the rejected-login case asserts
            // it is null.
            Frm_Main.CommonMain = null;
            if (login != null) login.Dispose();
        }

        private void LogIn(string bianhao, string mima)
        {
            // The same login form is reused, so after a shift change it reappears over the main
            // window.
            if (login == null)
            {
                login = new D_denglu();
                login.Show();
            }
            Shop.Get<TextBox>(login, "tb_bianhao").Text = bianhao;
            Shop.Get<TextBox>(login, "tb_mima").Text = mima;
            Shop.Click(login, "btn_denglu_Click");
            Shop.Pump();
        }

        private static string[] ShownItems(string menu)
        {
            // Spaces are removed before matching, because the menu captions may contain them.
            ToolStripMenuItem top = Frm_Main.CommonMain.menuStrip1.Items.OfType<ToolStripMenuItem>().First(m => m.Text.Replace(" ", "").StartsWith(menu));
            // Available reflects each item's own setting. Visible would be false while the
            // dropdown is closed.
            return top.DropDownItems.Cast<ToolStripItem>().Where(i => i.Available).Select(i => i.Text).ToArray();
        }

        [Theory]
        [InlineData("123", true)]
        [InlineData("321", false)]
        public void LoginOpensTheMainWindowWithItsCounters(string mima, bool accepted)
        {
            // One row of 2 garments gives "当前店内衣物: 2 件".
            DbHelperOleDb.ExecuteSql("insert into t_shouyi_kaidan(yw_name,yiwujianshu,piaodanhao) values('西装',2,'P1')");
            // A message dated today for 全部 gives a count of 1.
            DbHelperOleDb.ExecuteSql("insert into t_liuyan(chakan_shijian,chakanren) values('" + DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss") + "','全部')");

            LogIn("001", mima);

            if (!accepted)
            {
                Assert.Equal(new[] { "工号或密码错误！" }, Shop.Boxes);
                Assert.Null(Frm_Main.CommonMain);
                Assert.True(login.Visible);
                return;
            }
            Frm_Main main = Frm_Main.CommonMain;
            Assert.True(main.Visible);
            Assert.False(login.Visible);
            Assert.Equal("管理员", main.label1.Text);
            Assert.Equal("当前店内衣物: 2 件", Shop.Get<Button>(main, "lin_dianneiyiwu").Text);
            Assert.Equal("员工留言数量: 1 个", Shop.Get<Button>(main, "link_liuyan_count").Text);
        }

        [Fact]
        public void MenusFollowTheClerksPermissionsAlsoAfterAShiftChange()
        {
            // 002's permission string holds only the items it should see: 顾客洗衣, 衣物送洗, 会员密码 and
            // 卡券验证.
            DbHelperOleDb.ExecuteSql("insert into t_yuangongxinxi(yuangong_xingming,yuangong_bianhao,yuangong_mima,yuangongquanxian) values('张三','002','456','顾客洗衣衣物送洗会员密码')");

            LogIn("001", "123");
            Assert.Equal(11, ShownItems("初始设置").Length);

            // 店员交班: the login shows again over the main window, and the next clerk logs in.
            Shop.Click(Frm_Main.CommonMain, "tool_dianyuanjiaoban_Click");
            Assert.True(login.Visible);
            LogIn("002", "456");

            Assert.Empty(ShownItems("初始设置"));
            Assert.Equal(new[] { "顾客洗衣", "衣物送洗" }, ShownItems("衣物管理"));
            Assert.Equal(new[] { "会员密码" }, ShownItems("顾客管理"));
            Assert.Equal(new[] { "卡券验证" }, ShownItems("店内管理"));
            Assert.Equal("002", Frm_Main.yuangong_bianhao);

            // the buttons too: 顾客取衣 (no tooltip of its own) is not among 002's permissions
            Assert.Empty(Opened(() => Shop.Get<ToolStripButton>(Frm_Main.CommonMain, "tool_gukequyi").PerformClick()));
            Assert.Contains("请查看是否有足够的权限", Shop.Boxes);
        }

        [Fact]
        public void AMenuItemWhoseFormNoFileHoldsOpensNothingAndTheMenusGoOn()
        {
            LogIn("001", "123");
            // The first item opens no form, yet the second still opens C_yiwuguadian afterwards.
            Assert.Equal(new[] { "C_yiwuguadian" }, Opened(() =>
            {
                Shop.Get<ToolStripMenuItem>(Frm_Main.CommonMain, "会员卡类设置ToolStripMenuItem").PerformClick();
                Shop.Get<ToolStripMenuItem>(Frm_Main.CommonMain, "衣物挂点设置ToolStripMenuItem").PerformClick();
            }));
        }

        /// <summary>The forms that the main window shows modally while it runs the action, each closed again.</summary>
        private static List<string> Opened(Action action)
        {
            var opened = new List<string>();
            using (var closer = new Timer { Interval = 200 })
            {
                // A modal form blocks the action until closed. The timer ticks inside its message
                // loop, records the form and closes it.
                closer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Owner == Frm_Main.CommonMain).ToList())
                    {
                        opened.Add(f.GetType().Name);
                        f.Close();
                    }
                };
                closer.Start();
                action();
            }
            return opened;
        }

        [Fact]
        public void TheDaysTakingsCountEachTicketOnceAndOnlyThatDay()
        {
            // 10:00 falls well inside today, and the day-before ticket falls inside no part of
            // today.
            DateTime today = DateTime.Today.AddHours(10);
            Ticket("P1", today, "现金付款", 30, 2);
            Ticket("P2", today, "储值卡付款", 20, 1);
            Ticket("P3", today.AddDays(-1), "现金付款", 50, 1);
            // Income dated tomorrow must not count toward today.
            DbHelperOleDb.ExecuteSql("insert into t_diannei_shouru(shouru_jine,jilu_shijian) values(40,'" + today.AddDays(1) + "')");
            Frm_Main main = new Frm_Main();
            Frm_Main.CommonMain = main;

            // Load_XiaoFei is private and is invoked for a single day.
            var bill = (Maticsoft.Model.t_Dianbill)typeof(Frm_Main).GetMethod("Load_XiaoFei", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(main, new object[] { today });

            // 30 + 20 = 50. P1's two rows each carry 30 but count once, and P3 belongs to
            // yesterday.
            Assert.Equal(50, bill.yingyee);
            Assert.Equal(30, bill.xianjin_zonge);
            Assert.Equal(20, bill.chuzhika);
        }

        /// <summary>A ticket of some garments, each row carrying the ticket's amount, and its payment record.</summary>
        private static void Ticket(string piaodanhao, DateTime when, string fukuan, double jine, int garments)
        {
            string t = when.ToString("yyyy-MM-dd HH:mm:ss");
            for (int i = 0; i < garments; i++)
                DbHelperOleDb.ExecuteSql(string.Format("insert into t_quzou_yiwu(piaodanhao,yiwujianshu,xiaofei_jine,XianJinMoney,fukuan_fangshi,shouyi_shijian) values('{0}',1,{1},{2},'{3}','{4}')",
                    piaodanhao, jine, fukuan == "现金付款" ? jine : 0, fukuan, t));
            DbHelperOleDb.ExecuteSql(string.Format("insert into t_xiaofei_jilu(piaodanhao,yiwujianshu,heji_jine,xiaofei_jine,xiaofei_shijian,fukuan_fangshi) values('{0}',{1},{2},{2},'{3}','{4}')",
                piaodanhao, garments, jine, t, fukuan));
        }
    }
}
