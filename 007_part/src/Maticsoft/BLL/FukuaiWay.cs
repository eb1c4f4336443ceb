// Written for the build: the project's business class for this table is missing; it holds the
// members the program calls and hands on to the data layer.
using Maticsoft.DAL;

namespace Maticsoft.BLL
{
    public partial class FukuaiWay
    {
        /// <summary>
        /// 返回增加一条付款方式记录的 SQL 语句（调用者自己执行）
        /// </summary>
        public string Add(Maticsoft.Model.FukuaiWay model)
        {
            return ModelTable.InsertText("FukuaiWay", model, "id");
        }
    }
}
