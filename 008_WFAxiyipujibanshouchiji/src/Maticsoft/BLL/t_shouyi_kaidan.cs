/*
 * Business layer for t_shouyi_kaidan records. Each call is forwarded to one
 * Maticsoft.DAL.t_shouyi_kaidan instance, and the only work added here is turning query results
 * into model lists. Filters reach the data layer as raw where-clause strings. The list methods
 * read the first table of the returned data set and convert its rows into models through the data
 * layer's DataRowToModel.
 */
using Maticsoft.DAL;
using System.Collections.Generic;
using System.Data;
namespace Maticsoft.BLL
{
	/// <summary>
	/// 业务逻辑类t_shouyi_kaidan 的摘要说明。
	/// </summary>
	public class t_shouyi_kaidan
	{
		/// <summary>
		/// A single data-access object is created with the business object, and every method here
		/// goes through it.
		/// </summary>
		private readonly Maticsoft.DAL.t_shouyi_kaidan dal=new Maticsoft.DAL.t_shouyi_kaidan();
		public t_shouyi_kaidan()
		{}
		#region  Method

		/// <summary>
		/// 得到最大ID
		/// </summary>
        public int GetMaxId()
        {
            return dal.GetMaxId();
        }


		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
			return dal.Exists(id);
		}

	

        public DataTable GetListby(string strWhere)
        {
            return dal.GetListby(strWhere);
        }
        public DataTable GetListbylishi(string strWhere)
        {
            return dal.GetListbylishi(strWhere);
        }
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public string Add(Maticsoft.Model.t_shouyi_kaidan model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Maticsoft.Model.t_shouyi_kaidan model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int id)
		{
			
			return dal.Delete(id);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string idlist, string pdhids)
		{
			return dal.DeleteList(idlist, pdhids);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Maticsoft.Model.t_shouyi_kaidan GetModel(int id)
		{
			
			return dal.GetModel(id);
		}

		/// <summary>
		/// 缓存未启用，返回空
		/// </summary>
		public Maticsoft.Model.t_shouyi_kaidan GetModelByCache(int id)
		{
			// Always returns null, so callers must use GetModel to get a real record.
			return null;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}

        public bool Daochu(string ids, string huiyuanids, string filename)
        {

            return dal.Daochu(ids, huiyuanids,filename);
        }
        public bool Daochulishi(string ids, string huiyuanids, string filename)
        {

            return dal.Daochulishi(ids, huiyuanids, filename);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Maticsoft.Model.t_shouyi_kaidan> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table of the returned data set is converted. An empty result gives an
			// empty list, not null.
			return DataTableToList(ds.Tables[0]);
		}
        public List<Maticsoft.Model.t_shouyi_kaidan> GetModellishiList(string strWhere)
        {
            // Does the same conversion as GetModelList, but over the rows from the data layer's
            // GetListlishi query.
            DataSet ds = dal.GetListlishi(strWhere);
            return DataTableToList(ds.Tables[0]);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Maticsoft.Model.t_shouyi_kaidan> DataTableToList(DataTable dt)
		{
			List<Maticsoft.Model.t_shouyi_kaidan> modelList = new List<Maticsoft.Model.t_shouyi_kaidan>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Maticsoft.Model.t_shouyi_kaidan model;
				for (int n = 0; n < rowsCount; n++)
				{
					// Rows that the data layer maps to null are skipped, so the list can be
					// shorter than the table's row count.
					model = dal.DataRowToModel(dt.Rows[n]);
					if (model != null)
					{
						modelList.Add(model);
					}
				}
			}
			return modelList;
		}

        /// <summary>
        /// 获得数据列表1
        /// </summary>
        public DataSet GetAllList()
        {
            // Passes an empty filter, so what "all" returns depends on how the data layer handles
            // an empty where string.
            return GetList("");
        }

		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			return dal.GetRecordCount(strWhere);
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{
			return dal.GetListByPage(strWhere, orderby, startIndex, endIndex);
		}
        #endregion  Method
	}
}
