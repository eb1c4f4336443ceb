// Tests of the Jet stand-in (stubs/Jet) and the shop database made from 007_part/xiyi_db.sql,
// through the program's own data helper. The database is made beside the test assembly.
using System;
using Maticsoft.DBUtility;
using Xunit;

public class JetTests
{
    [Fact]
    public void FirstStartHasStaff001()
    {
        Assert.True(DbHelperOleDb.Exists("select count(1) from t_yuangongxinxi where yuangong_bianhao='001' and yuangong_mima='123'"));
    }

    [Fact]
    public void DatesWrittenInTheCultureCompareAsDates()
    {
        string who = Guid.NewGuid().ToString("N");
        DbHelperOleDb.ExecuteSql("insert into t_liuyan(chakan_shijian,chakanren) values('" + DateTime.Now.Date.ToShortDateString() + "','" + who + "')");
        Assert.True(DbHelperOleDb.Exists("select count(*) from t_liuyan where chakan_shijian=#" + DateTime.Now.Date + "# and chakanren='" + who + "' and zhuangtai is null"));
        Assert.False(DbHelperOleDb.Exists("select count(*) from t_liuyan where chakan_shijian>#" + DateTime.Now + "# and chakanren='" + who + "'"));
    }

    [Fact]
    public void YesIsMinusOneAndEmptyDateIsNull()
    {
        string piao = Guid.NewGuid().ToString("N");
        DbHelperOleDb.ExecuteSql("insert into t_quzou_yiwu(piaodanhao,MianX,shanggua_shijian) values('" + piao + "','1','')");
        Assert.True(DbHelperOleDb.Exists("select count(1) from t_quzou_yiwu where piaodanhao='" + piao + "' and MianX=-1 and shanggua_shijian is null"));
    }
}
