// Written for the build: the project's business class for this table is missing; it holds the
// members the program calls and hands on to the data layer.
using System.Collections.Generic;
using Maticsoft.DAL;

namespace Maticsoft.BLL
{
    public partial class zbaddress
    {
        public List<Maticsoft.Model.zbaddress> GetModelList(string strWhere)
        {
            return ModelTable.GetModelList<Maticsoft.Model.zbaddress>("zbaddress", strWhere);
        }

        public bool Add(Maticsoft.Model.zbaddress model)
        {
            return ModelTable.Add("zbaddress", model, "id") > 0;
        }

        public bool Update(Maticsoft.Model.zbaddress model)
        {
            return ModelTable.Update("zbaddress", model, "id");
        }
    }
}
