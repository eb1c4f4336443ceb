/*
 * Holds one received garment order row: item description, service, pricing, rack placement,
 * barcode and ticket numbers, staff names, and the times for intake, hanging, pickup, rewash and
 * outside washing. Every member is a plain field-backed property with no checks or derived values.
 * The defaults matter: the member id, the three amounts and the rack number start at 0, the dates
 * start null and the flags start false, so a new object already holds zeros rather than missing
 * values.
 */
using System;

namespace WFAxiyipujibanshouchiji.Modal
{
    public class Shouyimodal
    {
        private int _id;
        /// <summary>
        /// Nullable but preset to 0, so a null check cannot tell an unset member id from an
        /// explicit 0.
        /// </summary>
        private int? _huiyuan_id = 0;
        private string _yw_name;
        private string _yw_fuwu;
        private string _yw_yanse;
        private string _yw_pinpai;
        private string _yw_zhuangtai;
        private string _yw_tezheng;
        private string _yw_fujian;
        /// <summary>
        /// The item price is kept as text while the amounts below are decimal?, so arithmetic needs
        /// a parse step.
        /// </summary>
        private string _yw_jiage;
        /// <summary>
        /// bool, so false until assigned; songxi_id and songxi_shijian stay null until set.
        /// </summary>
        private bool _shifou_songxi;
        private string _songxi_id;
        private DateTime? _songxi_shijian;
        /// <summary>
        /// The amounts start at 0, not null. For example, a new row has heji_jine 0 and
        /// yingshou_jine 0, so their difference is 0 rather than null.
        /// </summary>
        private decimal? _heji_jine=0;
        private decimal? _yingshou_jine = 0;
        private decimal? _xiaofei_jine = 0;
        private string _quyu;
        /// <summary>
        /// Rack number is decimal? preset to 0, so it accepts fractional values and reads 0 if
        /// never assigned.
        /// </summary>
        private decimal? _quyu_yijiahao = 0;
        private DateTime? _shanggua_shijian;
        private string _tiaomahao;
        /// <summary>
        /// Intake, pickup and rewash times are DateTime?, so each stays null until assigned.
        /// </summary>
        private DateTime? _shouyi_shijian;
        private DateTime? _quyi_shijian;
        /// <summary>
        /// Ticket number and barcode are strings, so any leading zeros in them are kept.
        /// </summary>
        private string _piaodanhao;
        private string _fukuan_fangshi;
        private DateTime? _fanxi_shijian;
        /// <summary>
        /// short limits the piece count to 32767.
        /// </summary>
        private short _yiwujianshu;
        private string _shouyinyuan;
        private string _fanxiyuan;
        private string _songxiyuan;
        /// <summary>
        /// No default is set here, unlike fuwu_dalei in t_fuwuxiangmu, so the category starts null.
        /// </summary>
        private string _yw_dalei;
        private string _dianming;
        private string _luming;
        private bool _liudan = false;
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        public int? huiyuan_id
        {
            set { _huiyuan_id = value; }
            get { return _huiyuan_id; }
        }
        public string yw_name
        {
            set { _yw_name = value; }
            get { return _yw_name; }
        }
        public string yw_fuwu
        {
            set { _yw_fuwu = value; }
            get { return _yw_fuwu; }
        }
        public string yw_yanse
        {
            set { _yw_yanse = value; }
            get { return _yw_yanse; }
        }
        public string yw_pinpai
        {
            set { _yw_pinpai = value; }
            get { return _yw_pinpai; }
        }
        public string yw_zhuangtai
        {
            set { _yw_zhuangtai = value; }
            get { return _yw_zhuangtai; }
        }
        public string yw_tezheng
        {
            set { _yw_tezheng = value; }
            get { return _yw_tezheng; }
        }
        public string yw_fujian
        {
            set { _yw_fujian = value; }
            get { return _yw_fujian; }
        }
        public string yw_jiage
        {
            set { _yw_jiage = value; }
            get { return _yw_jiage; }
        }
        public bool shifou_songxi
        {
            set { _shifou_songxi = value; }
            get { return _shifou_songxi; }
        }
        public string songxi_id
        {
            set { _songxi_id = value; }
            get { return _songxi_id; }
        }
        public DateTime? songxi_shijian
        {
            set { _songxi_shijian = value; }
            get { return _songxi_shijian; }
        }
        /// <summary>
        /// 总金额
        /// </summary>
        public decimal? heji_jine
        {
            set { _heji_jine = value; }
            get { return _heji_jine; }
        }
        /// <summary>
        /// 已收金额
        /// </summary>
        public decimal? yingshou_jine
        {
            set { _yingshou_jine = value; }
            get { return _yingshou_jine; }
        }
        /// <summary>
        /// 消费次数
        /// </summary>
        public decimal? xiaofei_jine
        {
            set { _xiaofei_jine = value; }
            get { return _xiaofei_jine; }
        }
        public string quyu
        {
            set { _quyu = value; }
            get { return _quyu; }
        }
        /// <summary>
        /// 格架号
        /// </summary>
        public decimal? quyu_yijiahao
        {
            set { _quyu_yijiahao = value; }
            get { return _quyu_yijiahao; }
        }
        public DateTime? shanggua_shijian
        {
            set { _shanggua_shijian = value; }
            get { return _shanggua_shijian; }
        }
        public string tiaomahao
        {
            set { _tiaomahao = value; }
            get { return _tiaomahao; }
        }
        public DateTime? shouyi_shijian
        {
            set { _shouyi_shijian = value; }
            get { return _shouyi_shijian; }
        }
        public DateTime? quyi_shijian
        {
            set { _quyi_shijian = value; }
            get { return _quyi_shijian; }
        }
        public string piaodanhao
        {
            set { _piaodanhao = value; }
            get { return _piaodanhao; }
        }
        public string fukuan_fangshi
        {
            set { _fukuan_fangshi = value; }
            get { return _fukuan_fangshi; }
        }
        public DateTime? fanxi_shijian
        {
            set { _fanxi_shijian = value; }
            get { return _fanxi_shijian; }
        }
        public short yiwujianshu
        {
            set { _yiwujianshu = value; }
            get { return _yiwujianshu; }
        }
        public string shouyinyuan
        {
            set { _shouyinyuan = value; }
            get { return _shouyinyuan; }
        }
        public string fanxiyuan
        {
            set { _fanxiyuan = value; }
            get { return _fanxiyuan; }
        }
        public string songxiyuan
        {
            set { _songxiyuan = value; }
            get { return _songxiyuan; }
        }
        /// <summary>
        /// 衣物种类
        /// </summary>
        public string yw_dalei
        {
            set { _yw_dalei = value; }
            get { return _yw_dalei; }
        }
        public string dianming
        {
            set { _dianming = value; }
            get { return _dianming; }
        }
        public string luming
        {
            set { _luming = value; }
            get { return _luming; }
        }
        public bool liudan
        {
            set { _liudan = value; }
            get { return _liudan; }
        }
        /// <summary>
        /// Member name and phone are declared next to their own properties rather than with the
        /// fields above; both start null.
        /// </summary>
        private string _huiyuanname;

        public string Huiyuanname
        {
            get { return _huiyuanname; }
            set { _huiyuanname = value; }
        }
        private string _huiyuanphone;

        public string Huiyuanphone
        {
            get { return _huiyuanphone; }
            set { _huiyuanphone = value; }
        }
    }

}
