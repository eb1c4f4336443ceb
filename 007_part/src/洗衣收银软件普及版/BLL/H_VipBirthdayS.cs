/*
 * Reads and writes birthday bonus-point records in the H_VipBirthdayS table. Each
 * H_VipBirthdaySBll object creates its own DbHelperOleDb2 for this. Return_H_VipBirthdays builds a
 * date-range query, runs it and maps each row to an H_VipBirthdayS. Insert stamps the record with
 * the current time and writes one row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using Maticsoft.DBUtility;

namespace 洗衣收银软件普及版.BLL
{

    /// <summary>
    /// 生日赠送积分记录
    /// </summary>
    public class H_VipBirthdaySBll
    {
        private DbHelperOleDb2 db2 = new DbHelperOleDb2();
        /// <summary>
        /// 得到时间段内的生日赠送积分情况
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public List<H_VipBirthdayS> Return_H_VipBirthdays(DateTime start, DateTime end)
        {
            string sql = "select * from [H_VipBirthdayS] where  ";
            List<OleDbParameter> list = new List<OleDbParameter>();

            // The lower bound is exclusive and the upper bound is inclusive, so a row stamped
            // exactly at start is left out. Both bounds are written with DateTime.ToString(), so
            // their text follows the current culture.
            sql += "  cdate(CreateTime)  >'"+ start.ToString()+"' ";
             

            sql += " and  cdate([CreateTime]) <= '"+ end.ToString()+"' ";
            // The parameter list stays empty because the bounds are already part of the SQL text.
            DataTable dt = db2.GetDataTable(sql, list.ToArray());
            List<H_VipBirthdayS> models = new List<H_VipBirthdayS>();
            foreach (DataRow dr in dt.Rows)
            {
                models.Add(new H_VipBirthdayS()
                {
                    ID = Convert.ToInt32(dr["ID"]),
                    VipID = Convert.ToInt32(dr["VipID"]),
                    CreateTime = Convert.ToDateTime(dr["CreateTime"].ToString()),
                });
            }
            return models;
        }
        #region 增加一条记录 
        /// <summary>
        /// 增加一条记录
        /// </summary>
        /// <returns></returns>
        public int Insert(H_VipBirthdayS di)
        {
            // Any CreateTime the caller set is overwritten with the current time before the
            // insert.
            di.CreateTime = DateTime.Now;
            string strsql = "insert into [H_VipBirthdayS]([VipID],[CreateTime]) " +
                          " values('" + di.VipID.ToString() + "','" + di.CreateTime.ToString() + "' ) ";
            return db2.ExecuteSql(strsql);
        }
        #endregion 
    }
    /// <summary>
    /// 生日赠送记录
    /// </summary>
    public class H_VipBirthdayS
    {
        public int ID { get; set; }
        public int VipID { get; set; }
        public DateTime CreateTime { get; set; }
    }
}
