/*
 * Business-layer wrapper that hands each call straight to one DAL.t_shouyi_kaidan object, passing
 * filter strings and models through unchanged and returning its DataSet or int result.
 */
using System.Data;
using MODEL;
namespace BLL
{
	public class t_shouyi_kaidan
	{
        /// <summary>
        /// Created along with each wrapper object, so all its methods share one DAL object.
        /// </summary>
        DAL.t_shouyi_kaidan kaidan = new DAL.t_shouyi_kaidan();
        public int Add(MODEL.t_shouyi_kaidan model)
        {
            return kaidan.Add(model);
        }

        /// <summary>
        /// strWhere reaches the DAL without any checks here.
        /// </summary>
        public DataSet GetList(string strWhere)
        {            
            return kaidan.GetList(strWhere);
        }
        public DataSet GetListbendi(string strWhere)
        {
            return kaidan.GetListbendi(strWhere);
        }
        public int update(MODEL.t_shouyikaidan1 mo)
        {
            return kaidan.update(mo);
        }

        public DataSet GetListmendian(string strWhere)
        {
            return kaidan.GetListmendian(strWhere);
        }
        public int Addmendian(MODEL.mendian model)
        {
            return kaidan.Addmendian(model);
        }
	}
}
