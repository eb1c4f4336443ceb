using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Maticsoft.DBUtility;
using 洗衣收银软件普及版.Modal;

namespace 洗衣收银软件普及版.DAL
{
    public class t_systemserverDal
    {
        DbHelperOleDb2 db2 = new DbHelperOleDb2();

        /// <summary>
        /// This uses the same filter scheme as t_SystemDal.GetList: dictionary keys are column
        /// names and values are parameters.
        /// </summary>
        public List<t_systemserver> GetList(Dictionary<string, string> dic)
        {
            string str = "select * from t_systemserver where id > 0 ";
            List<OleDbParameter> param = new List<OleDbParameter>();
            foreach (var t in dic)
            {
                str += " and " + t.Key + " =@" + t.Key;
                param.Add(new OleDbParameter("@" + t.Key, t.Value));
            }
            var dt = db2.GetDataTable(str, param.ToArray());
            List<t_systemserver> list = new List<t_systemserver>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new t_systemserver() { id = Convert.ToInt32(dr["id"]), serverdate = dr["serverdate"].ToString() });
            }
            return list;
        }

        public int Insert(t_systemserver di)
        {
            // A null serverdate is stored as an empty string. The affected row count is returned.
            return db2.ExecuteSql("insert into t_systemserver(serverdate) values(@serverdate)", new OleDbParameter("@serverdate", di.serverdate ?? ""));
        }

        public int Update(t_systemserver di)
        {
            // @serverdate comes before @id, matching their order in the statement, because OleDb
            // binds by position.
            return db2.ExecuteSql("update t_systemserver set serverdate=@serverdate where id=@id", new OleDbParameter("@serverdate", di.serverdate ?? ""), new OleDbParameter("@id", di.id));
        }

        public int Delete(int id)
        {
            return db2.ExecuteSql("delete from t_systemserver where id=@id", new OleDbParameter("@id", id));
        }
    }
}
