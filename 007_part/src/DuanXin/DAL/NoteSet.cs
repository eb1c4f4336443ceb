using System;
using System.Data;
using System.Data.OleDb;
using Maticsoft.DBUtility;

namespace 洗衣收银软件普及版.DuanXin.DAL
{
    /// <summary>
    /// 数据访问类:NoteSet
    /// </summary>
    public class NoteSet
    {
        /// <summary>
        /// The parameters come from CanShu in the same order as the insert column list.
        /// </summary>
        public bool Add(洗衣收银软件普及版.DuanXin.Model.NoteSet model)
        {
            string sql = "insert into NoteSet(NoteServ,NotePort,NoteUser,NotePwd,Remark,IsOnline) values (@NoteServ,@NotePort,@NoteUser,@NotePwd,@Remark,@IsOnline)";
            return new DbHelperOleDb2().ExecuteSql(sql, CanShu(model)) > 0;
        }

        public bool Update(洗衣收银软件普及版.DuanXin.Model.NoteSet model)
        {
            string sql = "update NoteSet set NoteServ=@NoteServ,NotePort=@NotePort,NoteUser=@NoteUser,NotePwd=@NotePwd,Remark=@Remark,IsOnline=@IsOnline where ID=@ID";
            // CanShu's six parameters follow the SET list in order. @ID is appended last because
            // parameters bind by position and ID is the last placeholder in the SQL.
            OleDbParameter[] p = CanShu(model);
            Array.Resize(ref p, p.Length + 1);
            p[p.Length - 1] = new OleDbParameter("@ID", model.ID);
            return new DbHelperOleDb2().ExecuteSql(sql, p) > 0;
        }

        /// <summary>
        /// strWhere must not be null. An empty or blank string returns every row.
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            string sql = "select * from NoteSet";
            if (strWhere.Trim() != "")
            {
                sql += " where " + strWhere;
            }
            return DbHelperOleDb.Query(sql);
        }

        /// <summary>
        /// Insert and Update both rely on this order, which matches their column lists. Null values
        /// become DBNull.
        /// </summary>
        private static OleDbParameter[] CanShu(洗衣收银软件普及版.DuanXin.Model.NoteSet model)
        {
            return new OleDbParameter[] {
                new OleDbParameter("@NoteServ", (object)model.NoteServ ?? DBNull.Value),
                new OleDbParameter("@NotePort", (object)model.NotePort ?? DBNull.Value),
                new OleDbParameter("@NoteUser", (object)model.NoteUser ?? DBNull.Value),
                new OleDbParameter("@NotePwd", (object)model.NotePwd ?? DBNull.Value),
                new OleDbParameter("@Remark", (object)model.Remark ?? DBNull.Value),
                new OleDbParameter("@IsOnline", (object)model.IsOnline ?? DBNull.Value)
            };
        }
    }
}
