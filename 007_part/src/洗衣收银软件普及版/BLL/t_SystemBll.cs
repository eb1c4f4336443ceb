using System.Collections.Generic;
using 洗衣收银软件普及版.Modal;
using 洗衣收银软件普及版.DAL;

namespace 洗衣收银软件普及版.BLL
{
    /// <summary>
    /// 操作历史表所有者 业务逻辑
    /// </summary>
    public class t_SystemBll
    {
        /// <summary>
        /// Plain pass-through; each method returns what the DAL returns.
        /// </summary>
        private readonly t_SystemDal dal = new t_SystemDal();
        /// <summary>
        /// 多条件查询
        /// </summary>
        /// <param name="dic"></param>
        /// <returns></returns>
        public List<t_System> GetList(Dictionary<string, string> dic)
        {
            return dal.GetList(dic);
        }
        /// <summary>
        /// 增加一条记录
        /// </summary>
        /// <returns></returns>
        public int Insert(t_System di)
        {
            return dal.Insert(di);
        }
        /// <summary>
        /// 修改一条记录
        /// </summary>
        /// <returns></returns>
        public int Update(t_System di)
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
