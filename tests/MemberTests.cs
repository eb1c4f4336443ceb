// The members screens (顾客管理): the card password look-up (G_huiyuanmima) and the card refund
// (G_huiyuan_tuika), driven through their handlers on members made in the test database.
using System;
using System.IO;
using System.Windows.Forms;
using Maticsoft.DBUtility;
using Xunit;
using 洗衣收银软件普及版;
using 洗衣收银软件普及版.顾客管理;

namespace Tests
{
    /// <summary>
    /// xUnit builds a new instance for every test, so Shop.Reset and the three members below come
    /// before each one, and every test starts from the same cards.
    /// </summary>
    public class MemberTests
    {
        public MemberTests()
        {
            Shop.Reset();
            // Balance 150.5 is what the refund screen reads back as refundable
            // (RefundMovesMemberAndPrintsSlip), and 200 is over it (RefundRefused).
            Member(11, "8001", "张三", "13800000001", "储值卡", 150.5, 0, "654321");
            // An RF card (射频卡): the password look-up reads the card instead of using the typed
            // number, so it finds no password.
            Member(12, "8002", "李四", "13800000002", "射频卡", 20, 0, "111111");
            // guashi=1 marks this card as reported lost, which RefundRefused expects to block the
            // refund.
            Member(13, "8003", "王五", "13800000003", "储值卡", 80, 1, "222222");
        }

        /// <summary>
        /// Every value goes in quoted. The card name is always 金卡 and the discount rate always 0.9.
        /// </summary>
        private static void Member(int id, string kahao, string name, string phone, string leixing, double yue, int guashi, string mima)
        {
            DbHelperOleDb.ExecuteSql("insert into t_huiyuan_faka(huiyuan_id,huiyuan_kahao,huiyuan_xingming,huiyuan_shouji,faka_leixing,ka_name,ka_yue,kadazhelv,guashi,huiyuan_mima) values('"
                + id + "','" + kahao + "','" + name + "','" + phone + "','" + leixing + "','金卡','" + yue + "','0.9','" + guashi + "','" + mima + "')");
        }

        private static int Count(string sql)
        {
            return Convert.ToInt32(DbHelperOleDb.GetSingle(sql));
        }

        /// <summary>
        /// boxes is the exact list of message-box texts expected. An empty array means no box may
        /// pop up.
        /// </summary>
        [Theory]
        [InlineData("rb_kahao", "tb_kahao", "8001", "654321", new string[0])]
        [InlineData("rb_dianhua", "tb_dianhua", "13800000001", "654321", new string[0])]
        [InlineData("rb_xingming", "tb_xingming", "王五", "222222", new string[0])]
        // an unknown card has no password: 无
        [InlineData("rb_kahao", "tb_kahao", "9999", "无", new string[0])]
        // an RF card member: the card is read, and with no card on the reader no password is found
        [InlineData("rb_kahao", "tb_kahao", "8002", "无", new[] { "请出示卡，将卡放在读卡器上！" })]
        public void PasswordLookUp(string way, string box, string value, string password, string[] boxes)
        {
            using (var form = new G_huiyuanmima())
            {
                // Show and Pump run the form's load before the test sets its controls, so a load
                // handler cannot overwrite them.
                form.Show();
                Shop.Pump();
                Shop.Get<RadioButton>(form, way).Checked = true;
                Shop.Get<TextBox>(form, box).Text = value;
                Shop.Click(form, "bt_chaxun_Click");
                Assert.Equal(password, Shop.Get<Label>(form, "lab_mima").Text);
                Assert.Equal(boxes, Shop.Boxes);
            }
        }

        /// <summary>
        /// Sets the statics the refund screen reads: the print mode, the clerk and shop names it
        /// records, and the main window it opens from.
        /// </summary>
        private static G_huiyuan_tuika OpenRefund(string dayinSet = "")
        {
            // Created only once and then reused by every later test in the run.
            if (Frm_Main.CommonMain == null) Frm_Main.CommonMain = new Frm_Main();   // the window it is opened from
            Comment.DayinSet = dayinSet;     // set by the main window from the dayinSet setting ("" by default)
            Frm_Main.yuangong_name = "管理员";
            Frm_Main.dianming = "测试店";
            var form = new G_huiyuan_tuika();
            form.Show();
            Shop.Pump();
            return form;
        }

        /// <summary>
        /// The print mode decides the engine and its output file: "" gives FastReport with
        /// TuiCard76.frx, and 针打 gives Crystal with VipTuika.
        /// </summary>
        [Theory]
        [InlineData("", "FastReportPrint.txt", "(TuiCard76.frx)", "TuiKaMoney=100")]   // ticket printer
        [InlineData("针打", "CrystalPrint.txt", "VipTuika", "退卡金额：100")]             // dot-matrix
        public void RefundMovesMemberAndPrintsSlip(string dayinSet, string printout, string report, string amount)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Deleted first so the slip read at the end can only come from this run.
            File.Delete(Path.Combine(dir, printout));
            // the shop's hardware settings: a printer with a driver (PrintMode=1)
            File.WriteAllText(Path.Combine(dir, "SetHardware.ini"), "[Print]\r\nPrintMode=1\r\n");
            DbHelperOleDb.ExecuteSql("insert into t_xiaofei_jilu(huiyuan_id) values(11)");
            try
            {
                var form = OpenRefund(dayinSet);
                Shop.Get<TextBox>(form, "tb_kahao").Text = "8001";
                Shop.Click(form, "bt_duka_Click");
                Assert.Equal("张三", Shop.Get<Label>(form, "lab_xingming").Text);
                Assert.Equal(150.5m, Shop.Get<NumericUpDown>(form, "num_fukuan").Value);
                // 100 rather than the full 150.5: the record must carry the typed amount, while
                // the renamed card still ends with ka_yue=0.
                Shop.Get<NumericUpDown>(form, "num_fukuan").Value = 100;
                Shop.Click(form, "bt_qingkong_Click");
                // A successful refund closes the screen itself.
                Assert.True(form.IsDisposed);
            }
            finally
            {
                // Removed in finally so no other test finds PrintMode=1.
                File.Delete(Path.Combine(dir, "SetHardware.ini"));
            }
            // Checked after the finally so the ini is gone even when these fail.
            Assert.Equal(new[] { "退卡成功!" }, Shop.Boxes);
            Assert.Equal(1, Count("select count(*) from t_huiyuan_huishou where huiyuan_kahao='8001' and huiyuan_xingming='张三' and tuika_jine=100 and tuika_dianyuan='管理员' and dianming='测试店' and huishou_shijian is not null"));
            // the card number is free again: the member's rows now carry the renamed card and a new id
            Assert.Equal(0, Count("select count(*) from t_huiyuan_faka where huiyuan_kahao='8001' or huiyuan_id=11"));
            Assert.Equal(1, Count("select count(*) from t_huiyuan_faka where huiyuan_kahao like '8001_退卡%' and ka_yue=0"));
            Assert.Equal(0, Count("select count(*) from t_xiaofei_jilu where huiyuan_id=11"));
            string slip = File.ReadAllText(Path.Combine(dir, printout));
            Assert.Contains(report, slip);
            Assert.Contains("8001", slip);
            Assert.Contains(amount, slip);
        }

        [Theory]
        [InlineData("9999", 0, "会员不存在请仔细查看！")]
        [InlineData("8003", 0, "挂失的卡请先解挂，再退卡")]
        [InlineData("8001", 200, "退款金额不能大于卡内余额！")]
        [InlineData("8001", -1, "此卡有衣物没有取走，请先将衣物取走，才可以退卡")]
        public void RefundRefused(string kahao, int amount, string message)
        {
            // -1 is not an amount. It marks the case of an uncollected garment on member 11. A 0
            // keeps the balance read from the card.
            if (amount < 0) DbHelperOleDb.ExecuteSql("insert into t_shouyi_kaidan(huiyuan_id,yw_name) values(11,'西裤')");
            var form = OpenRefund();
            try
            {
                Shop.Get<TextBox>(form, "tb_kahao").Text = kahao;
                Shop.Click(form, "bt_duka_Click");
                // Only a positive amount replaces the value the card read put in num_fukuan.
                if (amount > 0) Shop.Get<NumericUpDown>(form, "num_fukuan").Value = amount;
                Shop.Click(form, "bt_qingkong_Click");
                Assert.Equal(new[] { message }, Shop.Boxes);
                // A refused refund writes no refund record and leaves all three card numbers in
                // place.
                Assert.Equal(0, Count("select count(*) from t_huiyuan_huishou"));
                Assert.Equal(3, Count("select count(*) from t_huiyuan_faka where huiyuan_kahao in ('8001','8002','8003')"));
            }
            finally
            {
                // A refused refund leaves the screen open, so it is closed here.
                form.Close();
            }
        }
    }
}
