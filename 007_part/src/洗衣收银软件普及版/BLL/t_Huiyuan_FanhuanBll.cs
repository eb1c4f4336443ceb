/*
 * Forwards queries and changes for cash-back (points) records to the t_Huiyuan_FanhuanDal that
 * each instance holds, returning whatever it gives back. Besides the dictionary filter and insert,
 * update and delete, it exposes two date-based DAL queries. One takes a start and an end, and the
 * other takes a filter dictionary plus a single date.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using 洗衣收银软件普及版.Modal;
using 洗衣收银软件普及版.DAL;

namespace 洗衣收银软件普及版.BLL
{
    /// <summary>
    /// 返现记录(积分) 业务逻辑
    /// </summary>
    public class t_Huiyuan_FanhuanBll
    {
        private readonly t_Huiyuan_FanhuanDal dal = new t_Huiyuan_FanhuanDal();
        /// <summary>
        /// 多条件查询
        /// </summary>
        /// <param name="dic"></param>
        /// <returns></returns>
        public List<t_Huiyuan_Fanhuan> GetList(Dictionary<string, string> dic)
        {
            return dal.GetList(dic);
        }
        /// <summary>
        /// The end of the range is named endt and is passed on after start, in the same order.
        /// </summary>
        public List<t_Huiyuan_Fanhuan> ReturnFanXian_Date(DateTime start, DateTime endt)
        {
            return dal.ReturnFanXian_Date(start,endt);
        }
        /// <summary>
        /// The dictionary and the single date go to the DAL together, and the DAL decides how the
        /// date is used.
        /// </summary>
        public List<t_Huiyuan_Fanhuan> ReturnFanXian_GetList(Dictionary<string, string> dic, DateTime dateTime)
        {
            return dal.ReturnFanXian_GetList(dic, dateTime);
        }
        /// <summary>
        /// 增加一条记录
        /// </summary>
        /// <returns></returns>
        public int Insert(t_Huiyuan_Fanhuan di)
        {
            return dal.Insert(di);
        }
        /// <summary>
        /// 修改一条记录
        /// </summary>
        /// <returns></returns>
        public int Update(t_Huiyuan_Fanhuan di)
        {
            return dal.Update(di);
        }
        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <returns></returns>
        public int Delete(int id)
        {
            return dal.Delete(id);
        }
    }

}
