/*
 * Holds one record through explicit private backing fields, each wrapped by a public property that
 * sets and returns it unchanged, plus one auto-implemented decimal. Several fields carry
 * initializers, so a new instance starts with some values already set rather than every field at
 * its type default. Nothing here checks, converts or relates values; the object is only a
 * container that other code fills and reads.
 */
using System;

namespace MODEL
{
    public class t_shouyikaidan1
    {
        private int _id;
        /// <summary>
        /// Starts at 0 rather than null, so a fresh object reports a value even when none was
        /// assigned; assigning null afterwards is still allowed.
        /// </summary>
        private int? _huiyuan_id= 0;
        private string _yw_name;
        private string _yw_fuwu;
        private string _yw_yanse;
        private string _yw_pinpai;
        private string _yw_zhuangtai;
        private string _yw_tezheng;
        private string _yw_fujian;
        /// <summary>
        /// A string, so a price held here is text and must be parsed before any arithmetic.
        /// </summary>
        private string _yw_jiage;
        /// <summary>
        /// A plain bool, so it has only true and false and starts false; there is no unset state as
        /// with a bool?.
        /// </summary>
        private bool  _shifou_songxi;
        private string _songxi_id;
        private DateTime? _songxi_shijian;
        /// <summary>
        /// _heji_jine, _yingshou_jine and _xiaofei_jine all start at 0 instead of null, unlike
        /// yingshou_jine in t_shouyi_kaidan, which starts null; none is computed from the others.
        /// </summary>
        private decimal? _heji_jine= 0;
        private decimal? _yingshou_jine= 0;
        private decimal? _xiaofei_jine= 0;
        private string _quyu;
        private string _quyu_yijiahao;
        private DateTime? _shanggua_shijian;
        private string _tiaomahao;
        /// <summary>
        /// _shouyi_shijian and the other DateTime? fields have no initializer and read null until
        /// set.
        /// </summary>
        private DateTime? _shouyi_shijian;
        private DateTime? _quyi_shijian;
        private string _piaodanhao;
        private string _fukuan_fangshi;
        private DateTime? _fanxi_shijian;
        /// <summary>
        /// A short, so it holds -32768 to 32767; assigning an int needs an explicit cast, and an
        /// unchecked cast of 40000 wraps to -25536.
        /// </summary>
        private short  _yiwujianshu;
        private string _shouyinyuan;
        private string _fanxiyuan;
        private string _songxiyuan;
        private string _yw_dalei;
        private string _dianming;
        private string _luming;
        /// <summary>
        /// Explicitly initialized to false, which is also the bool default, so a new instance reads
        /// false either way.
        /// </summary>
        private bool _liudan=false;

        /// <summary>
        /// Auto-implemented and non-nullable, so it reads 0 until set and cannot hold null, unlike
        /// the nullable amounts below.
        /// </summary>
        public decimal XianJinMoney
        {
            get;
            set;
        }
        /// <summary>
        /// An int, while t_shouyi_kaidan.id is a long; a long above int.MaxValue (2147483647)
        /// cannot be assigned here without an explicit cast, which in an unchecked context drops
        /// the high bits.
        /// </summary>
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
        public decimal? heji_jine
        {
            set { _heji_jine = value; }
            get { return _heji_jine; }
        }
        public decimal? yingshou_jine
        {
            set { _yingshou_jine = value; }
            get { return _yingshou_jine; }
        }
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
        public string quyu_yijiahao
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
    }
}
