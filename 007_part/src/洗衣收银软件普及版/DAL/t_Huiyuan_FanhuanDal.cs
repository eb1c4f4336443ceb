/*
 * Reads and writes t_Huiyuan_Fanhuan rows through one DbHelperOleDb2 per object. Each row holds
 * member id, name, phone and card fields, an amount, a done flag and two timestamps. Three queries
 * share the same row mapping: GetList with equality filters, ReturnFanXian_Date over a half-open
 * CreateTime window, and ReturnFanXian_GetList with filters plus a CreateTime cutoff. IsOver is
 * written as 1 or 0 and read back through Convert.ToBoolean, and JinEr is read as a decimal.
 * Insert, Update and Delete bind parameters in placeholder order.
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
    public class t_Huiyuan_FanhuanDal
    {
        /// <summary>
        /// Helper instance shared by every method of this object.
        /// </summary>
        DbHelperOleDb2 db2 = new DbHelperOleDb2();

        #region 获取列表
        /// <summary>
        /// 获取列表
        /// </summary>
        /// <returns></returns>
        public List<t_Huiyuan_Fanhuan> GetList(Dictionary<string, string> dic)
        {
            string str = "select * from t_Huiyuan_Fanhuan where ID > 0 ";
            List<OleDbParameter> param = new List<OleDbParameter>();
            if (dic.Count > 0)
            {
                foreach (var t in dic)
                {
                    // Each key becomes a column name in the SQL, and its value a bound parameter.
                    // {"huiyuan_kahao":"A1"} gives "... where ID > 0  and huiyuan_kahao
                    // =@huiyuan_kahao" with @huiyuan_kahao = "A1". An empty dictionary returns
                    // every row with a positive ID.
                    str += " and " + t.Key + " =@" + t.Key;
                    param.Add(new OleDbParameter("@" + t.Key, t.Value));
                }
            }
            var dt = db2.GetDataTable(str, param.ToArray());
            List<t_Huiyuan_Fanhuan> list = new List<t_Huiyuan_Fanhuan>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new t_Huiyuan_Fanhuan()
                {
                    ID = Convert.ToInt32(dr["ID"]),
                    huiyuan_id = dr["huiyuan_id"].ToString(),
                    huiyuan_xingming = dr["huiyuan_xingming"].ToString(),
                    huiyuan_shouji = dr["huiyuan_shouji"].ToString(),
                    huiyuan_kahao = dr["huiyuan_kahao"].ToString(),
                    CreateTime = Convert.ToDateTime(dr["CreateTime"].ToString()),
                    IsOver = Convert.ToBoolean(dr["IsOver"].ToString()),
                    JinEr = Convert.ToDecimal(dr["JinEr"].ToString()),
                    ChongZhiTime=Convert.ToDateTime(dr["ChongZhiTime"].ToString()),
                    XiaoFeiJin=dr["XiaoFeiJin"].ToString(),

                });
            }
            return list;
        }
        #endregion


        public List<t_Huiyuan_Fanhuan> ReturnFanXian_Date(DateTime start, DateTime endt)
        {
            // The window includes start and excludes endt, so two calls whose bounds touch never
            // return the same row twice. Both bounds are concatenated as the current culture's
            // DateTime text, leaving the parameter list empty.
            string str = "select * from t_Huiyuan_Fanhuan where ID > 0 " + " and CreateTime >= '" + start + "' and CreateTime <  '" + endt + "'";
            List<OleDbParameter> param = new List<OleDbParameter>();
           
            var dt = db2.GetDataTable(str, param.ToArray());
            List<t_Huiyuan_Fanhuan> list = new List<t_Huiyuan_Fanhuan>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new t_Huiyuan_Fanhuan()
                {
                    ID = Convert.ToInt32(dr["ID"]),
                    huiyuan_id = dr["huiyuan_id"].ToString().Trim(),
                    huiyuan_xingming = dr["huiyuan_xingming"].ToString().Trim(),
                    huiyuan_shouji = dr["huiyuan_shouji"].ToString().Trim(),
                    huiyuan_kahao = dr["huiyuan_kahao"].ToString().Trim(),
                    CreateTime = Convert.ToDateTime(dr["CreateTime"].ToString()),
                    IsOver = Convert.ToBoolean(dr["IsOver"].ToString()),
                    JinEr = Convert.ToDecimal(dr["JinEr"].ToString()),
                    ChongZhiTime = Convert.ToDateTime(dr["ChongZhiTime"].ToString()),
                    XiaoFeiJin = dr["XiaoFeiJin"].ToString().Trim(),
                });
            }
            return list;
        }



        public List<t_Huiyuan_Fanhuan> ReturnFanXian_GetList(Dictionary<string, string> dic,DateTime dateTime)
        {
            // Only rows created strictly before dateTime are kept, then narrowed by each
            // dictionary entry as in GetList. With an empty dictionary, every row before the
            // cutoff is returned.
            string str = "select * from t_Huiyuan_Fanhuan where ID > 0 "+" and CreateTime < '" + dateTime + "' ";
            List<OleDbParameter> param = new List<OleDbParameter>();
            if (dic.Count > 0)
            {
                foreach (var t in dic)
                {
                    str += " and " + t.Key + " =@" + t.Key;
                    param.Add(new OleDbParameter("@" + t.Key, t.Value));
                }
            }
            var dt = db2.GetDataTable(str, param.ToArray());
            List<t_Huiyuan_Fanhuan> list = new List<t_Huiyuan_Fanhuan>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new t_Huiyuan_Fanhuan()
                {
                    ID = Convert.ToInt32(dr["ID"]),
                    huiyuan_id = dr["huiyuan_id"].ToString(),
                    huiyuan_xingming = dr["huiyuan_xingming"].ToString(),
                    huiyuan_shouji = dr["huiyuan_shouji"].ToString(),
                    huiyuan_kahao = dr["huiyuan_kahao"].ToString(),
                    CreateTime = Convert.ToDateTime(dr["CreateTime"].ToString()),
                    IsOver = Convert.ToBoolean(dr["IsOver"].ToString()),
                    JinEr = Convert.ToDecimal(dr["JinEr"].ToString()),
                    ChongZhiTime = Convert.ToDateTime(dr["ChongZhiTime"].ToString()),
                    XiaoFeiJin = dr["XiaoFeiJin"].ToString(),
                });
            }
            return list;
        }


        #region 插入



        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="di"></param>
        /// <returns></returns>
        public int Insert(t_Huiyuan_Fanhuan di)
        {
            string str = "insert into t_Huiyuan_Fanhuan(huiyuan_id,huiyuan_xingming,huiyuan_shouji,huiyuan_kahao,CreateTime,IsOver,JinEr,ChongZhiTime,XiaoFeiJin)  values(@huiyuan_id,@huiyuan_xingming,@huiyuan_shouji,@huiyuan_kahao,@CreateTime,@IsOver,@JinEr,@ChongZhiTime,@XiaoFeiJin)";
            // Values are bound as their own types, in the same order as the VALUES placeholders,
            // because OLE DB binds by position.
            OleDbParameter[] param = new OleDbParameter[] { 
                 new OleDbParameter("@huiyuan_id", di.huiyuan_id), 

                 new OleDbParameter("@huiyuan_xingming", di.huiyuan_xingming), 

                 new OleDbParameter("@huiyuan_shouji", di.huiyuan_shouji), 

                 new OleDbParameter("@huiyuan_kahao", di.huiyuan_kahao), 

                 new OleDbParameter("@CreateTime", di.CreateTime), 

                 new OleDbParameter("@IsOver",  di.IsOver?1:0), 

                 new OleDbParameter("@JinEr", di.JinEr), 
                 new OleDbParameter("@ChongZhiTime", di.ChongZhiTime), 
                 new OleDbParameter("@XiaoFeiJin", di.XiaoFeiJin), 

             };
            return db2.ExecuteSql(str, param);
        }
        #endregion
        #region 修改信息
        /// <summary>
        /// 修改信息
        /// </summary>
        /// <returns></returns>
        public int Update(t_Huiyuan_Fanhuan di)
        {
            string str = "update t_Huiyuan_Fanhuan set huiyuan_id=@huiyuan_id, huiyuan_xingming=@huiyuan_xingming, huiyuan_shouji=@huiyuan_shouji, huiyuan_kahao=@huiyuan_kahao, CreateTime=@CreateTime, IsOver=@IsOver, JinEr=@JinEr , ChongZhiTime=@ChongZhiTime , XiaoFeiJin=@XiaoFeiJin    where ID=@ID";
            // Same binding rule as Insert: the values follow the SET order with ID last, matching
            // the WHERE placeholder.
            OleDbParameter[] param = new OleDbParameter[] { 
                 new OleDbParameter("@huiyuan_id", di.huiyuan_id), 

                 new OleDbParameter("@huiyuan_xingming", di.huiyuan_xingming), 

                 new OleDbParameter("@huiyuan_shouji", di.huiyuan_shouji), 

                 new OleDbParameter("@huiyuan_kahao", di.huiyuan_kahao), 

                 new OleDbParameter("@CreateTime", di.CreateTime), 

                 new OleDbParameter("@IsOver", di.IsOver?1:0), 

                 new OleDbParameter("@JinEr", di.JinEr), 
                 new OleDbParameter("@ChongZhiTime", di.ChongZhiTime), 
                 new OleDbParameter("@XiaoFeiJin", di.XiaoFeiJin), 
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

            // Physical delete by id; the returned integer is whatever ExecuteSql2 reports for the
            // statement.
            string str = "delete from t_Huiyuan_Fanhuan   where id=@id";
            OleDbParameter param = new OleDbParameter("@id", id);
            return db2.ExecuteSql2(str, param);
        }
        #endregion
    }
}
