// TEMPORARY compile placeholder, replaced by the jet branch. NOT TO COMMIT.
using System.Collections;
using System.Data;
using System.Data.OleDb;
namespace Maticsoft.DBUtility
{
    public static class DbHelperOleDb
    {
        public static int ExecuteSql(string s, params OleDbParameter[] p) { return 0; }
        public static bool Exists(string s, params OleDbParameter[] p) { return false; }
        public static object GetSingle(string s, params OleDbParameter[] p) { return null; }
        public static DataSet Query(string s, params OleDbParameter[] p) { return null; }
    }
    public class DbHelperOleDb2
    {
        public int ExecuteSql(string s, params OleDbParameter[] p) { return 0; }
        public int ExecuteSql2(string s, params OleDbParameter[] p) { return 0; }
        public int ExecuteSqlTran(ArrayList l) { return 0; }
        public DataTable GetDataTable(string s, params OleDbParameter[] p) { return null; }
        public object GetSingle(string s, params OleDbParameter[] p) { return null; }
    }
}
