// Written for the build: the project's business class for this table is missing; it holds the
// members the program calls and hands on to the data layer.
using System.Collections.Generic;
using Maticsoft.DAL;

namespace Maticsoft.BLL
{
    public partial class t_huiyuan_faka
    {
        public List<Maticsoft.Model.t_huiyuan_faka> GetModelList(string strWhere)
        {
            return ModelTable.GetModelList<Maticsoft.Model.t_huiyuan_faka>("t_huiyuan_faka", strWhere);
        }

        /// <summary>
        /// 按会员卡号取一条
        /// </summary>
        public Maticsoft.Model.t_huiyuan_faka GetModel(string huiyuan_kahao)
        {
            return ModelTable.GetModel<Maticsoft.Model.t_huiyuan_faka>("t_huiyuan_faka", "huiyuan_kahao", huiyuan_kahao ?? "");
        }

        /// <summary>
        /// 按会员编号取一条
        /// </summary>
        public Maticsoft.Model.t_huiyuan_faka GetModel2(string huiyuan_id)
        {
            int id;
            if (!int.TryParse(huiyuan_id, out id)) return null;
            return ModelTable.GetModel<Maticsoft.Model.t_huiyuan_faka>("t_huiyuan_faka", "huiyuan_id", id);
        }

        /// <summary>
        /// 返回增加一条数据的 SQL 语句（调用者自己执行）
        /// </summary>
        public string ReturnAdd(Maticsoft.Model.t_huiyuan_faka model)
        {
            return ModelTable.InsertText("t_huiyuan_faka", model, "id");
        }

        /// <summary>
        /// 用总部的会员信息更新本地同卡号的一条（本地编号不变）
        /// </summary>
        public bool ZbUpdatebendi(Maticsoft.Model.t_huiyuan_faka model, bool isvipsel)
        {
            return ModelTable.UpdateBy("t_huiyuan_faka", model, "id", "huiyuan_kahao", model.huiyuan_kahao ?? "", new string[] { "huiyuan_id" });
        }
    }
}
