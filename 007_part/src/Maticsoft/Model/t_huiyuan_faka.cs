/*
 * Holds one record as a serializable, mutable set of properties, each a direct get/set over one
 * private field with no validation or derived values. Most amounts are decimal? fields starting at
 * 0, and counts are int?. Some time-like values are DateTime?, while others are plain strings. The
 * empty constructor leaves all state to the field initializers, so anything without an initializer
 * reads as null, or as 0 for the non-nullable id and banka_jine.
 */
using System;
namespace Maticsoft.Model
{
    /// <summary>
    ///会员信息
    /// </summary>
    [Serializable]
    public class t_huiyuan_faka
    {
        private int _id;
        /// <summary>
        /// _huiyuan_id starts at 0 rather than null, so a fresh instance cannot be told apart from
        /// one explicitly given 0.
        /// </summary>
        private int? _huiyuan_id = 0;
        private string _huiyuan_xingming;
        private string _huiyuan_shouji;
        /// <summary>
        /// The decimal? amounts initialized to 0 report 0 until changed, but null can still be
        /// assigned, and lifted arithmetic then yields null: ka_yue 50 plus chongzhi_jine null
        /// gives null.
        /// </summary>
        private decimal? _xiaofei_jine = 0;
        /// <summary>
        /// _xiaofei_cishu starts at 0, whereas _mianxcs and _shiycs further down have no
        /// initializer and start null.
        /// </summary>
        private int? _xiaofei_cishu = 0;
        private DateTime? _zuihou_xiaofeishijian;
        private string _huiyuan_kahao;
        private string _ka_name;
        private decimal? _ka_yue = 0;
        private DateTime? _faka_shijian;
        private string _xingbie;
        private decimal? _kadazhelv = 0;
        private decimal? _faka_shoufei = 0;
        private decimal? _chongzhi_jine = 0;
        private decimal? _zengkuan_jine = 0;
        private string _faka_leixing;
        private decimal? _ka_keyongfei = 0;
        private DateTime? _chongzhi_shijian;
        /// <summary>
        /// _guashi is an int? starting at 0; the setter accepts any int or null, so no set of
        /// allowed values is enforced here.
        /// </summary>
        private int? _guashi = 0;
        /// <summary>
        /// _guashi_shijian and _jiezhi_shijian hold times as strings, unlike the DateTime? fields
        /// around them. Any comparison of them is therefore textual unless a caller parses them
        /// first: "9" compares greater than "10".
        /// </summary>
        private string _guashi_shijian;
        private string _shenfenzheng;
        private string _dizhi;
        private DateTime? _shengri;
        private decimal? _huiyuan_jifen = 0;
        private string _huiyuan_mima;
        private string _fakayuan;
        private string _dianming;
        private string _luming;
        private string _chongzhiyuan;
        private string _bukayuan;
        private DateTime? _buka_shijian;
        /// <summary>
        /// _banka_jine is the only non-nullable float here. It can never be null and starts at 0f.
        /// Mixing it with the decimal? amounts needs an explicit conversion, since C# has no
        /// implicit float-to-decimal conversion.
        /// </summary>
        private float _banka_jine;
        private string _jiezhi_shijian;

        /// <summary>
        /// _tuijianrenid is a string exposed as tuijianrenID, so nothing forces it to hold digits.
        /// </summary>
        private string _tuijianren;
        private string _tuijianrenid;

        private string _state;
        private string _wlbdianma;
        /// <summary>
        /// _mianxcs and _shiycs start null, and no relation between the two is enforced.
        /// </summary>
        private int? _mianxcs;
        private int? _shiycs;
        private string _remark;
        /// <summary>
        /// The constructor does nothing; defaults come only from the initializers above.
        /// </summary>
        public t_huiyuan_faka()
        { }
        #region Model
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
        /// <summary>
        /// 会员姓名
        /// </summary>
        public string huiyuan_xingming
        {
            set { _huiyuan_xingming = value; }
            get { return _huiyuan_xingming; }
        }
        /// <summary>
        /// 会员手机号
        /// </summary>
        public string huiyuan_shouji
        {
            set { _huiyuan_shouji = value; }
            get { return _huiyuan_shouji; }
        }
        public decimal? xiaofei_jine
        {
            set { _xiaofei_jine = value; }
            get { return _xiaofei_jine; }
        }
        public int? xiaofei_cishu
        {
            set { _xiaofei_cishu = value; }
            get { return _xiaofei_cishu; }
        }
        public DateTime? zuihou_xiaofeishijian
        {
            set { _zuihou_xiaofeishijian = value; }
            get { return _zuihou_xiaofeishijian; }
        }
        public string huiyuan_kahao
        {
            set { _huiyuan_kahao = value; }
            get { return _huiyuan_kahao; }
        }
        /// <summary>
        /// 卡名称
        /// </summary>
        public string ka_name
        {
            set { _ka_name = value; }
            get { return _ka_name; }
        }
        public decimal? ka_yue
        {
            set { _ka_yue = value; }
            get { return _ka_yue; }
        }
        public DateTime? faka_shijian
        {
            set { _faka_shijian = value; }
            get { return _faka_shijian; }
        }
        public string xingbie
        {
            set { _xingbie = value; }
            get { return _xingbie; }
        }
        public decimal? kadazhelv
        {
            set { _kadazhelv = value; }
            get { return _kadazhelv; }
        }
        public decimal? faka_shoufei
        {
            set { _faka_shoufei = value; }
            get { return _faka_shoufei; }
        }
        public decimal? chongzhi_jine
        {
            set { _chongzhi_jine = value; }
            get { return _chongzhi_jine; }
        }
        public decimal? zengkuan_jine
        {
            set { _zengkuan_jine = value; }
            get { return _zengkuan_jine; }
        }
        public string faka_leixing
        {
            set { _faka_leixing = value; }
            get { return _faka_leixing; }
        }
        public decimal? ka_keyongfei
        {
            set { _ka_keyongfei = value; }
            get { return _ka_keyongfei; }
        }
        public DateTime? chongzhi_shijian
        {
            set { _chongzhi_shijian = value; }
            get { return _chongzhi_shijian; }
        }
        /// <summary>
        /// 挂失状态
        /// </summary>
        public int? guashi
        {
            set { _guashi = value; }
            get { return _guashi; }
        }
        /// <summary>
        /// 挂失时间
        /// </summary>
        public string guashi_shijian
        {
            set { _guashi_shijian = value; }
            get { return _guashi_shijian; }
        }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string shenfenzheng
        {
            set { _shenfenzheng = value; }
            get { return _shenfenzheng; }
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
        /// 生日
        /// </summary>
        public DateTime? shengri
        {
            set { _shengri = value; }
            get { return _shengri; }
        }
        /// <summary>
        /// 会员密码
        /// </summary>
        public string huiyuan_mima
        {
            set { _huiyuan_mima = value; }
            get { return _huiyuan_mima; }
        }
        /// <summary>
        /// 发卡员
        /// </summary>
        public string fakayuan
        {
            set { _fakayuan = value; }
            get { return _fakayuan; }
        }
        /// <summary>
        /// 店名
        /// </summary>
        public string dianming
        {
            set { _dianming = value; }
            get { return _dianming; }
        }
        /// <summary>
        /// 路名
        /// </summary>
        public string luming
        {
            set { _luming = value; }
            get { return _luming; }
        }
        /// <summary>
        /// 充值员
        /// </summary>
        public string chongzhiyuan
        {
            set { _chongzhiyuan = value; }
            get { return _chongzhiyuan; }
        }
        /// <summary>
        /// 补卡人
        /// </summary>
        public string bukayuan
        {
            set { _bukayuan = value; }
            get { return _bukayuan; }
        }
        /// <summary>
        /// 补卡时间
        /// </summary>
        public DateTime? buka_shijian
        {
            set { _buka_shijian = value; }
            get { return _buka_shijian; }
        }
        /// <summary>
        /// 办卡金额
        /// </summary>
        public float banka_jine
        {
            // The setter takes a float, so a double argument needs a cast that rounds to single
            // precision: 0.1 stored here reads back as about 0.100000001 once widened to double.
            set { _banka_jine = value; }
            get { return _banka_jine; }
        }
        /// <summary>
        /// 过期时间
        /// </summary>
        public string jiezhi_shijian
        {
            set { _jiezhi_shijian = value; }
            get { return _jiezhi_shijian; }
        }
        /// <summary>
        /// 积分收取
        /// </summary>
        public decimal? huiyuan_jifen {
            get {
                return _huiyuan_jifen;
            }

            set {
                _huiyuan_jifen = value;
            }
        }

        /// <summary>
        /// 推荐人名称
        /// </summary>
        public string tuijianren {
            get {
                return _tuijianren;
            }

            set {
                _tuijianren = value;
            }
        }

        /// <summary>
        ///推荐人ID
        /// </summary>
        public string tuijianrenID {
            get {
                return _tuijianrenid;
            }

            set {
                _tuijianrenid = value;
            }
        }


        public string State {
            get {
                return _state;
            }

            set {
                _state = value;
            }
        }

        /// <summary>
        /// Wlbdianma has the same name and casing as the property on the other record types here,
        /// but each instance keeps its own copy of the value.
        /// </summary>
        public string Wlbdianma {
            get {
                return _wlbdianma;
            }

            set {
                _wlbdianma = value;
            }
        }

        public int? MianXCS {
            get {
                return _mianxcs;
            }

            set {
                _mianxcs = value;
            }
        }

        public int? ShiYCS {
            get {
                return _shiycs;
            }

            set {
                _shiycs = value;
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string ReMark
        {
            // ReMark is cased differently from the Remark property of the other record types, so
            // name-based mapping must use this exact spelling.
            set { _remark = value; }
            get { return _remark; }
        }

        #endregion Model

    }
}
