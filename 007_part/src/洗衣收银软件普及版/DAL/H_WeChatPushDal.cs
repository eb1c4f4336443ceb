/*
 * Manages H_WeChatPush records, which carry card, phone, amount and status fields, using soft
 * deletion. Delete sets IsDelete to '1', and every query here keeps only rows whose IsDelete is
 * '0'. Two date-range queries (one also filtered by statesss) and a dictionary-filtered GetList
 * all map rows to H_WeChatPush with the same column set. Return_Number is static, builds its own
 * helper, and counts the rows not marked deleted. Insert replaces null strings with empty strings,
 * so rows it writes hold text rather than nulls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Maticsoft.DBUtility;
using 洗衣收银软件普及版.Model;
using System.Windows.Forms;

namespace 洗衣收银软件普及版.DAL
{
    public class H_WeChatPushDal
    {
        #region 深圳

        /// <summary>
        /// Shared by the instance methods; the static Return_Number cannot reach it and creates its
        /// own helper.
        /// </summary>
        DbHelperOleDb2 db2 = new DbHelperOleDb2();
        public List<H_WeChatPush> Return_H_WeChatPushs(int statesss, DateTime start, DateTime end)
        {
            string str = "select * from [H_WeChatPush] where IsDelete='0'   ";
            List<OleDbParameter> param = new List<OleDbParameter>();
            // statesss and both date bounds are concatenated into the SQL text rather than bound,
            // so the parameter list stays empty. The bounds appear in the current culture's
            // DateTime.ToString form.
            str += "  and [statesss] ='" + statesss + "' ";
            // cdate converts the stored CreateTime to a date before comparing. The window excludes
            // a record created exactly at start and includes one created exactly at end.
            str += " and cdate(CreateTime)  >'" + start + "' ";
            str += " and  cdate([CreateTime]) <= '" + end + "' ";
            var dt = db2.GetDataTable(str, param.ToArray());
            List<H_WeChatPush> list = new List<H_WeChatPush>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new H_WeChatPush()
                {
                    ID = Convert.ToInt32(dr["ID"]),
                    statesss = Convert.ToInt32(dr["statesss"]),
                    Code = dr["Code"].ToString(),
                    Pwd = dr["Pwd"].ToString(),
                    OCardNum = dr["OCardNum"].ToString(),
                    NCardNum = dr["NCardNum"].ToString(),
                    DianH = dr["DianH"].ToString(),
                    Mobile = dr["Mobile"].ToString(),
                    CreateTime = Convert.ToDateTime(dr["CreateTime"].ToString()),
                    IsDelete = dr["IsDelete"].ToString(),
                    CardType = dr["CardType"].ToString(),
                    CardNum = dr["CardNum"].ToString(),
                    JinE = dr["JinE"].ToString(),
                    Names = dr["Names"].ToString(),
                });
            }
            return list;
        }

        public static int Return_Number()
        {
            string str = "select count(*) as num from [H_WeChatPush] where IsDelete='0'   ";
            List<OleDbParameter> param = new List<OleDbParameter>();
            DbHelperOleDb2 db2 = new DbHelperOleDb2();
            var dt = db2.GetDataTable(str, param.ToArray());

            // The count query yields a single row, so the loop returns its num on the first pass.
            // The trailing return 0 is reached only if the result table has no rows.
            foreach (DataRow dr in dt.Rows)
            {
                return Convert.ToInt32(dr["num"]);
            }
            return 0;
        }
        public List<H_WeChatPush> Return_H_WeChatPushs2(DateTime start, DateTime end)
        {
            string str = "select * from [H_WeChatPush] where IsDelete='0'   ";
            List<OleDbParameter> param = new List<OleDbParameter>();
            // Same date window as Return_H_WeChatPushs (start exclusive, end inclusive), but
            // without the statesss filter.
            str += " and cdate(CreateTime)  >'" + start + "' ";
            str += " and  cdate([CreateTime]) <= '" + end + "' ";
            var dt = db2.GetDataTable(str, param.ToArray());
            List<H_WeChatPush> list = new List<H_WeChatPush>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new H_WeChatPush()
                {
                    ID = Convert.ToInt32(dr["ID"]),
                    statesss = Convert.ToInt32(dr["statesss"]),
                    Code = dr["Code"].ToString(),
                    Pwd = dr["Pwd"].ToString(),
                    OCardNum = dr["OCardNum"].ToString(),
                    NCardNum = dr["NCardNum"].ToString(),
                    DianH = dr["DianH"].ToString(),
                    Mobile = dr["Mobile"].ToString(),
                    CreateTime = Convert.ToDateTime(dr["CreateTime"].ToString()),
                    IsDelete = dr["IsDelete"].ToString(),
                    CardType = dr["CardType"].ToString(),
                    CardNum = dr["CardNum"].ToString(),
                    JinE = dr["JinE"].ToString(),
                    Names = dr["Names"].ToString(),
                });
            }
            return list;
        }
        #region 获取列表
        /// <summary>
        /// 获取列表
        /// </summary>
        /// <returns></returns>
        public List<H_WeChatPush> GetList(Dictionary<string, string> dic)
        {
            string str = "select * from [H_WeChatPush] where [IsDelete]='0' ";
            List<OleDbParameter> param = new List<OleDbParameter>();
            if (dic.Count > 0)
            {
                foreach (var t in dic)
                {
                    // Keys are wrapped in brackets as column names, and values are bound as @key
                    // parameters. For example, {"statesss":"1"} produces "... where [IsDelete]='0'
                    // and [statesss] =@statesss " with one parameter. An empty dictionary returns
                    // every row not soft-deleted.
                    str += " and [" + t.Key + "] =@" + t.Key + " ";
                    param.Add(new OleDbParameter("@" + t.Key, t.Value));
                }
            }
            var dt = db2.GetDataTable(str, param.ToArray());
            List<H_WeChatPush> list = new List<H_WeChatPush>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new H_WeChatPush()
                {
                    ID = Convert.ToInt32(dr["ID"]),
                    statesss = Convert.ToInt32(dr["statesss"]),
                    Code = dr["Code"].ToString(),
                    Pwd = dr["Pwd"].ToString(),
                    OCardNum = dr["OCardNum"].ToString(),
                    NCardNum = dr["NCardNum"].ToString(),
                    DianH = dr["DianH"].ToString(),
                    Mobile = dr["Mobile"].ToString(),
                    CreateTime = Convert.ToDateTime(dr["CreateTime"].ToString()),
                    IsDelete = dr["IsDelete"].ToString(),
                    CardType = dr["CardType"].ToString(),
                    CardNum = dr["CardNum"].ToString(),
                    JinE = dr["JinE"].ToString(),
                    Names = dr["Names"].ToString(),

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
        public int Insert(H_WeChatPush di)
        {
            string str = "insert into [H_WeChatPush]([statesss],[Code],[Pwd],[OCardNum],[NCardNum],[DianH],[Mobile],[CreateTime],[IsDelete],[CardType],[CardNum],[JinE],[Names])  values(@statesss,@Code,@Pwd,@OCardNum,@NCardNum,@DianH,@Mobile,@CreateTime,@IsDelete,@CardType,@CardNum,@JinE,@Names) ";
            // statesss and CreateTime are sent as ToString text, and null strings become "", so
            // this insert stores empty text wherever the object had null.
            OleDbParameter[] param = new OleDbParameter[] { 
                 new OleDbParameter("@statesss", di.statesss.ToString()), 

                 new OleDbParameter("@Code", di.Code ?? ""), 

                 new OleDbParameter("@Pwd", di.Pwd ?? ""), 

                 new OleDbParameter("@OCardNum", di.OCardNum ?? ""), 

                 new OleDbParameter("@NCardNum", di.NCardNum ?? ""), 

                 new OleDbParameter("@DianH", di.DianH ?? ""), 

                 new OleDbParameter("@Mobile", di.Mobile ?? ""), 

                 new OleDbParameter("@CreateTime", di.CreateTime.ToString()), 

                 new OleDbParameter("@IsDelete", di.IsDelete ?? ""), 

                 new OleDbParameter("@CardType", di.CardType ?? ""), 

                 new OleDbParameter("@CardNum", di.CardNum ?? ""), 

                 new OleDbParameter("@JinE", di.JinE ?? ""), 

                 new OleDbParameter("@Names", di.Names ?? ""), 

             };
            return db2.ExecuteSql(str, param);
        }
        #endregion
        #region 修改信息
        /// <summary>
        /// 修改信息
        /// </summary>
        /// <returns></returns>
        public int Update(H_WeChatPush di)
        {
            string str = "update H_WeChatPush set statesss=@statesss,Code=@Code,Pwd=@Pwd ,OCardNum=@OCardNum,NCardNum=@NCardNum,DianH=@DianH,Mobile=@Mobile,CreateTime=@CreateTime, IsDelete=@IsDelete,CardType=@CardType,CardNum=@CardNum,JinE=@JinE,Names=@Names    where ID=@ID";
            // Unlike Insert, values are bound as they are, so statesss stays an int and CreateTime
            // a DateTime. The order matches the SET list with ID last, because OLE DB binds by
            // position.
            OleDbParameter[] param = new OleDbParameter[] { 
                 new OleDbParameter("@statesss", di.statesss), 

                 new OleDbParameter("@Code", di.Code), 

                 new OleDbParameter("@Pwd", di.Pwd), 

                 new OleDbParameter("@OCardNum", di.OCardNum), 

                 new OleDbParameter("@NCardNum", di.NCardNum), 

                 new OleDbParameter("@DianH", di.DianH), 

                 new OleDbParameter("@Mobile", di.Mobile), 

                 new OleDbParameter("@CreateTime", di.CreateTime), 

                 new OleDbParameter("@IsDelete", di.IsDelete), 

                 new OleDbParameter("@CardType", di.CardType), 

                 new OleDbParameter("@CardNum", di.CardNum), 

                 new OleDbParameter("@JinE", di.JinE), 

                 new OleDbParameter("@Names", di.Names), 

                 new OleDbParameter("@ID", di.ID), 

             };
            return db2.ExecuteSql(str, param);
        }
        #endregion

        #region 删除信息

        /// <summary>删除</summary>
        /// <returns></returns>
        public int Delete(int id)
        {

            // Soft delete: the row stays in the table, but every query in this class filters on
            // IsDelete='0', so it no longer appears. The id is written into the SQL text, and the
            // parameter passed carries no value.
            string str = "update H_WeChatPush set IsDelete='1'  where ID=" + id;
            OleDbParameter param = new OleDbParameter();
            return db2.ExecuteSql(str, param);
        }
        #endregion

        #endregion
    }
}
