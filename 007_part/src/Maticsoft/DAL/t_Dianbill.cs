// Written for the build: the project's data-layer class for this table is missing; it holds the
// members the program calls, over Maticsoft.DBUtility.DbHelperOleDb.
using System;
using System.Collections.Generic;
using System.Data;

namespace Maticsoft.DAL
{
    /// <summary>
    /// 每日营业账单（网络版上传总部）
    /// </summary>
    public partial class t_Dianbill
    {
        public bool Add(Maticsoft.Model.t_Dianbill model)
        {
            return ModelTable.Add("t_Dianbill", model, "id") > 0;
        }

        public DataSet GetList(string strWhere)
        {
            return ModelTable.GetList("t_Dianbill", strWhere);
        }

        public Maticsoft.Model.t_Dianbill DataRowToModel(DataRow row)
        {
            return ModelTable.DataRowToModel<Maticsoft.Model.t_Dianbill>(row);
        }

        /// <summary>
        /// 最后一张账单的日期的下一天；没有账单时为今天（不补做以前的账单）
        /// </summary>
        public DateTime GetMaxTime()
        {
            object max = Maticsoft.DBUtility.DbHelperOleDb.GetSingle("select max(BillTime) from t_Dianbill");
            if (max == null || max == DBNull.Value || max.ToString() == "") return DateTime.Now;
            DateTime last = max is DateTime ? (DateTime)max : DateTime.Parse(max.ToString());
            return last.AddDays(1);
        }

        /// <summary>
        /// 已上传的账单（id 列表如 "3,4,5"）标为“已上传”
        /// </summary>
        public void UpdateIdState(string ids)
        {
            List<int> list = new List<int>();
            foreach (string s in ids.Split(','))
            {
                int id;
                if (int.TryParse(s.Trim(), out id)) list.Add(id);
            }
            ModelTable.SetState("t_Dianbill", "dianma", "已上传", list);
        }
    }
}
