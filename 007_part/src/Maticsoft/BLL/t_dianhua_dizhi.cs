// Written for the build: the project's business class for this table is missing; it holds the
// members the program calls and hands on to the data layer.
using System.Collections.Generic;
using Maticsoft.DAL;

namespace Maticsoft.BLL
{
    public partial class t_dianhua_dizhi
    {
        public List<Maticsoft.Model.t_dianhua_dizhi> GetModelList(string strWhere)
        {
            return ModelTable.GetModelList<Maticsoft.Model.t_dianhua_dizhi>("t_dianhua_dizhi", strWhere);
        }

        public bool Add(Maticsoft.Model.t_dianhua_dizhi model)
        {
            return ModelTable.Add("t_dianhua_dizhi", model, "id") > 0;
        }

        public bool Update(Maticsoft.Model.t_dianhua_dizhi model)
        {
            return ModelTable.Update("t_dianhua_dizhi", model, "id");
        }
    }
}
