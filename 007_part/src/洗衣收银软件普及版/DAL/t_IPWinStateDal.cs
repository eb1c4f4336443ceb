using System.Data;
using System.Data.OleDb;
using System.Text;
using Maticsoft.DBUtility;

namespace 洗衣收银软件普及版.DAL
{
    /// <summary>
    /// 数据访问类:t_IPWinState (窗体占用)
    /// </summary>
    public class t_IPWinState
    {
        /// <summary>
        /// strWhere is appended after "where" as given; a blank one returns every row.
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder("select * from t_IPWinState");
            if (strWhere.Trim() != "") strSql.Append(" where " + strWhere);
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// Null fields are stored as empty strings. The result is true when the insert affects a
        /// row.
        /// </summary>
        public bool Add(Modal.t_IPWinState model)
        {
            return DbHelperOleDb.ExecuteSql("insert into t_IPWinState(WinName,State,IPaddress) values(@WinName,@State,@IPaddress)",
                new OleDbParameter("@WinName", model.WinName ?? ""),
                new OleDbParameter("@State", model.State ?? ""),
                new OleDbParameter("@IPaddress", model.IPaddress ?? "")) > 0;
        }
    }
}
