/*
 * Reads every column of t_huiyuan_faka through two GetList overloads, each appending the caller's
 * non-blank filter as a where clause and passing the query with the table name to
 * local_class.p_dataset.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Windows.Forms;

namespace 洗衣收银软件普及版.衣物管理
{
    public class HuiyuanFaka
    {
        local_class ls = new local_class();
        public System.Data.DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM t_huiyuan_faka ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return ls.p_dataset(strSql.ToString(), "t_huiyuan_faka");
        }
        /// <summary>
        /// Builds the same query text as the one-argument overload apart from letter case and
        /// spacing, so both return the same rows for the same filter.
        /// </summary>
        public System.Data.DataSet GetList(string strWhere, int I)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM t_huiyuan_faka");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return ls.p_dataset(strSql.ToString(), "t_huiyuan_faka");
        }

    }

}
