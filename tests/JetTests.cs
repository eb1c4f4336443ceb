using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using 洗衣收银软件普及版;
using 洗衣收银软件普及版.DAL;
using 洗衣收银软件普及版.Modal;

namespace Tests
{
    /// <summary>
    /// The shop database made from 007_part/xiyi_db.sql, through the Jet stand-in (stubs/Jet), as
    /// the program's own data classes (local_class and the DALs) write and read it. ("select top 1"
    /// is WashTests': send-to-wash takes the first free hanger with it.)
    /// </summary>
    public class JetTests
    {
        public JetTests()
        {
            Shop.Reset();
        }

        /// <summary>The next-month cashback rows (Frm_Main.FanXian_Way): written and read by the DAL,
        /// pending (IsOver, yes/no) until marked done, due when made before a cut-off that the DAL
        /// writes as a date in the program's culture.</summary>
        [Fact]
        public void CashbackPendingUntilDone()
        {
            var dal = new t_Huiyuan_FanhuanDal();
            var due = Cashback("K1", new DateTime(2024, 2, 5, 10, 30, 0), false);
            dal.Insert(due);
            dal.Insert(Cashback("K2", new DateTime(2024, 11, 3), false));
            dal.Insert(Cashback("K3", new DateTime(2024, 1, 3), true));
            var pending = new Dictionary<string, string> { { "IsOver", 0.ToString() } };

            t_Huiyuan_Fanhuan row = dal.ReturnFanXian_GetList(pending, new DateTime(2024, 11, 1)).Single();
            Assert.Equal(new object[] { "K1", "张三", due.CreateTime, false, 15.5m }, new object[] { row.huiyuan_kahao, row.huiyuan_xingming, row.CreateTime, row.IsOver, row.JinEr });

            row.IsOver = true;
            dal.Update(row);
            Assert.Empty(dal.ReturnFanXian_GetList(pending, new DateTime(2024, 11, 1)));
            Assert.True(dal.GetList(new Dictionary<string, string> { { "huiyuan_kahao", "K1" } }).Single().IsOver);
        }

        private static t_Huiyuan_Fanhuan Cashback(string kahao, DateTime made, bool over)
        {
            return new t_Huiyuan_Fanhuan { huiyuan_id = "1", huiyuan_kahao = kahao, huiyuan_xingming = "张三", huiyuan_shouji = "13800000001", CreateTime = made, IsOver = over, JinEr = 15.5m, ChongZhiTime = made, XiaoFeiJin = "300" };
        }

        /// <summary>A period's total as the day-end sums it: rows written with the time in the
        /// program's culture, chosen between #date# literals.</summary>
        [Fact]
        public void TotalBetweenDateLiterals()
        {
            var local = new local_class();
            local.p_exen("insert into t_xuka(huiyuan_kahao,chongzhi_shijian,XianJinMoney) values('K1','" + new DateTime(2024, 2, 5, 10, 30, 0) + "',30)");
            local.p_exen("insert into t_xuka(huiyuan_kahao,chongzhi_shijian,XianJinMoney) values('K2','" + new DateTime(2024, 11, 3, 9, 0, 0) + "',50)");
            DateTime start = new DateTime(2024, 2, 1), end = new DateTime(2024, 11, 1, 23, 59, 59);
            Assert.Equal("30", local.p_fieldvalue("select sum(XianJinMoney) as xiaofei_jine from t_xuka where chongzhi_shijian between #" + start + "# and #" + end + "#  ", "t_xuka", "xiaofei_jine"));
        }

        /// <summary>Free-wash garments: intake writes the yes/no MianX as '1' or '0', the main window
        /// counts this month's with MianX=-1 (Jet's yes).</summary>
        [Fact]
        public void YesNoWrittenAsOneCountsAsYes()
        {
            var local = new local_class();
            local.p_exen("insert into t_quzou_yiwu(huiyuan_id,piaodanhao,yiwujianshu,shouyi_shijian,MianX) values(7,'P1',2,'" + DateTime.Now + "','1')");
            local.p_exen("insert into t_quzou_yiwu(huiyuan_id,piaodanhao,yiwujianshu,shouyi_shijian,MianX) values(7,'P2',3,'" + DateTime.Now + "','0')");
            Assert.Equal("2", local.p_fieldvalue("select sum(yiwujianshu) as cis from t_quzou_yiwu where MianX=-1 and shouyi_shijian>=#" + DateTime.Now.ToString("yyyy-MM-01 00:00:01") + "#", "t_quzou_yiwu", "cis"));
        }
    }
}
