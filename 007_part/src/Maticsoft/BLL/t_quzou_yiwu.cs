// Written for the build: the project's business class for this table is missing; it holds the
// members the program calls and hands on to the data layer.
using System.Collections.Generic;
using Maticsoft.DAL;

namespace Maticsoft.BLL
{
    public partial class t_quzou_yiwu
    {
        public List<Maticsoft.Model.t_quzou_yiwu> GetModelList(string strWhere)
        {
            return ModelTable.GetModelList<Maticsoft.Model.t_quzou_yiwu>("t_quzou_yiwu", strWhere);
        }
    }
}
