using System.Collections;
using System.Data;
using System.Data.OleDb;
using 洗衣收银软件普及版;

namespace Maticsoft.DBUtility
{
    /// <summary>
    /// 数据访问类（实例）：在本店数据库（Config.connectionString）上执行 SQL，参数按位置绑定。
    /// </summary>
    public class DbHelperOleDb2
    {
        /// <summary>
        /// Read from Config.connectionString once for each instance, when it is constructed.
        /// </summary>
        private readonly string connectionString = Config.connectionString;

        /// <summary>
        /// 执行查询，返回第一行第一列；没有结果或为空值时返回 null。
        /// </summary>
        public object GetSingle(string SQLString)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            using (OleDbCommand cmd = new OleDbCommand(SQLString, connection))
            {
                connection.Open();
                object obj = cmd.ExecuteScalar();
                return obj == null || obj == System.DBNull.Value ? null : obj;
            }
        }

        /// <summary>
        /// 执行带参数的查询，返回结果表。
        /// </summary>
        public DataTable GetDataTable(string SQLString, params OleDbParameter[] cmdParms)
        {
            // Fill opens and closes the connection. The command uses the same positional parameter
            // binding as DbHelperOleDb.
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                OleDbCommand cmd = DbHelperOleDb.Command(SQLString, connection, cmdParms);
                DataTable dt = new DataTable();
                new OleDbDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        /// <summary>
        /// 执行带参数的 SQL 语句，返回影响的记录数。
        /// </summary>
        public int ExecuteSql(string SQLString, params OleDbParameter[] cmdParms)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            using (OleDbCommand cmd = DbHelperOleDb.Command(SQLString, connection, cmdParms))
            {
                connection.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 同 ExecuteSql（修改、删除用）：返回影响的记录数。
        /// </summary>
        public int ExecuteSql2(string SQLString, params OleDbParameter[] cmdParms)
        {
            return ExecuteSql(SQLString, cmdParms);
        }

        /// <summary>
        /// 在一个事务中依次执行多条 SQL 语句；任何一条出错则全部回滚，并抛出该错误。
        /// </summary>
        public void ExecuteSqlTran(ArrayList SQLStringList)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                using (OleDbTransaction tx = connection.BeginTransaction())
                {
                    foreach (object sql in SQLStringList)
                    {
                        if (sql == null || sql.ToString().Trim() == "") continue;
                        using (OleDbCommand cmd = new OleDbCommand(sql.ToString(), connection))
                        {
                            cmd.Transaction = tx;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    tx.Commit();
                }
            }
        }
    }
}
