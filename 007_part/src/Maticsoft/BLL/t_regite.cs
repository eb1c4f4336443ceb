// Written for the build: the project's business class for this table is missing; it holds the
// members the program calls and hands on to the data layer.
using System.Collections.Generic;
using Maticsoft.DAL;

namespace Maticsoft.BLL
{
    public partial class t_regite
    {
        public List<Maticsoft.Model.t_regite> GetModelList(string strWhere)
        {
            return ModelTable.GetModelList<Maticsoft.Model.t_regite>("t_regite", strWhere);
        }

        public bool Add(Maticsoft.Model.t_regite model)
        {
            return ModelTable.Add("t_regite", model, "ID") > 0;
        }

        public bool Update(Maticsoft.Model.t_regite model)
        {
            return ModelTable.Update("t_regite", model, "ID");
        }

        /// <summary>
        /// 只保存当前时间（到期检查用）
        /// </summary>
        public bool Updatecurrtime(Maticsoft.Model.t_regite model)
        {
            return Maticsoft.DBUtility.DbHelperOleDb.ExecuteSql("update t_regite set CurrentTime=@CurrentTime where ID=@ID",
                new System.Data.OleDb.OleDbParameter("@CurrentTime", model.CurrentTime ?? ""),
                new System.Data.OleDb.OleDbParameter("@ID", model.ID)) > 0;
        }
    }
}
