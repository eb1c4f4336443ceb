using System;
using System.Configuration;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Maticsoft.DBUtility;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The main window's work with the remote services, against the stand-in: the head-office
    /// upload (Frm_Main.Shangchuanfuwuqi) and the WeChat push of a cashback top-up
    /// (Frm_Main.FanXian_Way), queued in H_WeChatPush when the push fails and resent from the SMS
    /// centre's WeChat tab. Both run on the window's pool threads and use nothing of the built
    /// window, so they run here on a window that is not built.
    /// </summary>
    [Collection("services")]
    public class ServicesTests : IDisposable
    {
        private readonly Services services;
        /// <summary>
        /// The application's Settings.Default, reached by name. The push test sets Code and BFPwd,
        /// and Dispose blanks them.
        /// </summary>
        private readonly ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(洗衣收银软件普及版.Frm_Main).Assembly
            .GetType("洗衣收银软件普及版.Properties.Settings").GetProperty("Default").GetValue(null);

        public ServicesTests(Services services)
        {
            this.services = services;
            Shop.Reset();
            // The server outlives each test, so its recorded state is cleared before each one.
            services.Post("/_reset", "{}");
        }

        public void Dispose()
        {
            settings["Code"] = "";
            settings["BFPwd"] = "";
        }

        private static void RunOnWindow(string method)
        {
            // Skips every constructor, so no window is built. The methods are invoked with a
            // single null argument.
            object window = FormatterServices.GetUninitializedObject(typeof(洗衣收银软件普及版.Frm_Main));
            typeof(洗衣收银软件普及版.Frm_Main).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { null });
        }

        private static string Field(string sql)
        {
            object v = DbHelperOleDb.GetSingle(sql);
            return v == null ? null : v.ToString();
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void HeadOfficeUploadSendsUnsentRowsAndMarksThemOnlyWhenAccepted(bool reachable)
        {
            // When unreachable, the address points at port 1 on loopback, where the connection
            // fails.
            DbHelperOleDb.ExecuteSql("insert into zbaddress(address) values('" + (reachable ? Services.Url : "http://127.0.0.1:1") + "/WebService1.asmx')");
            DbHelperOleDb.ExecuteSql("update t_dianhua_dizhi set dianma='md001'");
            // K1 is unsent and K2 is already marked 已上传. Only K1 may be sent.
            DbHelperOleDb.ExecuteSql("insert into t_huiyuan_faka(huiyuan_kahao,ka_yue,State) values('K1',100,null)");
            DbHelperOleDb.ExecuteSql("insert into t_huiyuan_faka(huiyuan_kahao,ka_yue,State) values('K2',50,'已上传')");
            DbHelperOleDb.ExecuteSql("insert into t_quzou_yiwu(piaodanhao,yw_jiage,fukuan_fangshi) values('P1','30','现金')");
            // P2 is unpaid (未付款), and the upload must leave it out, reachable or not.
            DbHelperOleDb.ExecuteSql("insert into t_quzou_yiwu(piaodanhao,yw_jiage,fukuan_fangshi) values('P2','10','未付款')");

            RunOnWindow("Shangchuanfuwuqi");

            string state = services.Get("/_state");
            Assert.Equal(reachable, state.Contains("\"Dianma\": \"md001\""));
            Assert.Equal(reachable, state.Contains("\"huiyuan_kahao\": \"K1\""));
            Assert.DoesNotContain("\"huiyuan_kahao\": \"K2\"", state);
            Assert.Equal(reachable, state.Contains("\"piaodanhao\": \"P1\""));
            Assert.DoesNotContain("\"piaodanhao\": \"P2\"", state);
            // State is written only when the upload got through. A failed upload leaves K1 and P1
            // unsent for the next run.
            Assert.Equal(reachable ? "已上传" : null, Field("select State from t_huiyuan_faka where huiyuan_kahao='K1'"));
            Assert.Equal(reachable ? "已上传" : null, Field("select State from t_quzou_yiwu where piaodanhao='P1'"));
            Assert.Null(Field("select State from t_quzou_yiwu where piaodanhao='P2'"));
        }

        [Fact]
        public void TopUpPushArrivesElseIsQueuedAndResentFromTheSmsCentre()
        {
            settings["Code"] = "C001";
            settings["BFPwd"] = "pw123";
            // Dated a month back so the cashback rows are due when FanXian_Way runs.
            string lastMonth = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd HH:mm:ss");
            DbHelperOleDb.ExecuteSql("insert into t_huiyuan_faka(huiyuan_id,huiyuan_kahao,ka_name,ka_yue) values(1,'K1','金卡',100)");
            DbHelperOleDb.ExecuteSql("insert into t_Huiyuan_Fanhuan(huiyuan_id,huiyuan_shouji,huiyuan_kahao,CreateTime,IsOver,JinEr,ChongZhiTime) values(1,'13800000001','K1','" + lastMonth + "',0,15,'" + lastMonth + "')");

            RunOnWindow("FanXian_Way");
            Assert.Contains("{\"op\": \"ChongZPush\", \"message\": {\"CardType\": \"金卡\", \"ChongZJinE\": \"0\", \"Code\": \"C001\", \"KaNJinE\": \"100.00\", \"MenD\"", services.Get("/_state"));
            Assert.Equal("115", Field("select ka_yue from t_huiyuan_faka where huiyuan_kahao='K1'"));

            DbHelperOleDb.ExecuteSql("insert into t_Huiyuan_Fanhuan(huiyuan_id,huiyuan_shouji,huiyuan_kahao,CreateTime,IsOver,JinEr,ChongZhiTime) values(1,'13800000001','K1','" + lastMonth + "',0,20,'" + lastMonth + "')");
            services.Post("/_stop", "{}");
            try
            {
                while (true)
                {
                    try { services.Get("/_state"); System.Threading.Thread.Sleep(100); }
                    catch (WebException) { break; }
                }
                RunOnWindow("FanXian_Way");
            }
            finally
            {
                new Services();
            }
            // The top-up is booked even though the push failed: 115 + 20 = 135.
            Assert.Equal("135", Field("select ka_yue from t_huiyuan_faka where huiyuan_kahao='K1'"));
            // The failed push is queued with the 20 as NCardNum and IsDelete 0.
            Assert.Equal("5|C001|pw123|0|20|13800000001|0", string.Join("|", DbHelperOleDb.Query("select statesss,Code,Pwd,OCardNum,NCardNum,Mobile,IsDelete from H_WeChatPush").Tables[0].Rows[0].ItemArray));

            // Tab 1 is the WeChat tab, and 充值 picks the queued top-up pushes to resend.
            using (var centre = new 洗衣收银软件普及版.短信.NDuanXinFaSong { SelectTab = 1 })
            {
                centre.Show();
                Shop.Pump();
                Shop.Get<ComboBox>(centre, "comboBox1").SelectedItem = "充值";
                Shop.Pump();
                Shop.Click(centre, "button7_Click");
                Shop.Pump();
            }
            Assert.Contains("推送成功", Shop.Boxes);
            Assert.Contains("\"Mobile\": \"13800000001\", \"Pwd\": \"pw123\", \"ZengSJinE\": \"20\"", services.Get("/_state"));
            // A resent push is marked IsDelete 1.
            Assert.Equal("1", Field("select IsDelete from H_WeChatPush"));
        }
    }
}
