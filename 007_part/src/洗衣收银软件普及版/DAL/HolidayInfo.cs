/*
 * Data access for HolidayInfo rows built on the static DbHelperOleDb helper, with every statement
 * assembled as plain SQL text rather than parameters. Text values are quoted, with each single
 * quote doubled. IDs and the caller's where, order and ID-list fragments are inserted exactly as
 * given. Add and Update decide per field whether to write a value or, in Update's case, null.
 * GetModel reads one row into a model, and the GetList overloads return DataSets.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;//Please add references
using Maticsoft.DBUtility;
using 洗衣收银软件普及版.Modal;
namespace 洗衣收银软件普及版.DAL
{
	/// <summary>
	/// 数据访问类:HolidayInfo
	/// </summary>
	public class HolidayInfo
	{
		public HolidayInfo()
		{}
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists()
        {
            StringBuilder strSql=new StringBuilder();
            // The condition has no key, so the count covers the whole table. The result says
            // whether any holiday row exists, as judged by DbHelperOleDb.Exists.
            strSql.Append("select count(1) from HolidayInfo");
            strSql.Append(" where 1=1 ");
            return DbHelperOleDb.Exists(strSql.ToString());
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(洗衣收银软件普及版.Modal.HolidayInfo model)
        {
            StringBuilder strSql=new StringBuilder();
            StringBuilder strSql1=new StringBuilder();
            StringBuilder strSql2=new StringBuilder();
            if (model.HolidayName != null)
            {
                strSql1.Append("HolidayName,");
                // Doubling each single quote keeps the text as one SQL literal; a value like it's
                // becomes 'it''s'.
                strSql2.Append("'"+model.HolidayName.Replace("'", "''")+"',");
            }
            if (model.HolidayNote != null)
            {
                strSql1.Append("HolidayNote,");
                strSql2.Append("'"+model.HolidayNote.Replace("'", "''")+"',");
            }
            if (model.CreateName != null)
            {
                strSql1.Append("CreateName,");
                strSql2.Append("'"+model.CreateName.Replace("'", "''")+"',");
            }
            // Fields that are null are left out of both the column list and the value list, so
            // this statement supplies nothing for those columns.
            if (model.CreateTime != null)
            {
                strSql1.Append("CreateTime,");
                // CreateTime is written with its default ToString form inside quotes, so the text
                // follows the current culture.
                strSql2.Append("'" + model.CreateTime + "',");
            }
            strSql.Append("insert into HolidayInfo(");
            // Remove(Length - 1) strips the trailing comma left by the last appended field. At
            // least one field must have been appended, because an empty builder makes the index -1
            // and Remove throws.
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");
            return DbHelperOleDb.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {
            
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from HolidayInfo ");
            // The ID is concatenated into the SQL. The method returns true only when at least one
            // row was affected.
            strSql.Append(" where ID="+ID+"" );
            int rows=DbHelperOleDb.ExecuteSql(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string IDlist )
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from HolidayInfo ");
            // IDlist is placed straight inside IN (...), so it must be a comma-separated list such
            // as "3,5,8", which deletes those three rows. Returns true when at least one row was
            // removed.
            strSql.Append(" where ID in ("+IDlist + ")  ");
            int rows=DbHelperOleDb.ExecuteSql(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(洗衣收银软件普及版.Modal.HolidayInfo model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update HolidayInfo set ");
            if (model.HolidayNote != null)
            {
                strSql.Append("HolidayNote='" + model.HolidayNote.Replace("'", "''") + "',");
            }
            else
            {
                // Unlike Add, a null field is written as SQL null here, so Update overwrites all
                // four columns on every call.
                strSql.Append("HolidayNote= null ,");
            }
            if (model.HolidayName != null)
            {
                strSql.Append("HolidayName='" + model.HolidayName.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("HolidayName= null ,");
            }
            if (model.CreateName != null)
            {
                strSql.Append("CreateName='" + model.CreateName.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("CreateName= null ,");
            }
            if (model.CreateTime != null)
            {
                strSql.Append("CreateTime='" + model.CreateTime + "',");
            }
            else
            {
                strSql.Append("CreateTime= null ,");
            }
            // Each branch ends with a comma, so the last comma is always the one after the
            // CreateTime clause. Removing it leaves valid SET syntax even when a value itself
            // contains commas.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            strSql.Append(" where ID=" + model.ID+ "");
            int rows=DbHelperOleDb.ExecuteSql(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public 洗衣收银软件普及版.Modal.HolidayInfo GetModel(int ID)
        {
            
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  top 1  ");
            strSql.Append(" * ");
            strSql.Append(" from HolidayInfo ");
            strSql.Append(" where ID=" + ID + "" );
            洗衣收银软件普及版.Modal.HolidayInfo model=new 洗衣收银软件普及版.Modal.HolidayInfo();
            DataSet ds=DbHelperOleDb.Query(strSql.ToString());
            // Returns null when no row matches. Otherwise ID and CreateTime are set only when
            // their text is non-empty, leaving the model defaults, and the text fields receive ""
            // for DBNull.
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["ID"].ToString() != "")
                {
                    model.ID = int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
                }
                model.HolidayNote=ds.Tables[0].Rows[0]["HolidayNote"].ToString();
                model.HolidayName=ds.Tables[0].Rows[0]["HolidayName"].ToString();
                model.CreateName=ds.Tables[0].Rows[0]["CreateName"].ToString();
                if (ds.Tables[0].Rows[0]["CreateTime"].ToString() != "")
                {
                    model.CreateTime = DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].ToString());
                }
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select ID,HolidayNote,HolidayName,CreateName,CreateTime ");
            strSql.Append(" FROM HolidayInfo ");
            // strWhere must not be null because Trim is called on it. An empty or blank string
            // returns every row.
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top,string strWhere,string filedOrder)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select ");
            // A Top of zero or less omits the TOP clause and returns all matching rows. Top = 5
            // gives "select  top 5 ID,...".
            if(Top>0)
            {
                strSql.Append(" top "+Top.ToString());
            }
            strSql.Append(" ID,HolidayNote,HolidayName,CreateName,CreateTime ");
            strSql.Append(" FROM HolidayInfo ");
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            // The order by clause is always appended, so filedOrder must name at least one column.
            strSql.Append(" order by " + filedOrder);
            return DbHelperOleDb.Query(strSql.ToString());
        }

        #endregion  BasicMethod
    }
}
