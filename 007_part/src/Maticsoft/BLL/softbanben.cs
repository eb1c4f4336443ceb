// Written for the build: the project's business class for this table is missing; it holds the
// members the program calls and hands on to the data layer.
using System.Collections.Generic;
using Maticsoft.DAL;

namespace Maticsoft.BLL
{
    public partial class softbanben
    {
        public List<Maticsoft.Model.softbanben> GetModelList(string strWhere)
        {
            return ModelTable.GetModelList<Maticsoft.Model.softbanben>("softbanben", strWhere);
        }

        public bool Add(Maticsoft.Model.softbanben model)
        {
            return ModelTable.Add("softbanben", model, "id") > 0;
        }

        public bool Update(Maticsoft.Model.softbanben model)
        {
            return ModelTable.Update("softbanben", model, "id");
        }
    }
}
