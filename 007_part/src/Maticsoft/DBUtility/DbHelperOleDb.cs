using System.Data;
using System.Data.OleDb;
using 洗衣收银软件普及版;

namespace Maticsoft.DBUtility
{
    /// <summary>
    /// 数据访问类：在本店数据库（Config.connectionString）上执行 SQL，每次调用自开自关连接。
    /// </summary>
    public static class DbHelperOleDb
    {
        /// <summary>
        /// Read once when the class is initialized. A later change to Config.connectionString is
        /// not seen unless this field is assigned again.
        /// </summary>
        public static string connectionString = Config.connectionString;

        /// <summary>
        /// 记录是否存在：strSql 取回的计数大于 0。
        /// </summary>
        public static bool Exists(string strSql, params OleDbParameter[] cmdParms)
        {
            object obj = GetSingle(strSql, cmdParms);
            return obj != null && int.Parse(obj.ToString()) > 0;
        }

        /// <summary>
        /// 执行 SQL 语句，返回影响的记录数。
        /// </summary>
        public static int ExecuteSql(string SQLString, params OleDbParameter[] cmdParms)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            using (OleDbCommand cmd = Command(SQLString, connection, cmdParms))
            {
                connection.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行查询，返回第一行第一列；没有结果或为空值时返回 null。
        /// </summary>
        public static object GetSingle(string SQLString, params OleDbParameter[] cmdParms)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            using (OleDbCommand cmd = Command(SQLString, connection, cmdParms))
            {
                connection.Open();
                object obj = cmd.ExecuteScalar();
                return obj == null || obj == System.DBNull.Value ? null : obj;
            }
        }

        /// <summary>
        /// 执行查询，返回 DataSet（表名 ds）。
        /// </summary>
        public static DataSet Query(string SQLString, params OleDbParameter[] cmdParms)
        {
            // Fill opens and closes the connection itself, so there is no Open call here. The
            // result table is named "ds".
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                DataSet ds = new DataSet();
                new OleDbDataAdapter(Command(SQLString, connection, cmdParms)).Fill(ds, "ds");
                return ds;
            }
        }

        /// <summary>
        /// Parameters are added in array order, and that order decides the binding because OleDb
        /// matches them by position.
        /// </summary>
        internal static OleDbCommand Command(string SQLString, OleDbConnection connection, OleDbParameter[] cmdParms)
        {
            OleDbCommand cmd = new OleDbCommand(SQLString, connection);
            if (cmdParms != null)
                foreach (OleDbParameter p in cmdParms) cmd.Parameters.Add(p);
            return cmd;
        }
    }
}
