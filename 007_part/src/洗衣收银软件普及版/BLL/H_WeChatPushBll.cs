/*
 * Passes WeChat push record queries, inserts, updates and deletes to the H_WeChatPushDal that each
 * instance holds. It adds no checks of its own, and every method returns the DAL result unchanged.
 * The send form uses Insert to store a push that could not be delivered.
 */
using System;
using System.Collections.Generic;
using 洗衣收银软件普及版.Model;
using 洗衣收银软件普及版.DAL;

namespace 洗衣收银软件普及版.Bll
{
    /// <summary>
    /// 微信推送记录 业务逻辑
    /// </summary>
    public class H_WeChatPushBll
    {
        private readonly H_WeChatPushDal dal = new H_WeChatPushDal();

        /// <summary>
        /// The state and the date range are handed on as given, and the DAL decides how they
        /// filter.
        /// </summary>
        public List<H_WeChatPush> Return_H_WeChatPushs(int state, DateTime start, DateTime end)
        {
            return dal.Return_H_WeChatPushs(state, start, end);
        }

        /// <summary>
        /// Takes no state argument and calls a separate DAL method, not the overload above.
        /// </summary>
        public List<H_WeChatPush> Return_H_WeChatPushs2(DateTime start, DateTime end)
        {
            return dal.Return_H_WeChatPushs2(start, end);
        }
        /// <summary>
        /// 多条件查询
        /// </summary>
        /// <param name="dic"></param>
        /// <returns></returns>
        public List<H_WeChatPush> GetList(Dictionary<string, string> dic)
        {
            return dal.GetList(dic);
        }

        /// <summary>
        /// 增加一条记录
        /// </summary>
        /// <returns></returns>
        public int Insert(H_WeChatPush di)
        {
            return dal.Insert(di);
        }
        /// <summary>
        /// 修改一条记录
        /// </summary>
        /// <returns></returns>
        public int Update(H_WeChatPush di)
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
