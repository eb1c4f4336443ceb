using System.Collections.Generic;
using 洗衣收银软件普及版.Modal;
using 洗衣收银软件普及版.DAL;
namespace 洗衣收银软件普及版.BLL
{
    /// <summary>
    /// 系统操作者 业务逻辑
    /// </summary>
    public class t_systemserverBll
    {
        /// <summary>
        /// Plain pass-through to the DAL, with no validation added at this layer.
        /// </summary>
        private readonly t_systemserverDal dal = new t_systemserverDal();
        /// <summary>
        /// 多条件查询
        /// </summary>
        /// <param name="dic"></param>
        /// <returns></returns>
        public List<t_systemserver> GetList(Dictionary<string, string> dic)
        {
            return dal.GetList(dic);
        }
        /// <summary>
        /// 增加一条记录
        /// </summary>
        /// <returns></returns>
        public int Insert(t_systemserver di)
        {
            return dal.Insert(di);
        }
        /// <summary>
        /// 修改一条记录
        /// </summary>
        /// <returns></returns>
        public int Update(t_systemserver di)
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
