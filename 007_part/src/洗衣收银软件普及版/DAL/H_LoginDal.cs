/*
 * Reads and writes rows of the H_Login table, each holding an ID and a LoginDate, through one
 * DbHelperOleDb2 instance per DAL object. GetList builds a filtered select and maps each returned
 * row to an H_Login. Insert, Update and Delete each send one parameterised statement and return
 * the helper's integer result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Maticsoft.DBUtility;
using 洗衣收银软件普及版.Modal;

namespace 洗衣收银软件普及版.DAL
{
    public class H_LoginDal
    {
        /// <summary>
        /// Helper instance shared by all four methods of this object.
        /// </summary>
        DbHelperOleDb2 db2 = new DbHelperOleDb2();

        #region 获取列表
        /// <summary>
        /// 获取列表
        /// </summary>
        /// <returns></returns>
        public List<H_Login> GetList(Dictionary<string, string> dic)
        {
            string str = "select * from H_Login where id > 0 ";
            List<OleDbParameter> param = new List<OleDbParameter>();
            if (dic.Count > 0)
            {
                foreach (var t in dic)
                {
                    // Each dictionary key goes into the SQL text as a column name, and its value
                    // is bound as a parameter. For {"ID":"5"} the query becomes "select * from
                    // H_Login where id > 0  and ID =@ID" with @ID = "5". An empty dictionary
                    // leaves only the id > 0 condition, so every row with a positive id is
                    // returned.
                    str += " and " + t.Key + " =@" + t.Key;
                    param.Add(new OleDbParameter("@" + t.Key, t.Value));
                }
            }
            var dt = db2.GetDataTable(str, param.ToArray());
            List<H_Login> list = new List<H_Login>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new H_Login()
                {
                    ID = Convert.ToInt32(dr["id"]),
                    LoginDate = Convert.ToDateTime(dr["LoginDate"].ToString()),
                });
            }
            return list;
        }
        #endregion
        #region 插入



        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="di"></param>
        /// <returns></returns>
        public int Insert(H_Login di)
        {
            string str = "insert into H_Login(LoginDate)  values(@LoginDate)";
            // LoginDate is sent as its ToString text, so the stored form follows the current
            // culture's date format.
            OleDbParameter[] param = new OleDbParameter[] { 
                  new OleDbParameter("@LoginDate", di.LoginDate.ToString()), 
             };
            return db2.ExecuteSql(str, param);
        }
        #endregion
        #region 修改信息
        /// <summary>
        /// 修改信息
        /// </summary>
        /// <returns></returns>
        public int Update(H_Login di)
        {
            string str = "update H_Login set LoginDate=@LoginDate  where ID=@ID";
            // OLE DB binds parameters by position. This array must therefore list the LoginDate
            // value first and ID second, matching the order of the placeholders in the SQL.
            OleDbParameter[] param = new OleDbParameter[] { 
                 new OleDbParameter("@xiyiserver", di.LoginDate.ToString()), 

                 new OleDbParameter("@ID", di.ID), 

                 
             };
            return db2.ExecuteSql2(str, param);
        }
        #endregion

        #region 删除信息

        /// <summary>删除</summary>
        /// <returns></returns>
        public int Delete(int id)
        {

            string str = "delete from H_Login   where ID=@ID";
            OleDbParameter param = new OleDbParameter("@ID", id);
            return db2.ExecuteSql2(str, param);
        }
        #endregion

    }
}
