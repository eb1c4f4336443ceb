/*
 * Holds one record as a serializable property bag of pass-through get/set properties with no
 * logic. The only non-null defaults are 0 for its four int? fields and a fixed non-empty literal
 * for huiyuan_tixing.
 */
using System;
namespace Maticsoft.Model
{
    [Serializable]
    public class t_jibenxinxi
    {
        private int _id;
        private string _tiaomahao;
        /// <summary>
        /// quyi_jiange and baoguan_qixian are int? starting at 0, so a fresh instance reads 0 for
        /// both rather than null.
        /// </summary>
        private int? _quyi_jiange = 0;
        private int? _baoguan_qixian = 0;
        private string _dayin_kuandu;
        private string _faka_leixing;
        /// <summary>
        /// shifou_songxi is a string here, while t_quzou_yiwu has a bool property of the same name,
        /// so copying between them needs an explicit conversion. bool.Parse, for example, accepts
        /// only "true" or "false" text, case-insensitively.
        /// </summary>
        private string _shifou_songxi;
        private string _open_xiangdao;
        private string _pifu_path;
        /// <summary>
        /// _huiyuan_tixing is the only string with a non-null default. A new instance already holds
        /// that literal until a caller overwrites it, so code reading it sees that value even when
        /// nothing was loaded.
        /// </summary>
        private string _huiyuan_tixing = "是";
        /// <summary>
        /// These two int? fields start at 0, not null. No lower bound is enforced, so negative
        /// values are stored as given.
        /// </summary>
        private int? _hy_daoqi_tixing=0;
        private int? _hy_kayue_tixing=0;
        /// <summary>
        /// The remaining strings, including the two time-like ones, start null and are neither
        /// parsed nor checked here.
        /// </summary>
        private string _shusongxian_time;
        private string _shusongxian_factory;
        private string _beizhu;
        private string _pingjiaqi;
        private string _remark;
        public t_jibenxinxi()
        { }
        #region Model
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 衣物条码前缀
        /// </summary>
        public string tiaomahao
        {
            set { _tiaomahao = value; }
            get { return _tiaomahao; }
        }
        /// <summary>
        /// 取衣间隔
        /// </summary>
        public int? quyi_jiange
        {
            set { _quyi_jiange = value; }
            get { return _quyi_jiange; }
        }
        /// <summary>
        /// 包管期
        /// </summary>
        public int? baoguan_qixian
        {
            set { _baoguan_qixian = value; }
            get { return _baoguan_qixian; }
        }
        public string dayin_kuandu
        {
            set { _dayin_kuandu = value; }
            get { return _dayin_kuandu; }
        }
        public string faka_leixing
        {
            set { _faka_leixing = value; }
            get { return _faka_leixing; }
        }
        public string shifou_songxi
        {
            set { _shifou_songxi = value; }
            get { return _shifou_songxi; }
        }
        /// <summary>
        /// 是否打开相道
        /// </summary>
        public string open_xiangdao
        {
            set { _open_xiangdao = value; }
            get { return _open_xiangdao; }
        }
        public string pifu_path
        {
            set { _pifu_path = value; }
            get { return _pifu_path; }
        }
        /// <summary>
        /// 会员过期提醒
        /// </summary>
        public string huiyuan_tixing
        {
            set { _huiyuan_tixing = value; }
            get { return _huiyuan_tixing; }
        }
        /// <summary>
        /// 天提醒过期
        /// </summary>
        public int? hy_daoqi_tixing
        {
            set { _hy_daoqi_tixing = value; }
            get { return _hy_daoqi_tixing; }
        }
        /// <summary>
        /// 卡余额 余额提醒
        /// </summary>
        public int? hy_kayue_tixing
        {
            set { _hy_kayue_tixing = value; }
            get { return _hy_kayue_tixing; }
        }


        /// <summary>
        /// 熟送衣时间
        /// </summary>
        public string shusongxian_Time
        {
            set { _shusongxian_time = value; }
            get { return _shusongxian_time; }
        }

        /// <summary>
        /// 熟送衣厂家
        /// </summary>
        public string shusongxian_Factory
        {
            set { _shusongxian_factory = value; }
            get { return _shusongxian_factory; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string BeiZhu
        {
            set { _beizhu = value; }
            get { return _beizhu; }
        }

        /// <summary>
        /// 评价器
        /// </summary>
        public string PingJiaQi
        {
            set { _pingjiaqi = value; }
            get { return _pingjiaqi; }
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
