// Written for the build: the project's data-layer class for this table is missing; it holds the
// members the program calls, over Maticsoft.DBUtility.DbHelperOleDb, values passed as parameters.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Reflection;
using System.Text;
using Maticsoft.DBUtility;

namespace Maticsoft.DAL
{
    /// <summary>
    /// 按模型的公共属性读写一张表：属性名即列名，键列不写入。
    /// </summary>
    internal static class ModelTable
    {
        /// <summary>
        /// A null, empty or blank strWhere returns the whole table.
        /// </summary>
        public static DataSet GetList(string table, string strWhere)
        {
            StringBuilder strSql = new StringBuilder("select * from " + table);
            if (!string.IsNullOrEmpty(strWhere) && strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// A null DataSet or one with no tables gives an empty list, never null.
        /// </summary>
        public static List<T> GetModelList<T>(string table, string strWhere) where T : new()
        {
            List<T> list = new List<T>();
            DataSet ds = GetList(table, strWhere);
            if (ds == null || ds.Tables.Count == 0) return list;
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                list.Add(DataRowToModel<T>(row));
            }
            return list;
        }

        /// <summary>
        /// Returns default(T), which is null for a class model, when no row matches. The parameter
        /// is named after the column.
        /// </summary>
        public static T GetModel<T>(string table, string column, object value) where T : new()
        {
            DataSet ds = DbHelperOleDb.Query("select top 1 * from " + table + " where " + column + "=@" + column, new OleDbParameter("@" + column, value));
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return default(T);
            return DataRowToModel<T>(ds.Tables[0].Rows[0]);
        }

        /// <summary>
        /// Only writable properties with a same-named column are filled. DBNull cells keep the
        /// property default, and so do empty strings for non-string properties, so an int? stays
        /// null instead of failing conversion.
        /// </summary>
        public static T DataRowToModel<T>(DataRow row) where T : new()
        {
            T model = new T();
            foreach (PropertyInfo p in typeof(T).GetProperties())
            {
                if (!p.CanWrite || !row.Table.Columns.Contains(p.Name)) continue;
                object v = row[p.Name];
                if (v == null || v == DBNull.Value || (v is string && (string)v == "" && p.PropertyType != typeof(string))) continue;
                p.SetValue(model, ToType(v, p.PropertyType), null);
            }
            return model;
        }

        /// <summary>
        /// For bool, "True"/"true" and "False"/"false" are matched as text, and anything else
        /// counts as true when its number is non-zero: 1 gives true, 0 gives false. Text that is
        /// not a number throws. Date strings are parsed with the current culture.
        /// </summary>
        private static object ToType(object v, Type t)
        {
            Type u = Nullable.GetUnderlyingType(t) ?? t;
            if (u.IsInstanceOfType(v)) return v;
            if (u == typeof(string)) return v is DateTime ? ((DateTime)v).ToString() : Convert.ToString(v, CultureInfo.CurrentCulture);
            if (u == typeof(bool))
            {
                string s = v.ToString();
                if (s == "True" || s == "true") return true;
                if (s == "False" || s == "false") return false;
                return Convert.ToDouble(v, CultureInfo.InvariantCulture) != 0;
            }
            if (u == typeof(DateTime)) return v is string ? DateTime.Parse((string)v) : Convert.ToDateTime(v);
            return Convert.ChangeType(v, u, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The key is excluded case-insensitively, so "ID" also drops a property named "id". Every
        /// other readable public property becomes a column.
        /// </summary>
        private static List<PropertyInfo> Columns(Type t, string key)
        {
            List<PropertyInfo> list = new List<PropertyInfo>();
            foreach (PropertyInfo p in t.GetProperties())
            {
                if (p.CanRead && !string.Equals(p.Name, key, StringComparison.OrdinalIgnoreCase)) list.Add(p);
            }
            return list;
        }

        private static OleDbParameter Parameter(string name, object v)
        {
            return new OleDbParameter("@" + name, v ?? DBNull.Value);
        }

        /// <summary>
        /// 增加一条数据（键列由数据库生成），返回影响的行数
        /// </summary>
        public static int Add(string table, object model, string key)
        {
            List<PropertyInfo> cols = Columns(model.GetType(), key);
            StringBuilder names = new StringBuilder();
            StringBuilder values = new StringBuilder();
            List<OleDbParameter> ps = new List<OleDbParameter>();
            foreach (PropertyInfo p in cols)
            {
                if (names.Length > 0) { names.Append(","); values.Append(","); }
                names.Append(p.Name);
                values.Append("@" + p.Name);
                ps.Add(Parameter(p.Name, p.GetValue(model, null)));
            }
            return DbHelperOleDb.ExecuteSql("insert into " + table + "(" + names + ") values (" + values + ")", ps.ToArray());
        }

        /// <summary>
        /// 按键列更新一条数据
        /// </summary>
        public static bool Update(string table, object model, string key)
        {
            return UpdateBy(table, model, key, key, model.GetType().GetProperty(key).GetValue(model, null), null);
        }

        /// <summary>
        /// 按某列的值更新（不写 skip 中的列和键列）
        /// </summary>
        public static bool UpdateBy(string table, object model, string key, string column, object value, ICollection<string> skip)
        {
            StringBuilder sets = new StringBuilder();
            List<OleDbParameter> ps = new List<OleDbParameter>();
            foreach (PropertyInfo p in Columns(model.GetType(), key))
            {
                if (skip != null && skip.Contains(p.Name)) continue;
                if (sets.Length > 0) sets.Append(",");
                sets.Append(p.Name + "=@" + p.Name);
                ps.Add(Parameter(p.Name, p.GetValue(model, null)));
            }
            ps.Add(new OleDbParameter("@where_" + column, value));
            return DbHelperOleDb.ExecuteSql("update " + table + " set " + sets + " where " + column + "=@where_" + column, ps.ToArray()) > 0;
        }

        /// <summary>
        /// 把已上传总部的记录标为“已上传”
        /// </summary>
        public static void SetState(string table, string column, string state, List<int> ids)
        {
            if (ids == null || ids.Count == 0) return;
            StringBuilder list = new StringBuilder();
            foreach (int id in ids)
            {
                if (list.Length > 0) list.Append(",");
                list.Append(id.ToString(CultureInfo.InvariantCulture));
            }
            DbHelperOleDb.ExecuteSql("update " + table + " set " + column + "=@state where id in (" + list + ")", new OleDbParameter("@state", state));
        }

        /// <summary>
        /// 把一条 insert 语句的值写成 SQL 文字（给需要语句文本的调用者）
        /// </summary>
        public static string InsertText(string table, object model, string key)
        {
            StringBuilder names = new StringBuilder();
            StringBuilder values = new StringBuilder();
            foreach (PropertyInfo p in Columns(model.GetType(), key))
            {
                object v = p.GetValue(model, null);
                if (v == null) continue;
                if (names.Length > 0) { names.Append(","); values.Append(","); }
                names.Append(p.Name);
                if (v is bool) values.Append((bool)v ? "-1" : "0");
                else if (v is int || v is decimal || v is double || v is float || v is long) values.Append(Convert.ToString(v, CultureInfo.InvariantCulture));
                else values.Append("'" + v.ToString().Replace("'", "''") + "'");
            }
            return "insert into " + table + "(" + names + ") values (" + values + ")";
        }
    }
}
