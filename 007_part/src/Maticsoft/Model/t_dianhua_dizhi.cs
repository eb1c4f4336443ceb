/*
 * Carries one set of text values as a serializable property bag with no checks or derived values.
 * The first six properties read and write explicit private fields, and the last four are
 * auto-properties.
 */
using System;
namespace Maticsoft.Model
{
    [Serializable]
    public class t_dianhua_dizhi
    {
        private int _id;
        private string _dianhua;
        private string _dizhi;
        private string _gukexuzhi;
        private string _dianming;
        private string _luming;
  


        /// <summary>
        /// Empty constructor: id starts at 0 and every string, including the auto-properties,
        /// starts null.
        /// </summary>
        public t_dianhua_dizhi()
        { }
        #region Model
        /// <summary>
        /// ID
        /// </summary>
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string dianhua
        {
            set { _dianhua = value; }
            get { return _dianhua; }
        }
        /// <summary>
        /// 地址
        /// </summary>
        public string dizhi
        {
            set { _dizhi = value; }
            get { return _dizhi; }
        }
        /// <summary>
        /// 顾客须知
        /// </summary>
        public string gukexuzhi
        {
            set { _gukexuzhi = value; }
            get { return _gukexuzhi; }
        }
        /// <summary>
        /// 店名称
        /// </summary>
        public string dianming
        {
            set { _dianming = value; }
            get { return _dianming; }
        }
        /// <summary>
        /// 路名称
        /// </summary>
        public string luming
        {
            set { _luming = value; }
            get { return _luming; }
        }

        /// <summary>
        /// dianma, remark, quyu and SignID keep their values in hidden backing fields rather than
        /// in the named fields above, so code that reads those private fields directly will not see
        /// them.
        /// </summary>
        public string dianma
        {
            get;
            set;
        }

        public string remark
        {
            get;
            set;
        }

        public string quyu
        {
            get;
            set;
        }

        public string SignID {
            get;
            set;
        }

        #endregion Model

    }
}
