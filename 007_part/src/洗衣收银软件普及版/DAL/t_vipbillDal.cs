using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Text;
using Maticsoft.DBUtility;
using 洗衣收银软件普及版.Modal;

namespace 洗衣收银软件普及版.DAL
{
    /// <summary>
    /// 数据访问类:t_vipbill (会员卡操作记录)
    /// </summary>
    public class t_vipbillDal
    {
        public bool Exists(int ID)
        {
            return DbHelperOleDb.Exists("select count(1) from t_vipbill where ID=@ID", new OleDbParameter("@ID", ID));
        }

        /// <summary>
        /// 增加一条数据: returns the insert statement, so that callers run it in their own
        /// transaction (DbHelperOleDb2.ExecuteSqlTran takes SQL text); values are quoted here.
        /// </summary>
        public string Add(t_vipbill model)
        {
            // This only builds SQL text and does not run it. Text quotes values and doubles single
            // quotes. Number uses the invariant culture, so 12.5 stays "12.5" under any locale.
            // Caozuotime uses the current culture's format.
            return "insert into t_vipbill(Danhao,CaozuoPre,CaozuoMoney,CaozuoHou,Caozuotime,Dianming,Shuoming,Remark,PreName) values("
                + Text(model.Danhao) + "," + Number(model.CaozuoPre) + "," + Number(model.CaozuoMoney) + "," + Number(model.CaozuoHou) + ","
                + Text(model.Caozuotime.ToString()) + "," + Text(model.Dianming) + "," + Text(model.Shuoming) + "," + Text(model.Remark) + "," + Text(model.PreName) + ")";
        }

        public bool Update(t_vipbill model)
        {
            // Parameters follow the statement's order, with @ID last, because OleDb binds them by
            // position.
            string sql = "update t_vipbill set Danhao=@Danhao,CaozuoPre=@CaozuoPre,CaozuoMoney=@CaozuoMoney,CaozuoHou=@CaozuoHou,Caozuotime=@Caozuotime,Dianming=@Dianming,Shuoming=@Shuoming,Remark=@Remark,PreName=@PreName where ID=@ID";
            return DbHelperOleDb.ExecuteSql(sql,
                new OleDbParameter("@Danhao", model.Danhao ?? ""),
                new OleDbParameter("@CaozuoPre", model.CaozuoPre),
                new OleDbParameter("@CaozuoMoney", model.CaozuoMoney),
                new OleDbParameter("@CaozuoHou", model.CaozuoHou),
                new OleDbParameter("@Caozuotime", model.Caozuotime.ToString()),
                new OleDbParameter("@Dianming", model.Dianming ?? ""),
                new OleDbParameter("@Shuoming", model.Shuoming ?? ""),
                new OleDbParameter("@Remark", model.Remark ?? ""),
                new OleDbParameter("@PreName", model.PreName ?? ""),
                new OleDbParameter("@ID", model.ID)) > 0;
        }

        public bool Delete(int ID)
        {
            return DbHelperOleDb.ExecuteSql("delete from t_vipbill where ID=@ID", new OleDbParameter("@ID", ID)) > 0;
        }

        public bool DeleteList(string IDlist)
        {
            // "3, 7" becomes "where ID in (@ID0,@ID1)". Any entry that is not an integer,
            // including an empty one, throws FormatException before SQL runs.
            string[] ids = IDlist.Split(',');
            OleDbParameter[] ps = new OleDbParameter[ids.Length];
            for (int i = 0; i < ids.Length; i++)
                ps[i] = new OleDbParameter("@ID" + i, int.Parse(ids[i].Trim()));
            return DbHelperOleDb.ExecuteSql("delete from t_vipbill where ID in (" + string.Join(",", Array.ConvertAll(ps, p => p.ParameterName)) + ")", ps) > 0;
        }

        public t_vipbill GetModel(int ID)
        {
            DataSet ds = DbHelperOleDb.Query("select * from t_vipbill where ID=@ID", new OleDbParameter("@ID", ID));
            return ds.Tables[0].Rows.Count > 0 ? DataRowToModel(ds.Tables[0].Rows[0]) : null;
        }

        public t_vipbill DataRowToModel(DataRow row)
        {
            t_vipbill model = new t_vipbill();
            // A null row gives null, even though a model was already created.
            if (row == null) return null;
            model.ID = Convert.ToInt32(row["ID"]);
            model.Danhao = row["Danhao"].ToString();
            model.CaozuoPre = ToDouble(row["CaozuoPre"]);
            model.CaozuoMoney = ToDouble(row["CaozuoMoney"]);
            model.CaozuoHou = ToDouble(row["CaozuoHou"]);
            DateTime time;
            // An unparseable Caozuotime leaves the model's default value.
            if (DateTime.TryParse(row["Caozuotime"].ToString(), out time)) model.Caozuotime = time;
            model.Dianming = row["Dianming"].ToString();
            model.Shuoming = row["Shuoming"].ToString();
            model.Remark = row["Remark"].ToString();
            model.PreName = row["PreName"].ToString();
            return model;
        }

        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder("select * from t_vipbill");
            if (strWhere.Trim() != "") strSql.Append(" where " + strWhere);
            return DbHelperOleDb.Query(strSql.ToString());
        }

        public int GetRecordCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder("select count(1) from t_vipbill");
            if (strWhere.Trim() != "") strSql.Append(" where " + strWhere);
            object obj = DbHelperOleDb.GetSingle(strSql.ToString());
            // A null scalar counts as 0.
            return obj == null ? 0 : Convert.ToInt32(obj);
        }

        /// <summary>
        /// startIndex and endIndex are 1-based and inclusive. Paging happens in memory after
        /// loading all matches. Values below 1 start at row 1, and the range is cut at the row
        /// count: 11 to 20 of 15 rows yields rows 11 to 15.
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder strSql = new StringBuilder("select * from t_vipbill");
            if (strWhere.Trim() != "") strSql.Append(" where " + strWhere);
            strSql.Append(" order by " + (orderby.Trim() != "" ? orderby : "ID desc"));
            DataTable all = DbHelperOleDb.Query(strSql.ToString()).Tables[0];
            // Clone copies only the schema, so imported rows keep their columns.
            DataTable page = all.Clone();
            for (int i = Math.Max(startIndex, 1); i <= endIndex && i <= all.Rows.Count; i++) page.ImportRow(all.Rows[i - 1]);
            DataSet ds = new DataSet();
            ds.Tables.Add(page);
            return ds;
        }

        private static string Text(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

        private static string Number(double value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        private static double ToDouble(object value)
        {
            double d;
            // A DBNull or unparseable value yields 0. Parsing follows the current culture.
            return double.TryParse(value.ToString(), out d) ? d : 0;
        }
    }
}
