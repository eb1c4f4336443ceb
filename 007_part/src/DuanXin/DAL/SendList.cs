using System;
using System.Data;
using System.Data.OleDb;
using Maticsoft.DBUtility;

namespace 洗衣收银软件普及版.DuanXin.DAL
{
    /// <summary>
    /// 数据访问类:SendList（短信发送记录）
    /// </summary>
    public class SendList
    {
        public bool Add(洗衣收银软件普及版.DuanXin.Model.SendList model)
        {
            // CreateTime is a non-nullable DateTime, so it is passed without the DBNull fallback.
            // The other values become NULL when they are null.
            string sql = "insert into SendList(NoteContent,AccepterPhone,Accepter,Creater,CreateTime,SendState,FaSongWay,FaSongLeiXing) values (@NoteContent,@AccepterPhone,@Accepter,@Creater,@CreateTime,@SendState,@FaSongWay,@FaSongLeiXing)";
            OleDbParameter[] p = {
                new OleDbParameter("@NoteContent", (object)model.NoteContent ?? DBNull.Value),
                new OleDbParameter("@AccepterPhone", (object)model.AccepterPhone ?? DBNull.Value),
                new OleDbParameter("@Accepter", (object)model.Accepter ?? DBNull.Value),
                new OleDbParameter("@Creater", (object)model.Creater ?? DBNull.Value),
                new OleDbParameter("@CreateTime", model.CreateTime),
                new OleDbParameter("@SendState", (object)model.SendState ?? DBNull.Value),
                new OleDbParameter("@FaSongWay", (object)model.FaSongWay ?? DBNull.Value),
                new OleDbParameter("@FaSongLeiXing", (object)model.FaSongLeiXing ?? DBNull.Value)
            };
            return new DbHelperOleDb2().ExecuteSql(sql, p) > 0;
        }

        /// <summary>
        /// 重发后更新一条记录
        /// </summary>
        public bool Update(洗衣收银软件普及版.DuanXin.Model.SendList model)
        {
            string sql = "update SendList set NoteContent=@NoteContent,AccepterPhone=@AccepterPhone,Accepter=@Accepter,Creater=@Creater,CreateTime=@CreateTime,SendState=@SendState where ID=@ID";
            // This order must follow the SQL placeholders, with @ID last, because OleDb binds by
            // position, not by name.
            OleDbParameter[] p = {
                new OleDbParameter("@NoteContent", (object)model.NoteContent ?? DBNull.Value),
                new OleDbParameter("@AccepterPhone", (object)model.AccepterPhone ?? DBNull.Value),
                new OleDbParameter("@Accepter", (object)model.Accepter ?? DBNull.Value),
                new OleDbParameter("@Creater", (object)model.Creater ?? DBNull.Value),
                new OleDbParameter("@CreateTime", model.CreateTime),
                new OleDbParameter("@SendState", (object)model.SendState ?? DBNull.Value),
                new OleDbParameter("@ID", model.ID)
            };
            return new DbHelperOleDb2().ExecuteSql(sql, p) > 0;
        }

        /// <summary>
        /// strWhere must not be null. An empty or blank string returns every row.
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            string sql = "select * from SendList";
            if (strWhere.Trim() != "")
            {
                sql += " where " + strWhere;
            }
            return DbHelperOleDb.Query(sql);
        }
    }
}
