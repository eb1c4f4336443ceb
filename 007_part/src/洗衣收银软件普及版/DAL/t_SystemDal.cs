using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Maticsoft.DBUtility;
using 洗衣收银软件普及版.Modal;

namespace 洗衣收银软件普及版.DAL
{
    public class t_SystemDal
    {
        DbHelperOleDb2 db2 = new DbHelperOleDb2();

        public List<t_System> GetList(Dictionary<string, string> dic)
        {
            string str = "select * from t_System where id > 0 ";
            List<OleDbParameter> param = new List<OleDbParameter>();
            foreach (var t in dic)
            {
                str += " and " + t.Key + " =@" + t.Key;
                param.Add(new OleDbParameter("@" + t.Key, t.Value));
            }
            var dt = db2.GetDataTable(str, param.ToArray());
            List<t_System> list = new List<t_System>();
            foreach (DataRow dr in dt.Rows)
            {
                // Every column but id is read as text, including DaoQiRiQi.
                list.Add(new t_System()
                {
                    id = Convert.ToInt32(dr["id"]),
                    xiyiserver = dr["xiyiserver"].ToString(),
                    untilserver = dr["untilserver"].ToString(),
                    servernum = dr["servernum"].ToString(),
                    HDid = dr["HDid"].ToString(),
                    beiyong = dr["beiyong"].ToString(),
                    beiyong2 = dr["beiyong2"].ToString(),
                    DaoQiRiQi = dr["DaoQiRiQi"].ToString(),
                });
            }
            return list;
        }

        public int Insert(t_System di)
        {
            string str = "insert into t_System(xiyiserver,untilserver,servernum,HDid,beiyong,beiyong2,DaoQiRiQi) values(@xiyiserver,@untilserver,@servernum,@HDid,@beiyong,@beiyong2,@DaoQiRiQi)";
            return db2.ExecuteSql(str, Params(di));
        }

        public int Update(t_System di)
        {
            string str = "update t_System set xiyiserver=@xiyiserver,untilserver=@untilserver,servernum=@servernum,HDid=@HDid,beiyong=@beiyong,beiyong2=@beiyong2,DaoQiRiQi=@DaoQiRiQi where id=@id";
            // OleDb binds parameters by position, not by name. So @id is added after the seven
            // fields, matching its place last in the statement.
            List<OleDbParameter> param = new List<OleDbParameter>(Params(di));
            param.Add(new OleDbParameter("@id", di.id));
            return db2.ExecuteSql(str, param.ToArray());
        }

        public int Delete(int id)
        {
            return db2.ExecuteSql("delete from t_System where id=@id", new OleDbParameter("@id", id));
        }

        /// <summary>
        /// The order here must match the column order in both the insert and the update statements,
        /// because OleDb binds by position. Nulls become empty strings.
        /// </summary>
        private static OleDbParameter[] Params(t_System di)
        {
            return new OleDbParameter[] {
                new OleDbParameter("@xiyiserver", di.xiyiserver ?? ""),
                new OleDbParameter("@untilserver", di.untilserver ?? ""),
                new OleDbParameter("@servernum", di.servernum ?? ""),
                new OleDbParameter("@HDid", di.HDid ?? ""),
                new OleDbParameter("@beiyong", di.beiyong ?? ""),
                new OleDbParameter("@beiyong2", di.beiyong2 ?? ""),
                new OleDbParameter("@DaoQiRiQi", di.DaoQiRiQi ?? ""),
            };
        }
    }
}
