using System;
using System.Data;
using System.Data.OleDb;
using Maticsoft.DBUtility;

namespace 洗衣收银软件普及版.DuanXin.DAL
{
    /// <summary>
    /// 数据访问类:DuanXinYingBei（短信模板）
    /// </summary>
    public class DuanXinYingBei
    {
        /// <summary>
        /// Null model properties are stored as DBNull, so the columns receive NULL rather than
        /// empty text.
        /// </summary>
        public bool Add(洗衣收银软件普及版.DuanXin.Model.DuanXinYingBei model)
        {
            string sql = "insert into DuanXinYingBei(BeiZhu,DuanxinGD,DuanxinUserAddNR) values (@BeiZhu,@DuanxinGD,@DuanxinUserAddNR)";
            OleDbParameter[] p = {
                new OleDbParameter("@BeiZhu", (object)model.BeiZhu ?? DBNull.Value),
                new OleDbParameter("@DuanxinGD", (object)model.DuanxinGD ?? DBNull.Value),
                new OleDbParameter("@DuanxinUserAddNR", (object)model.DuanxinUserAddNR ?? DBNull.Value)
            };
            return new DbHelperOleDb2().ExecuteSql(sql, p) > 0;
        }

        /// <summary>
        /// 按类别（BeiZhu）更新用户附加内容
        /// </summary>
        public bool Update(洗衣收银软件普及版.DuanXin.Model.DuanXinYingBei model)
        {
            string sql = "update DuanXinYingBei set DuanxinUserAddNR=@DuanxinUserAddNR where BeiZhu=@BeiZhu";
            // OleDb binds parameters by position, so this order must follow the SQL text: the SET
            // value first, then the WHERE value.
            OleDbParameter[] p = {
                new OleDbParameter("@DuanxinUserAddNR", (object)model.DuanxinUserAddNR ?? DBNull.Value),
                new OleDbParameter("@BeiZhu", (object)model.BeiZhu ?? DBNull.Value)
            };
            return new DbHelperOleDb2().ExecuteSql(sql, p) > 0;
        }

        /// <summary>
        /// strWhere must not be null because Trim is called on it. An empty or blank string returns
        /// the whole table.
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            string sql = "select * from DuanXinYingBei";
            if (strWhere.Trim() != "")
            {
                sql += " where " + strWhere;
            }
            return DbHelperOleDb.Query(sql);
        }
    }
}
