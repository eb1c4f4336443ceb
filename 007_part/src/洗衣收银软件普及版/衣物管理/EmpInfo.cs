/*
 * Returns operator rows from the EmpInfo table as a DataSet by selecting fourteen named columns
 * and appending the caller's filter verbatim as a where clause.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace 洗衣收银软件普及版.衣物管理
{
    /// <summary>
    /// 操作员
    /// </summary>
    public class EmpInfo
    {
        local_class ls = new local_class();
        #region 查询
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,EmpCode,EmpName,EmpSpell,EmpMobile,EmpBirth,BirthNote,EmpPwd,EmpNote,EmpLimits,CreateID,CreateName,CreateTime,FdID ");
            strSql.Append(" FROM EmpInfo ");
            // A null filter throws here, and a blank or whitespace-only one returns every row
            // unfiltered.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return ls.p_dataset(strSql.ToString(), "");
        }
        #endregion

    }
}
