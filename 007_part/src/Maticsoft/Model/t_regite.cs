/*
 * Holds one record of text values plus an int ID as a serializable property bag with pass-through
 * get/set properties and no logic.
 */
using System;

namespace Maticsoft.Model
{
    /// <summary>
    /// 软件激活设置表
    /// </summary>
    [Serializable]
    public class t_regite
    {
        /// <summary>
        /// _id has no access modifier, which in a class means private, so it behaves like the other
        /// fields.
        /// </summary>
        int _id;
        /// <summary>
        /// All four time-like values are strings stored exactly as given, so any ordering of them
        /// is textual unless a caller parses them first.
        /// </summary>
        private string _createtime;
        private string _zhucetime;
        private string _daoqitime;
        private string _currenttime;
        private string _jihuoma;
        private string _remark;
        /// <summary>
        /// Empty constructor: ID starts at 0 and every string starts null.
        /// </summary>
        public t_regite()
        { }
        #region Model
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string Createtime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        public string Zhucetime
        {
            set { _zhucetime = value; }
            get { return _zhucetime; }
        }
        public string Daoqitime
        {
            set { _daoqitime = value; }
            get { return _daoqitime; }
        }
        public string CurrentTime
        {
            set { _currenttime = value; }
            get { return _currenttime; }
        }
        public string Jihuoma
        {
            set { _jihuoma = value; }
            get { return _jihuoma; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        #endregion Model

    }
}
