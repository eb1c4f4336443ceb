// Send to wash (衣物管理.Y_yiwusongxi) and the day-end closing (店内管理.FrmJieZhangFuWu), driven
// through the forms' own handlers on rows the tests put in the shop database.
using System;
using System.Data;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using Maticsoft.DBUtility;
using Xunit;

namespace Tests
{
    public class WashTests
    {
        private static void Garment(string piao, string tiao, string name)
        {
            foreach (string table in new[] { "t_shouyi_kaidan", "t_quzou_yiwu" })
                DbHelperOleDb.ExecuteSql("insert into " + table + "(piaodanhao,tiaomahao,yw_name,yw_dalei,yiwujianshu,shifou_songxi,shouyi_shijian) values('"
                    + piao + "','" + tiao + "','" + name + "','上衣',1,-1,'" + DateTime.Now + "')");
        }

        private static string Value(string sql)
        {
            return Convert.ToString(DbHelperOleDb.GetSingle(sql));
        }

        /// <summary>Two hooks free, two garments of one ticket taken in, the send screen open; its
        /// send list goes to a file standing in for the USB receipt printer, given to <paramref name="test"/>.</summary>
        private static void Send(Action<洗衣收银软件普及版.衣物管理.Y_yiwusongxi, string> test)
        {
            // Every run starts from a reset database with exactly hooks A-1 and A-2 free, so the
            // hook the test expects is known.
            Shop.Reset();
            foreach (int hook in new[] { 1, 2 })
                DbHelperOleDb.ExecuteSql("insert into t_yiwuguadian(quyu,yijiahao,shifou_zhanyong) values('A'," + hook + ",'未占用')");
            Garment("000001", "100001", "衬衫");
            Garment("000001", "100002", "西裤");
            string printer = Path.GetTempFileName();
            // The send list is printed to the path in USB0, so pointing it at a temp file lets the
            // test read what was printed.
            Environment.SetEnvironmentVariable("USB0", printer);
            var form = new 洗衣收银软件普及版.衣物管理.Y_yiwusongxi();
            try
            {
                form.Show();
                // Lets the load handlers fill lv_songxi before the test looks at it.
                Shop.Pump();
                Shop.Get<CheckBox>(form, "ckb_dayin").Checked = true;
                test(form, printer);
            }
            finally
            {
                form.Dispose();
                // Cleared before the file is deleted so no later test prints into a path that no
                // longer exists.
                Environment.SetEnvironmentVariable("USB0", null);
                File.Delete(printer);
            }
        }

        [Fact]
        public void SendingOneGarmentTakesAHookAndDropsItFromTheList()
        {
            Send((form, printer) =>
            {
                ListView list = Shop.Get<ListView>(form, "lv_songxi");
                Assert.Equal(2, list.Items.Count);
                // Only 100001 stays checked, so exactly one garment is sent.
                list.Items[1].Checked = false;
                Shop.Click(form, "bt_songxi_Click");
                Shop.Pump();
                Assert.Equal("100002", Assert.Single(list.Items.Cast<ListViewItem>()).SubItems[2].Text);
                // The sent garment gets the first free hook (area A, hook 1) in both tables, and
                // hook 2 stays free.
                Assert.Equal(new[] { "A", "1", "占用", "未占用" }, new[] { Value("select quyu from t_shouyi_kaidan where tiaomahao='100001'"),
                    Value("select quyu_yijiahao from t_quzou_yiwu where tiaomahao='100001'"),
                    Value("select shifou_zhanyong from t_yiwuguadian where yijiahao=1"), Value("select shifou_zhanyong from t_yiwuguadian where yijiahao=2") });
                string printed = File.ReadAllText(printer);
                Assert.Contains("100001  ", printed);
                Assert.DoesNotContain("100002", printed);
                // The send must finish without showing any message box.
                Assert.Empty(Shop.Boxes);
            });
        }

        [Fact]
        public void SendingWithNothingCheckedSendsAndPrintsNothing()
        {
            Send((form, printer) =>
            {
                // The test relies on this leaving no row checked.
                Shop.Get<CheckBox>(form, "ckb_checked").Checked = false;
                Shop.Click(form, "bt_songxi_Click");
                Shop.Pump();
                Assert.Equal(2, Shop.Get<ListView>(form, "lv_songxi").Items.Count);
                // Both counts are joined so one assertion covers the garments and the hooks.
                Assert.Equal("0|0", Value("select count(*) from t_shouyi_kaidan where songxi_id is not null") + "|" + Value("select count(*) from t_yiwuguadian where shifou_zhanyong='占用'"));
                // GetTempFileName creates an empty file, so zero length means nothing was printed.
                Assert.Equal(0, new FileInfo(printer).Length);
                Assert.True(Shop.Get<Button>(form, "bt_songxi").Enabled);
            });
        }

        private static void Sale(string piao, double jine, string fangshi, DateTime when)
        {
            DbHelperOleDb.ExecuteSql("insert into t_xiaofei_jilu(piaodanhao,yiwujianshu,heji_jine,xiaofei_jine,xiaofei_shijian,fukuan_fangshi) values('"
                + piao + "',1," + jine + "," + jine + ",'" + when + "','" + fangshi + "')");
            // XianJinMoney is filled only for cash sales; card sales carry 0.
            DbHelperOleDb.ExecuteSql("insert into t_quzou_yiwu(piaodanhao,tiaomahao,yiwujianshu,heji_jine,xiaofei_jine,XianJinMoney,fukuan_fangshi) values('"
                + piao + "','" + piao + "',1," + jine + "," + jine + "," + (fangshi == "现金付款" ? jine : 0) + ",'" + fangshi + "')");
        }

        [Fact]
        public void DayEndClosingTotalsTheSalesSinceTheLastClosing()
        {
            Shop.Reset();
            DateTime yesterday = DateTime.Now.AddDays(-1);
            // This sale is older than the last closing, so the new closing must leave out its 99.
            Sale("000001", 99, "现金付款", yesterday.AddHours(-1));
            DbHelperOleDb.ExecuteSql("insert into t_jiezhangdan(jiezhang_id,jiezhang_shijian) values('before','" + yesterday + "')");
            Sale("000002", 30, "现金付款", DateTime.Now.AddMinutes(-5));
            Sale("000003", 20, "储值卡付款", DateTime.Now.AddMinutes(-4));
            var closing = new 洗衣收银软件普及版.店内管理.FrmJieZhangFuWu();
            closing.Hide();
            closing.Show();
            Shop.Pump();
            // Showing the form writes the closing and closes it without any input.
            Assert.True(closing.IsDisposed);
            DataRow row = DbHelperOleDb.Query("select * from t_jiezhangdan where id=(select max(id) from t_jiezhangdan)").Tables[0].Rows[0];
            // Compared as strings because the time was stored from its string form, which drops
            // the milliseconds.
            Assert.Equal(yesterday.ToString(), Convert.ToDateTime(row["jiezhang_scshijian"]).ToString());
            // Only 000002 (30 cash) and 000003 (20 card) count, so 30 + 20 = 50 taken in, 30 of it
            // cash and 20 by card.
            Assert.Equal(new double[] { 50, 30, 20, 20, 50, 30 }, new[] { "shouyi", "shouyi_xianjin", "shouyi_chuzhika", "chuzhika", "yingyee", "xianjin_zonge" }
                .Select(c => Convert.ToDouble(row[c])).ToArray());
        }
    }
}
