// The handheld terminal link (手持机.FrmShouChiJiCom) driven through its own buttons, with
// stubs/handheld/handheld.py playing the terminal over a socat pair of pseudo-terminals.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Maticsoft.DBUtility;
using Xunit;

namespace Tests
{
    public class HandheldLinkTests
    {
        /// <summary>socat's pair (the program's end is Port) and handheld.py on the other end.</summary>
        private sealed class Terminal : IDisposable
        {
            /// <summary>
            /// A fresh directory per terminal keeps the link names of successive terminals apart,
            /// and Dispose removes it with everything in it.
            /// </summary>
            private readonly string dir = Path.Combine(Path.GetTempPath(), "hh" + Guid.NewGuid().ToString("N"));
            private readonly Process socat, handheld;
            private readonly StringBuilder output = new StringBuilder();
            public string Port { get { return Path.Combine(dir, "pc"); } }

            public Terminal(params string[] records)
            {
                Directory.CreateDirectory(dir);
                // socat links two raw pseudo-terminals with echo off, so bytes pass unchanged and
                // nothing is echoed back. "pc" is the program's end and "hh" is the terminal's.
                socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + Path.Combine(dir, "hh")) { UseShellExecute = false });
                // socat creates the links asynchronously, so this waits up to 50 × 100 ms = 5 s
                // for both. If they never appear, the loop simply ends.
                for (int i = 0; i < 50 && !(File.Exists(Port) && File.Exists(Path.Combine(dir, "hh"))); i++) Thread.Sleep(100);
                var start = new ProcessStartInfo("python3", "\"" + Path.Combine(Services.Root, "stubs", "handheld", "handheld.py") + "\" \"" + Path.Combine(dir, "hh") + "\" " + string.Join(" ", records) + " --quiet 3")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    StandardOutputEncoding = Encoding.UTF8,
                };
                // Python then writes the garment names as UTF-8, matching StandardOutputEncoding.
                start.EnvironmentVariables["PYTHONIOENCODING"] = "utf-8";
                handheld = Process.Start(start);
                // The handler runs on another thread, hence the lock. The last event carries null
                // Data and adds an empty line, which callers drop with RemoveEmptyEntries.
                handheld.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
                handheld.BeginOutputReadLine();
                // A short pause lets handheld.py open its end before the form opens the other.
                Thread.Sleep(300);
            }

            /// <summary>What the terminal printed, once it has stopped (it stops after 3 quiet seconds).</summary>
            public string Output()
            {
                // The bounded wait gives up after 20 s. The parameterless wait that follows also
                // waits until the redirected output has been fully delivered.
                handheld.WaitForExit(20000);
                handheld.WaitForExit();
                lock (output) return output.ToString();
            }

            public void Dispose()
            {
                // Either process may already have exited; any still running is killed so the
                // directory can be deleted.
                foreach (Process p in new[] { handheld, socat })
                    if (!p.HasExited) p.Kill();
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// Pumping after Show lets the form's load run before the port is set. A port that opens
        /// turns btnOK's caption to 关闭; one that fails leaves it at 打开.
        /// </summary>
        private static 洗衣收银软件普及版.手持机.FrmShouChiJiCom Open(string port)
        {
            var form = new 洗衣收银软件普及版.手持机.FrmShouChiJiCom();
            form.Show();
            Shop.Pump();
            Shop.Get<ComboBox>(form, "cmbPorts").Text = port;
            Shop.Click(form, "btnOK_Click");
            return form;
        }

        private static string Value(string sql)
        {
            return Convert.ToString(DbHelperOleDb.GetSingle(sql));
        }

        [Fact]
        public void GarmentListReachesTheTerminal()
        {
            Shop.Reset();
            DbHelperOleDb.ExecuteSql("insert into t_yiwuxinxi(yw_dalei,yw_name,yw_jiage) values('上衣','衬衫','15')");
            DbHelperOleDb.ExecuteSql("insert into t_yiwuxinxi(yw_dalei,yw_name,yw_jiage) values('裤子','西裤','20')");
            using (var terminal = new Terminal())
            {
                var form = Open(terminal.Port);
                Assert.Equal("关闭", Shop.Get<Button>(form, "btnOK").Text);
                Shop.Click(form, "btnYiwu_Click");
                Shop.Click(form, "button2_Click");
                Shop.Pump();
                form.Close();
                // One line per garment in insertion order, numbered from 1, then OKOVER.
                Assert.Equal(new[] { "<- ywmc<1 | 衬衫 | 15", "<- ywmc<2 | 西裤 | 20", "<- OKOVER" },
                    terminal.Output().Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
            }
        }

        [Fact]
        public void IntakeRecordsFromTheTerminalAreSaved()
        {
            Shop.Reset();
            DbHelperOleDb.ExecuteSql("insert into t_yiwuxinxi(yw_dalei,yw_name,yw_jiage) values('上衣','衬衫','15')");
            DbHelperOleDb.ExecuteSql("insert into t_fuwuxiangmu(fuwu_dalei,fuwu_name) values('洗','干洗')");
            DbHelperOleDb.ExecuteSql("insert into t_yiwushuxing(yanse) values('红色')");
            DbHelperOleDb.ExecuteSql("insert into t_huiyuan_faka(huiyuan_id,huiyuan_kahao,huiyuan_shouji,ka_yue) values(7,'VIP001','13800000000',100)");
            // Two records at 15 each sum to 30 in t_xiaofei_jilu. The card ends at the 85 the
            // terminal sends, not at the seeded 100 minus 15.
            using (var terminal = new Terminal("ywpd<1#VIP001#13800000000#85#1-1+2#15", "ywpd<2##13900000000#0#1-1#15"))
            {
                var form = Open(terminal.Port);
                Shop.Click(form, "button2_Click");
                Button save = Shop.Get<Button>(form, "button1");
                // The save button is enabled once the records have arrived. This polls for up to
                // 50 pumps.
                for (int i = 0; i < 50 && !save.Enabled; i++) Shop.Pump();
                Assert.Equal(2, Shop.Get<DataGridView>(form, "dgvShouYi").Rows.Count);
                Shop.Click(form, "button1_Click");
                form.Close();
            }
            Assert.Equal(new[] { "上传成功！" }, Shop.Boxes);
            // ticket 1 on the member card (balance as the terminal reports it), ticket 2 a walk-in made a member by phone
            Assert.Equal(new[] { "2", "2", "红色", "30", "85", "13900000000" }, new[] {
                Value("select count(*) from t_shouyi_kaidan where shifou_songxi=-1 and yw_name='衬衫' and yw_fuwu='干洗'"),
                Value("select count(*) from t_quzou_yiwu where yw_name='衬衫'"),
                Value("select yw_yanse from t_shouyi_kaidan where piaodanhao='000001' and huiyuan_id=7 and fukuan_fangshi='储值卡付款'"),
                Value("select sum(xiaofei_jine) from t_xiaofei_jilu"),
                Value("select ka_yue from t_huiyuan_faka where huiyuan_kahao='VIP001'"),
                Value("select huiyuan_shouji from t_huiyuan_faka where huiyuan_id=(select huiyuan_id from t_shouyi_kaidan where piaodanhao='000002')") });
        }

        [Fact]
        public void ASecondBatchSavesOnlyItsOwnRecords()
        {
            Shop.Reset();
            DbHelperOleDb.ExecuteSql("insert into t_yiwuxinxi(yw_dalei,yw_name,yw_jiage) values('上衣','衬衫','15')");
            DbHelperOleDb.ExecuteSql("insert into t_fuwuxiangmu(fuwu_dalei,fuwu_name) values('洗','干洗')");
            DbHelperOleDb.ExecuteSql("insert into t_yiwushuxing(yanse) values('红色')");
            洗衣收银软件普及版.手持机.FrmShouChiJiCom form = null;
            foreach (string record in new[] { "ywpd<1##13900000000#0#1-1#15", "ywpd<2##13900000001#0#1-1#15" })
                using (var terminal = new Terminal(record))
                {
                    // Each terminal is a new pseudo-terminal. For the second batch the first click
                    // closes the old port and the second opens the new one. The final count of 2
                    // shows the first record was not saved again.
                    if (form == null) form = Open(terminal.Port);
                    else
                    {
                        Shop.Click(form, "btnOK_Click");
                        Shop.Get<ComboBox>(form, "cmbPorts").Text = terminal.Port;
                        Shop.Click(form, "btnOK_Click");
                    }
                    Shop.Click(form, "button2_Click");
                    DataGridView received = Shop.Get<DataGridView>(form, "dgvShouYi");
                    // Poll until the batch has arrived before saving.
                    for (int i = 0; i < 50 && received.Rows.Count == 0; i++) Shop.Pump();
                    Shop.Click(form, "button1_Click");
                }
            form.Close();
            Assert.Equal("2", Value("select count(*) from t_shouyi_kaidan"));
        }

        [Fact]
        public void APortThatIsNotThereIsReported()
        {
            Shop.Reset();
            // A missing device leaves the caption at 打开 and shows exactly one message box.
            var form = Open("/dev/ttyNOTHERE");
            Assert.Equal("打开", Shop.Get<Button>(form, "btnOK").Text);
            Assert.Single(Shop.Boxes);
            form.Close();
        }
    }
}
