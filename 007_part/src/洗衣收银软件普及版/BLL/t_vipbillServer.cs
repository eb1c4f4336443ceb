/*
 * Business layer for point records (t_vipbill). Most methods pass straight through to
 * t_vipbillDal. The list methods turn the DataSet it returns into model lists. GetModelList
 * fetches with a where clause and runs the first table through DataTableToList. DataTableToList
 * asks the DAL to map each row and drops any row that maps to null. GetAllList is GetList with an
 * empty clause.
 */
using System.Data;
using System.Collections.Generic;
using 洗衣收银软件普及版.Modal;
using 洗衣收银软件普及版.DAL;
namespace 洗衣收银软件普及版.BLL
{
	/// <summary>
	/// 积分记录
	/// </summary>
	public class t_vipbillServer
	{
        private readonly t_vipbillDal dal = new t_vipbillDal();
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ID)
		{
			return dal.Exists(ID);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public string Add(t_vipbill model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(t_vipbill model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ID)
		{
			
			return dal.Delete(ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string IDlist )
		{
			return dal.DeleteList(IDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public t_vipbill GetModel(int ID)
		{
			
			return dal.GetModel(ID);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<t_vipbill> GetModelList(string strWhere)
		{
			// strWhere is handed to the DAL unchanged, and ds.Tables[0] expects the returned
			// DataSet to hold at least one table.
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<t_vipbill> DataTableToList(DataTable dt)
		{
			List<t_vipbill> modelList = new List<t_vipbill>();
			// An empty table gives an empty list, never null.
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				t_vipbill model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = dal.DataRowToModel(dt.Rows[n]);
					// A row the DAL cannot map comes back as null and is skipped, so the list can
					// be shorter than the table.
					if (model != null)
					{
						modelList.Add(model);
					}
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			return GetList("");
		}

		/// <summary>
		/// 获得记录总数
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
			// The page is given as a start index and an end index, not as a page size, and both
			// are passed on unchanged.
			return dal.GetListByPage(strWhere, orderby, startIndex, endIndex);
		}
		#endregion
	}
}
