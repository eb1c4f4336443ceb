using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Maticsoft.DBUtility;
using Xunit;
using 洗衣收银软件普及版;
using 洗衣收银软件普及版.短信;

namespace Tests
{
    /// <summary>
    /// The SMS centre (短信.NDuanXinFaSong): the gateway setting, a send to every member through the
    /// gateway (the services stand-in) and through a GSM modem (stubs/modem over socat), refusals.
    /// </summary>
    [Collection("services")]
    public class SmsTests
    {
        private const string Text = "节日快乐，欢迎光临本店。";
        private readonly Services services;

        public SmsTests(Services services)
        {
            this.services = services;
            // The server is shared, so each test reseeds one gateway account with balance 100 and
            // an empty sent list.
            services.Post("/_seed", "{\"sms_accounts\":[{\"uid\":\"u1\",\"user\":\"shop\",\"pwd\":\"pw\",\"balance\":100}],\"sms_sent\":[]}");
            Shop.Reset();
            Frm_Main.yuangong_name = "测试员";
            DbHelperOleDb.ExecuteSql("insert into t_huiyuan_faka(huiyuan_kahao,huiyuan_xingming,huiyuan_shouji) values('K001','张三','13800000001')");
            DbHelperOleDb.ExecuteSql("insert into t_huiyuan_faka(huiyuan_kahao,huiyuan_xingming,huiyuan_shouji) values('K002','李四','13800000002')");
        }

        private static NDuanXinFaSong Open()
        {
            var form = new NDuanXinFaSong();
            form.Show();
            Shop.Pump();
            return form;
        }

        private static void SetGateway(NDuanXinFaSong form)
        {
            // radioButton1 selects the gateway, and button5 saves its account.
            Shop.Get<RadioButton>(form, "radioButton1").Checked = true;
            Shop.Get<TextBox>(form, "txtUID").Text = "u1";
            Shop.Get<TextBox>(form, "txtZhangHao").Text = "shop";
            Shop.Get<TextBox>(form, "txtPwd").Text = "pw";
            Shop.Click(form, "button5_Click");
        }

        /// <summary>Writes the message, adds every member (unless told not to), sends.</summary>
        private static void Send(NDuanXinFaSong form, string text, bool members = true)
        {
            // Tab 1 is the send tab. With members false, no numbers are added and the send must be
            // refused.
            Shop.Get<TabControl>(form, "tabControl1").SelectedIndex = 1;
            Shop.Get<RichTextBox>(form, "rtxtSentNote").Text = text;
            Shop.Get<RadioButton>(form, "rdbAllVip").Checked = true;
            if (members) Shop.Click(form, "btnTelAdd_Click_1");
            Shop.Click(form, "btnSend_Click_1");
            Shop.Pump();
        }

        /// <summary>Today's history as the history tab shows it.</summary>
        private static DataTable History(NDuanXinFaSong form)
        {
            Shop.Get<TabControl>(form, "tabControl1").SelectedIndex = 2;
            Shop.Pump();
            return Shop.Get<DataGridView>(form, "dgvNoteSend").DataSource as DataTable;
        }

        [Fact]
        public void GatewaySettingIsShownOnNextOpen()
        {
            using (var form = Open())
            {
                SetGateway(form);
                // The 100 comes from the seeded balance.
                Assert.Equal("剩余条数：100条！", Shop.Get<Label>(form, "keyongtiaoshu").Text);
            }
            // A fresh screen shows the saved gateway, so the setting outlived the first screen.
            using (var form = Open())
            {
                Assert.True(Shop.Get<RadioButton>(form, "radioButton1").Checked);
                Assert.Equal(new[] { "u1", "shop", "pw" }, new[] { "txtUID", "txtZhangHao", "txtPwd" }.Select(n => Shop.Get<TextBox>(form, n).Text));
            }
        }

        [Fact]
        public void SendToMembersThroughGateway()
        {
            using (var form = Open())
            {
                SetGateway(form);
                Send(form, Text);
                Assert.Contains("发送成功！", Shop.Boxes);
                string state = services.Get("/_state");
                Assert.Contains("\"mobile\": \"13800000001\", \"msg\": \"" + Text + "\"", state);
                Assert.Contains("\"mobile\": \"13800000002\", \"msg\": \"" + Text + "\"", state);
                DataRow row = History(form).Rows.Cast<DataRow>().Single();
                // One history row for the whole send, with both numbers comma-joined.
                Assert.Equal(new object[] { "13800000001,13800000002", "成功", Text }, new[] { row["AccepterPhone"], row["SendState"], row["NoteContent"] });
            }
        }

        [Theory]
        [InlineData("", true, "请输入短信内容！")]
        [InlineData(Text, false, "没有要发送短信的客户号码信息！")]
        public void SendRefused(string text, bool members, string message)
        {
            using (var form = Open())
            {
                SetGateway(form);
                Send(form, text, members);
                Assert.Equal(new[] { message }, Shop.Boxes);
                // A refused send reaches nothing at the gateway.
                Assert.Contains("\"sms_sent\": []", services.Get("/_state"));
                Assert.Null(History(form));
            }
        }

        [Fact]
        public void BirthdayRangeAcrossTwoMonthsFindsItsMembers()
        {
            // Only month and day count. The range 03-20 to 04-10 spans two months: 03-25 falls
            // inside, 04-15 does not, and the years 1990 and 1985 are ignored.
            DbHelperOleDb.ExecuteSql("update t_huiyuan_faka set shengri='1990-03-25' where huiyuan_kahao='K001'");
            DbHelperOleDb.ExecuteSql("update t_huiyuan_faka set shengri='1985-04-15' where huiyuan_kahao='K002'");
            using (var form = Open())
            {
                Shop.Get<TabControl>(form, "tabControl1").SelectedIndex = 1;
                Shop.Get<RadioButton>(form, "rdbVipBirth").Checked = true;
                Shop.Get<DateTimePicker>(form, "dtpVipStart").Value = new DateTime(2026, 3, 20);
                Shop.Get<DateTimePicker>(form, "dtpVipEnd").Value = new DateTime(2026, 4, 10);
                Shop.Click(form, "btnTelAdd_Click_1");
                Assert.Equal(new[] { "13800000001" }, Shop.Get<DataGridView>(form, "dgvVipTelList").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["VipMobile"].Value.ToString()));
            }
        }

        /// <summary>Needs socat, and Mono run with LD_PRELOAD=stubs/modem/libptyfix.so (tests/run.sh does both).</summary>
        [Fact]
        public void SendToMembersThroughModem()
        {
            // A unique port path per run, so an old modem process cannot answer.
            string port = Path.Combine(Path.GetTempPath(), "ttyGSM" + Guid.NewGuid().ToString("N"));
            string log = port + ".log";
            var modem = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Services.Root, "stubs", "modem", "modem.py") + "\" --port " + port + " --log " + log)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            try
            {
                // Waits for the modem script's first line before connecting.
                Assert.StartsWith("modem ready", modem.StandardError.ReadLine());
                using (var form = Open())
                {
                    Shop.Get<RadioButton>(form, "radioButton2").Checked = true;
                    Shop.Get<ComboBox>(form, "cmbChuanKou").Text = port;
                    Shop.Get<TextBox>(form, "txtBoTeLv").Text = "9600";
                    Shop.Click(form, "btnConnction_Click");
                    Assert.Equal("连接成功！", Shop.Get<Label>(form, "lblLianJieState").Text);
                    Send(form, Text);
                    NDuanXinFaSong.duanxinModal.DisShiFang();
                    Assert.Equal(new[] { "短信发送完毕！" }, Shop.Boxes);
                    // The modem sees one message per member, in order, with reference numbers 1
                    // and 2.
                    Assert.Equal(new[] { "{\"to\": \"13800000001\", \"text\": \"" + Text + "\", \"ref\": 1}", "{\"to\": \"13800000002\", \"text\": \"" + Text + "\", \"ref\": 2}" }, File.ReadAllLines(log));
                    var rows = History(form).Rows.Cast<DataRow>().OrderBy(r => r["AccepterPhone"]).Select(r => r["Accepter"] + " " + r["AccepterPhone"] + " " + r["SendState"]);
                    Assert.Equal(new[] { "张三 13800000001 成功", "李四 13800000002 成功" }, rows);
                }
            }
            finally
            {
                // The kill command sends the default SIGTERM so the script can end itself. Then it
                // waits up to 5 seconds before the log is removed.
                Process.Start("kill", modem.Id.ToString()).WaitForExit();
                modem.WaitForExit(5000);
                File.Delete(log);
            }
        }
    }
}
