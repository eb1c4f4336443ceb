extern alias main;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Maticsoft.DBUtility;
// The main program's OleDb stand-in, which its DbHelperOleDb takes.
using OleDbParameter = main::System.Data.OleDb.OleDbParameter;
namespace Maticsoft.DAL
{
	/// <summary>
	/// 数据访问类:t_shouyi_kaidan (收衣记录; 历史记录 lishi = t_quzou_yiwu)
	/// Written for the build: the data access class that Maticsoft.BLL.t_shouyi_kaidan calls was
	/// missing. It works over the program's database through the main program's DbHelperOleDb,
	/// values always as parameters.
	/// </summary>
	public class t_shouyi_kaidan
	{
		/// <summary>
		/// The columns written by Add and Update: every field of the model except id.
		/// </summary>
		private static readonly string[] Lie = { "huiyuan_id", "yw_name", "yw_fuwu", "yw_yanse", "yw_pinpai", "yw_zhuangtai", "yw_tezheng", "yw_fujian", "yw_jiage", "shifou_songxi", "songxi_id", "songxi_shijian", "heji_jine", "yingshou_jine", "xiaofei_jine", "quyu", "quyu_yijiahao", "shanggua_shijian", "tiaomahao", "shouyi_shijian", "quyi_shijian", "piaodanhao", "fukuan_fangshi", "fanxi_shijian", "yiwujianshu", "shouyinyuan", "fanxiyuan", "songxiyuan", "yw_dalei", "dianming", "luming", "liudan" };

		public t_shouyi_kaidan()
		{}
		#region  Method

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
			object obj = DbHelperOleDb.GetSingle("select max(id) from t_shouyi_kaidan");
			return (obj == null ? 0 : Convert.ToInt32(obj)) + 1;
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
			object obj = DbHelperOleDb.GetSingle("select count(1) from t_shouyi_kaidan where id=@id", new OleDbParameter("@id", id));
			return obj != null && Convert.ToInt32(obj) > 0;
		}

		/// <summary>
		/// 增加一条数据, 返回新记录的id (失败时为空)
		/// </summary>
		public string Add(Maticsoft.Model.t_shouyi_kaidan model)
		{
			string sql = "insert into t_shouyi_kaidan(" + string.Join(",", Lie) + ") values(@" + string.Join(",@", Lie) + ")";
			if (DbHelperOleDb.ExecuteSql(sql, Canshu(model)) == 0)
				return "";
			object obj = DbHelperOleDb.GetSingle("select max(id) from t_shouyi_kaidan");
			return obj == null ? "" : obj.ToString();
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Maticsoft.Model.t_shouyi_kaidan model)
		{
			List<OleDbParameter> ps = new List<OleDbParameter>(Canshu(model));
			ps.Add(new OleDbParameter("@id", model.id));
			return DbHelperOleDb.ExecuteSql("update t_shouyi_kaidan set " + string.Join(",", Array.ConvertAll(Lie, l => l + "=@" + l)) + " where id=@id", ps.ToArray()) > 0;
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int id)
		{
			return DbHelperOleDb.ExecuteSql("delete from t_shouyi_kaidan where id=@id", new OleDbParameter("@id", id)) > 0;
		}

		/// <summary>
		/// 批量删除数据: idlist 为id列表, pdhids 为票单号列表 (逗号分隔)
		/// </summary>
		public bool DeleteList(string idlist, string pdhids)
		{
			List<OleDbParameter> ps = new List<OleDbParameter>();
			string ids = InList("id", idlist, true, ps);
			string pdhs = InList("pdh", pdhids, false, ps);
			if (ids == null && pdhs == null)
				return false;
			string where = ids == null ? "piaodanhao in (" + pdhs + ")" : pdhs == null ? "id in (" + ids + ")" : "id in (" + ids + ") or piaodanhao in (" + pdhs + ")";
			return DbHelperOleDb.ExecuteSql("delete from t_shouyi_kaidan where " + where, ps.ToArray()) > 0;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Maticsoft.Model.t_shouyi_kaidan GetModel(int id)
		{
			DataSet ds = DbHelperOleDb.Query("select * from t_shouyi_kaidan where id=@id", new OleDbParameter("@id", id));
			return ds.Tables[0].Rows.Count > 0 ? DataRowToModel(ds.Tables[0].Rows[0]) : null;
		}

		/// <summary>
		/// 得到一个对象实体: 按列名取值, 记录中没有的列或空值保持默认
		/// </summary>
		public Maticsoft.Model.t_shouyi_kaidan DataRowToModel(DataRow row)
		{
			Maticsoft.Model.t_shouyi_kaidan model = new Maticsoft.Model.t_shouyi_kaidan();
			if (row == null)
				return null;
			foreach (PropertyInfo p in typeof(Maticsoft.Model.t_shouyi_kaidan).GetProperties())
			{
				if (!row.Table.Columns.Contains(p.Name) || row[p.Name] == DBNull.Value)
					continue;
				object v = row[p.Name];
				string s = v.ToString().Trim();
				Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
				if (t == typeof(string))
					p.SetValue(model, v.ToString(), null);
				else if (t == typeof(bool))
					p.SetValue(model, v is bool ? (bool)v : (s == "1" || s == "-1" || s.ToLower() == "true"), null);
				else if (t == typeof(DateTime))
				{
					DateTime d;
					if (v is DateTime)
						p.SetValue(model, (DateTime)v, null);
					else if (DateTime.TryParse(s, out d))
						p.SetValue(model, d, null);
				}
				else if (s != "")
					p.SetValue(model, Convert.ChangeType(v, t), null);
			}
			return model;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return DbHelperOleDb.Query("select * from t_shouyi_kaidan" + Where(strWhere));
		}

		/// <summary>
		/// 获得历史数据列表
		/// </summary>
		public DataSet GetListlishi(string strWhere)
		{
			return DbHelperOleDb.Query("select * from t_quzou_yiwu" + Where(strWhere));
		}

		/// <summary>
		/// 收衣记录, 带顾客姓名 (Huiyuanname) 和电话 (Huiyuanphone)
		/// </summary>
		public DataTable GetListby(string strWhere)
		{
			return GetListby("t_shouyi_kaidan", strWhere);
		}

		/// <summary>
		/// 历史记录, 带顾客姓名和电话
		/// </summary>
		public DataTable GetListbylishi(string strWhere)
		{
			return GetListby("t_quzou_yiwu", strWhere);
		}

		private DataTable GetListby(string table, string strWhere)
		{
			return DbHelperOleDb.Query("select a.*, b.huiyuan_xingming as Huiyuanname, b.huiyuan_shouji as Huiyuanphone from " + table + " a left join t_huiyuan_faka b on a.huiyuan_id = b.huiyuan_id" + Where(strWhere) + " order by a.id").Tables[0];
		}

		/// <summary>
		/// 导出: ids 的收衣记录和 huiyuanids 的顾客 (姓名、电话) 写入文件 filename (DataSet XML,
		/// 表 t_shouyi_kaidan 和 t_huiyuan_faka); 没有记录时不写文件, 返回 false
		/// </summary>
		public bool Daochu(string ids, string huiyuanids, string filename)
		{
			return Daochu("t_shouyi_kaidan", ids, huiyuanids, filename);
		}

		/// <summary>
		/// 导出历史记录, 文件同 Daochu
		/// </summary>
		public bool Daochulishi(string ids, string huiyuanids, string filename)
		{
			return Daochu("t_quzou_yiwu", ids, huiyuanids, filename);
		}

		private bool Daochu(string table, string ids, string huiyuanids, string filename)
		{
			List<OleDbParameter> ps = new List<OleDbParameter>();
			string inIds = InList("id", ids, true, ps);
			if (inIds == null)
				return false;
			DataTable rows = DbHelperOleDb.Query("select * from " + table + " where id in (" + inIds + ") order by id", ps.ToArray()).Tables[0];
			if (rows.Rows.Count == 0)
				return false;

			DataSet ds = new DataSet("daochu");
			DataTable yiwu = ds.Tables.Add("t_shouyi_kaidan");
			PropertyInfo[] props = typeof(Maticsoft.Model.t_shouyi_kaidan).GetProperties();
			foreach (PropertyInfo p in props)
				yiwu.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
			foreach (DataRow row in rows.Rows)
			{
				Maticsoft.Model.t_shouyi_kaidan model = DataRowToModel(row);
				DataRow r = yiwu.NewRow();
				foreach (PropertyInfo p in props)
					r[p.Name] = p.GetValue(model, null) ?? DBNull.Value;
				yiwu.Rows.Add(r);
			}

			DataTable huiyuan = ds.Tables.Add("t_huiyuan_faka");
			huiyuan.Columns.Add("huiyuan_id", typeof(string));
			huiyuan.Columns.Add("huiyuan_xingming", typeof(string));
			huiyuan.Columns.Add("huiyuan_shouji", typeof(string));
			ps.Clear();
			string inHuiyuan = InList("hy", huiyuanids, true, ps);
			if (inHuiyuan != null)
			{
				foreach (DataRow row in DbHelperOleDb.Query("select huiyuan_id, huiyuan_xingming, huiyuan_shouji from t_huiyuan_faka where huiyuan_id in (" + inHuiyuan + ")", ps.ToArray()).Tables[0].Rows)
					huiyuan.Rows.Add(row["huiyuan_id"].ToString(), row["huiyuan_xingming"].ToString(), row["huiyuan_shouji"].ToString());
			}
			ds.WriteXml(filename, XmlWriteMode.WriteSchema);
			return true;
		}

		/// <summary>
		/// 导入时的顾客: 按姓名和电话找到顾客的 huiyuan_id; 没有时如收衣一样新加一个
		/// (huiyuan_id 为最大值加一)
		/// </summary>
		public int GetHuiyuanId(string xingming, string shouji)
		{
			object obj = DbHelperOleDb.GetSingle("select huiyuan_id from t_huiyuan_faka where huiyuan_xingming=@xingming and huiyuan_shouji=@shouji", new OleDbParameter("@xingming", xingming), new OleDbParameter("@shouji", shouji));
			if (obj != null)
				return Convert.ToInt32(obj);
			obj = DbHelperOleDb.GetSingle("select max(huiyuan_id) from t_huiyuan_faka");
			int id = (obj == null ? 0 : Convert.ToInt32(obj)) + 1;
			DbHelperOleDb.ExecuteSql("insert into t_huiyuan_faka(huiyuan_id,huiyuan_xingming,huiyuan_shouji) values(@id,@xingming,@shouji)", new OleDbParameter("@id", id), new OleDbParameter("@xingming", xingming), new OleDbParameter("@shouji", shouji));
			return id;
		}

		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			object obj = DbHelperOleDb.GetSingle("select count(1) from t_shouyi_kaidan" + Where(strWhere));
			return obj == null ? 0 : Convert.ToInt32(obj);
		}

		/// <summary>
		/// 分页获取数据列表: 第 startIndex 到第 endIndex 条 (从1起)
		/// </summary>
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{
			DataSet ds = DbHelperOleDb.Query("select * from t_shouyi_kaidan" + Where(strWhere) + " order by " + (string.IsNullOrEmpty(orderby) ? "id desc" : orderby));
			DataTable dt = ds.Tables[0];
			for (int i = dt.Rows.Count; i >= 1; i--)
			{
				if (i < startIndex || i > endIndex)
					dt.Rows.RemoveAt(i - 1);
			}
			return ds;
		}

		#endregion  Method

		#region 数据库
		private static string Where(string strWhere)
		{
			return (strWhere == null || strWhere.Trim() == "") ? "" : " where " + strWhere;
		}

		/// <summary>
		/// The model's fields as the parameters of Lie, in that order (a null value is DBNull).
		/// </summary>
		private static OleDbParameter[] Canshu(Maticsoft.Model.t_shouyi_kaidan model)
		{
			return Array.ConvertAll(Lie, l => new OleDbParameter("@" + l, typeof(Maticsoft.Model.t_shouyi_kaidan).GetProperty(l).GetValue(model, null) ?? DBNull.Value));
		}

		/// <summary>
		/// A comma list as parameters "@name0,@name1,..." (added to ps); null when the list is empty.
		/// Numbers only where shuzi is set; other items are left out.
		/// </summary>
		private static string InList(string name, string list, bool shuzi, List<OleDbParameter> ps)
		{
			List<string> names = new List<string>();
			foreach (string item in (list ?? "").Split(','))
			{
				int n;
				string s = item.Trim().Trim('\'');
				if (s == "" || (shuzi && !int.TryParse(s, out n)))
					continue;
				string pn = "@" + name + names.Count;
				names.Add(pn);
				ps.Add(shuzi ? new OleDbParameter(pn, int.Parse(s)) : new OleDbParameter(pn, s));
			}
			return names.Count == 0 ? null : string.Join(",", names.ToArray());
		}

		#endregion
	}
}
