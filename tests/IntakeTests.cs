using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Maticsoft.DBUtility;
using Xunit;
using 洗衣收银软件普及版;
using 洗衣收银软件普及版.衣物管理;

namespace Tests
{
    /// <summary>
    /// Garment intake and checkout (衣物管理.Y_gukexiyi) through the form's own handlers, on a database
    /// made from the schema: garments, hooks, attributes and a member seeded by SQL, the customer's
    /// dialogs answered (walk-in registration, the card password keypad; message boxes by Shop).
    /// </summary>
    public class IntakeTests : IDisposable
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        private static readonly string Here = AppDomain.CurrentDomain.BaseDirectory;
        private static readonly string PrintSetting = Path.Combine(Application.StartupPath, "SetHardware.ini");

        private readonly Timer dialogs = new Timer { Interval = 100 };
        private readonly Timer keypad = new Timer { Interval = 100 };
        private readonly HashSet<Form> keyed = new HashSet<Form>();
        private readonly string[] before = { Frm_Main.yuangong_bianhao, Frm_Main.yuangong_name, Frm_Main.quanxian, Comment.DayinSet };
        private string pin = "123";
        private Y_gukexiyi form;

        public IntakeTests()
        {
            Shop.Reset();
            foreach (string sql in new[] {
                "insert into t_yiwuxinxi(yw_dalei,yw_name,yw_jiage,quyu) values('上衣','西装','20','A')",
                "insert into t_yiwuxinxi(yw_dalei,yw_name,yw_jiage,quyu) values('上衣','衬衫','10','A')",
                "insert into t_yiwuguadian(quyu,yijiahao,shifou_zhanyong) values('A',1,'未占用')",
                "insert into t_yiwuguadian(quyu,yijiahao,shifou_zhanyong) values('A',2,'未占用')",
                "insert into t_yiwuguadian(quyu,yijiahao,shifou_zhanyong) values('A',3,'未占用')",
                "insert into t_fuwuxiangmu(fuwu_name) values('干洗')",
                "insert into t_yiwushuxing(yanse,pinpai,zhuangtai) values('黑色','雅戈尔','掉扣')",
                "insert into t_huiyuan_faka(huiyuan_id,huiyuan_xingming,huiyuan_shouji,huiyuan_kahao,ka_name,ka_yue,faka_leixing,huiyuan_mima,jiezhi_shijian) values(1,'李四','13900000000','8001','储值卡',100,'磁条卡','123','无')" })
            {
                DbHelperOleDb.ExecuteSql(sql);
            }
            // The print setting: PrintMode 1 prints through the report templates, not the driverless POS printer.
            File.WriteAllText(PrintSetting, "[Print]\nPrintMode=1\n");
            File.Delete(Path.Combine(Here, "FastReportPrint.txt"));
            File.Delete(Path.Combine(Here, "CrystalPrint.txt"));
            // What the login and the main window set before the intake screen opens.
            Frm_Main.yuangong_bianhao = "001";
            Frm_Main.yuangong_name = "管理员";
            Frm_Main.quanxian = "顾客洗衣";
            Comment.DayinSet = "";

            dialogs.Tick += delegate
            {
                foreach (Form o in Application.OpenForms.OfType<洗衣收银软件普及版.顾客管理.FrmSanKeInfo>().ToList()) Call(o, "btnOK_Click", null);
            };
            keypad.Tick += delegate
            {
                foreach (Y_mima o in Application.OpenForms.OfType<Y_mima>().Where(m => m.Visible).ToList())
                {
                    if (!keyed.Add(o)) { Call(o, "bt_esc_Click", null); continue; }
                    foreach (char c in pin) Call(o, "btn" + c + "_Click", null);
                    Shop.Pump();
                    Call(o, "bt_ok_Click", null);
                }
            };
            dialogs.Start();
            keypad.Start();
        }

        public void Dispose()
        {
            dialogs.Dispose();
            keypad.Dispose();
            if (form != null && !form.IsDisposed) form.Close();
            File.Delete(PrintSetting);
            Frm_Main.yuangong_bianhao = before[0];
            Frm_Main.yuangong_name = before[1];
            Frm_Main.quanxian = before[2];
            Comment.DayinSet = before[3];
        }

        private static void Call(object target, string method, object sender, EventArgs e = null)
        {
            target.GetType().GetMethod(method, Any).Invoke(target, new object[] { sender, e ?? EventArgs.Empty });
        }

        private T Get<T>(string field)
        {
            return Shop.Get<T>(form, field);
        }

        private Button Pick(string panel, string text)
        {
            return Get<Control>(panel).Controls.OfType<Button>().First(b => b.Text == text);
        }

        /// <summary>Opens the intake screen and picks each garment with its service, colour, brand and fault.</summary>
        private void Intake(params string[] garments)
        {
            form = new Y_gukexiyi();
            form.Show();
            Shop.Pump();
            foreach (string g in garments)
            {
                Call(form, "btn_Click", Pick("tableLayoutPanel1", g));
                Call(form, "btnShuXing_Click", Pick("tableShuXing", "干洗"));
                Call(form, "bt_YiWuShuXing_Click", Get<Button>("bt_yanse"));
                Call(form, "btnShuXing_Click", Pick("tableShuXing", "黑色"));
                Call(form, "btnShuXing_Click", Pick("tableShuXing", "雅戈尔"));
                Call(form, "btnShuXing_Click", Pick("tableShuXing", "掉扣"));
            }
            Shop.Pump();
        }

        private static DataTable Rows(string sql)
        {
            return DbHelperOleDb.Query(sql).Tables[0];
        }

        private static string Printed(string file)
        {
            string path = Path.Combine(Here, file);
            return File.Exists(path) ? File.ReadAllText(path) : "";
        }

        [Theory]
        [InlineData(false, "", "FastReportPrint.txt", "现金付款", 30, "Levi's")]
        [InlineData(true, "", "FastReportPrint.txt", "现金未付款", 0, "雅戈尔")]
        [InlineData(false, "针打", "CrystalPrint.txt", "现金付款", 30, "雅戈尔")]
        public void WalkInCustomerPaysCashOrLater(bool later, string printSetting, string printFile, string payment, decimal paid, string brand)
        {
            Comment.DayinSet = printSetting;
            Intake("西装", "衬衫");
            Get<DataGridView>("dgv_shouyilist").Rows[0].Cells[7].Value = brand;     // the first garment's brand, typed
            Assert.Equal("30", Get<Label>("lab_sum").Text);
            Get<ComboBox>("tb_name").Text = "张三";
            Get<ComboBox>("tb_tel").Text = "13800000000";
            if (later)
            {
                Get<CheckBox>("ckb_houfu").Checked = true;
                Call(form, "ckb_houfu_Click", null);
            }

            Call(form, "bt_jiezhang_Click", null);
            Shop.Pump();

            DataTable kaidan = Rows("select k.*, f.huiyuan_xingming from t_shouyi_kaidan k inner join t_huiyuan_faka f on f.huiyuan_id = k.huiyuan_id order by k.tiaomahao");
            Assert.Equal(new[] { "西装|20|干洗|黑色|" + brand + "|掉扣|A-1", "衬衫|10|干洗|黑色|雅戈尔|掉扣|A-2" },
                kaidan.Rows.Cast<DataRow>().Select(r => string.Join("|", r["yw_name"], r["yw_jiage"], r["yw_fuwu"], r["yw_yanse"], r["yw_pinpai"], r["yw_zhuangtai"], r["quyu"] + "-" + r["quyu_yijiahao"])));
            Assert.All(kaidan.Rows.Cast<DataRow>(), r =>
            {
                Assert.Equal("张三", r["huiyuan_xingming"]);
                Assert.Equal("000001", r["piaodanhao"]);
                Assert.Equal(payment, r["fukuan_fangshi"]);
                Assert.Equal(paid, Convert.ToDecimal(r["xiaofei_jine"]));
            });
            DataRow jilu = Rows("select * from t_xiaofei_jilu").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "000001", "30", payment }, new[] { jilu["piaodanhao"], jilu["heji_jine"].ToString(), jilu["fukuan_fangshi"] });
            Assert.Equal(2, Rows("select * from t_yiwuguadian where shifou_zhanyong='占用'").Rows.Count);
            Assert.Equal("2", DbHelperOleDb.GetSingle("select piaodan_chushizhi from t_piaodanhao").ToString());
            Assert.Contains("结账成功", Shop.Boxes);
            string ticket = Printed(printFile);
            Assert.Contains("PiaoDanHao=000001", ticket.Replace("MyProperty20", "PiaoDanHao"));
            Assert.Contains("西装", ticket);
            Assert.Contains("张三", ticket);
            Assert.True(form.IsDisposed);
        }

        [Theory]
        [InlineData("123", 100, "顾客洗衣", 70, "")]
        [InlineData("999", 100, "顾客洗衣", 100, "密码错误!")]
        [InlineData("123", 10, null, 10, "卡内余额不足，请用现金结账！")]
        [InlineData("123", 100.5, "顾客洗衣", 70.5, "")]
        public void MemberPaysFromStoredValueCard(string typed, double balance, string rights, double balanceAfter, string refusal)
        {
            pin = typed;
            Frm_Main.quanxian = rights;
            DbHelperOleDb.ExecuteSql("update t_huiyuan_faka set ka_yue=" + balance + " where huiyuan_kahao='8001'");
            Intake("西装", "衬衫");
            Get<TabControl>("tab_jiezhang").SelectedTab = Get<TabPage>("tabpag_cika");
            Get<TextBox>("tb_kahao").Text = "8001";
            Call(form, "tb_kahao_KeyUp", null, new KeyEventArgs(Keys.Enter));
            Assert.Equal(balance.ToString(), Get<Label>("labck_kaneiyue").Text);
            Assert.Equal(30m, Get<NumericUpDown>("numck_shishoujine").Value);

            Call(form, "btck_jiezhang_Click", null);
            Shop.Pump();

            Assert.Equal(balanceAfter, Convert.ToDouble(DbHelperOleDb.GetSingle("select ka_yue from t_huiyuan_faka where huiyuan_kahao='8001'")));
            if (refusal != "")
            {
                Assert.Contains(refusal, Shop.Boxes);
                Assert.Empty(Rows("select * from t_shouyi_kaidan").Rows);
                Assert.False(form.IsDisposed);
                return;
            }
            DataTable kaidan = Rows("select * from t_shouyi_kaidan");
            Assert.Equal(2, kaidan.Rows.Count);
            Assert.All(kaidan.Rows.Cast<DataRow>(), r => Assert.Equal("储值卡付款", r["fukuan_fangshi"]));
            Assert.Equal("1", Rows("select huiyuan_id from t_xiaofei_jilu where fukuan_fangshi='储值卡付款'").Rows.Cast<DataRow>().Single()[0].ToString());
            Assert.Equal("1", DbHelperOleDb.GetSingle("select xiaofei_cishu from t_huiyuan_faka where huiyuan_kahao='8001'").ToString());
            Assert.Contains("HuiYuanKaHao=8001\tGuKeXuZhu=\tXianJin=0\tYinLian=0\tQuan=0\tKaNeiMoney=" + balanceAfter, Printed("FastReportPrint.txt"));
            Assert.True(form.IsDisposed);
        }

        /// <summary>The price setting (FrmSetServerJiaGe, opened from the intake's 设置): a service's rate
        /// is saved, and choosing that service prices the garment at that share of its list price.</summary>
        [Fact]
        public void ServiceRateSavedPricesTheGarment()
        {
            var settings = (ApplicationSettingsBase)typeof(Frm_Main).Assembly.GetType("洗衣收银软件普及版.Properties.Settings").GetProperty("Default").GetValue(null);
            object rate = settings["水洗"], urgent = settings["加急"];
            try
            {
                using (var set = new WFAxiyipujibanshouchiji.FrmSetServerJiaGe())
                {
                    set.Show();
                    Shop.Pump();
                    DataGridView grid = Shop.Get<DataGridView>(set, "dataGridView1");
                    grid.ClearSelection();
                    grid.Rows[1].Selected = true;
                    Shop.Get<NumericUpDown>(set, "numericUpDown1").Value = 80;
                    Shop.Click(set, "btnOK_Click");
                    Shop.Pump();
                    Assert.Equal("水洗 80", grid.Rows[1].Cells[1].Value + " " + grid.Rows[1].Cells[2].Value);
                    // 加急 has no row in the grid: its button picks it.
                    Shop.Get<Button>(set, "btnjiaji").PerformClick();
                    Shop.Get<NumericUpDown>(set, "numericUpDown1").Value = 150;
                    Shop.Click(set, "btnOK_Click");
                    Assert.Equal("150 80", settings["加急"] + " " + settings["水洗"]);
                }
                Assert.Contains("保存成功！", Shop.Boxes);

                Intake("西装");
                Call(form, "button21_Click", Get<Button>("btnShuiXi"));
                DataGridViewRow row = Get<DataGridView>("dgv_shouyilist").Rows[0];
                Assert.Equal("水洗 16", row.Cells[5].Value + " " + Convert.ToDecimal(row.Cells[11].Value));
            }
            finally
            {
                settings["水洗"] = rate;
                settings["加急"] = urgent;
                settings.Save();
            }
        }

        [Fact]
        public void CheckoutWithNoGarmentWritesAndPrintsNothing()
        {
            Intake();
            Get<ComboBox>("tb_name").Text = "李四";
            Get<ComboBox>("tb_tel").Text = "13900000000";

            Call(form, "bt_jiezhang_Click", null);
            Shop.Pump();

            Assert.Empty(Rows("select * from t_shouyi_kaidan").Rows);
            Assert.Empty(Rows("select * from t_xiaofei_jilu").Rows);
            Assert.Equal("1", DbHelperOleDb.GetSingle("select piaodan_chushizhi from t_piaodanhao").ToString());
            Assert.Equal("", Printed("FastReportPrint.txt"));
            Assert.Empty(Shop.Boxes);
            Assert.False(form.IsDisposed);
        }
    }
}
