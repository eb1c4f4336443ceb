/*
 * Holds one record as a serializable, mutable property bag. Every property except the
 * auto-property Wlbdianma passes values straight to a private field. Amounts come in two numeric
 * types. The totals and _tuikuan_jine are double? initialized to 0. XianJinMoney, YinLianMoney,
 * QiTaMoney and QuanMoney are decimal? left null. There is no declared constructor, so the
 * language supplies a parameterless one, and the field initializers set every default.
 */
using System;
namespace Maticsoft.Model
{
    [Serializable]
    public class t_quzou_yiwu
    {
        private int _id;
        private int? _huiyuan_id = 0;
        private string _yw_name;
        private string _yw_fuwu;
        private string _yw_yanse;
        private string _yw_pinpai;
        private string _yw_zhuangtai;
        private string _yw_tezheng;
        private string _yw_fujian;
        /// <summary>
        /// _yw_jiage stores its value as text, so it is never checked for being a number and cannot
        /// join arithmetic with the numeric amounts without parsing.
        /// </summary>
        private string _yw_jiage;
        /// <summary>
        /// _shifou_songxi is a non-nullable bool defaulting to false, unlike the string property of
        /// the same name in t_jibenxinxi.
        /// </summary>
        private bool _shifou_songxi;
        private string _songxi_id;
        private DateTime? _songxi_shijian;
        /// <summary>
        /// _heji_jine, _yingshou_jine, _xiaofei_jine and later _tuikuan_jine are double? starting
        /// at 0. No relation between them, such as one being the sum or difference of others, is
        /// computed or enforced.
        /// </summary>
        private double? _heji_jine=0;
        private double? _yingshou_jine=0;
        private double? _xiaofei_jine=0;
        private string _quyu;
        /// <summary>
        /// _quyu_yijiahao starts at 0 while _quyu starts null.
        /// </summary>
        private int? _quyu_yijiahao=0;
        /// <summary>
        /// All DateTime? fields start null and are independent; nothing requires, for example,
        /// quzou_shijian to be later than shouyi_shijian.
        /// </summary>
        private DateTime? _shanggua_shijian;
        private string _tiaomahao;
        private DateTime? _shouyi_shijian;
        private DateTime? _quyi_shijian;
        private DateTime? _quzou_shijian;
        private string _piaodanhao;
        private string _fukuan_fangshi;
        private DateTime? _fanxi_shijian;
        private double? _tuikuan_jine=0;
        private string _tuikuan_fangshi;
        private DateTime? _tuikuan_shijian;
        private string _huiyuan_kahao;
        private string _shouyinyuan;
        private string _quyiyuan;
        private string _fanxiyuan;
        private string _songxiyuan;
        private string _tuikuanyuan;
        private string _yw_dalei;
        private string _dianming;
        private string _luming;
        /// <summary>
        /// These decimal? amounts have no initializer and start null, unlike the double? amounts,
        /// so lifted addition gives null until each is set: XianJinMoney 20 plus YinLianMoney null
        /// yields null. Combining them with the double? amounts needs an explicit conversion,
        /// because C# has no implicit double-to-decimal conversion.
        /// </summary>
        private decimal? _xianjinmoney;
        private decimal? _yinlianmoney;
        private decimal? _qitamoney;
        private string _remark;
        private decimal? _quanmoney;
        /// <summary>
        /// _shifoudingjia and _shifoudianneidazhe are strings, not bools, so any text is accepted.
        /// </summary>
        private string _shifoudingjia;
        private string _shifoudianneidazhe;
        /// <summary>
        /// _yiwujianshu starts at 0 and is not derived from any other value.
        /// </summary>
        private int? _yiwujianshu=0;

        /// <summary>
        /// _state has no default and is a free string; no fixed set of states and no order of
        /// changes is enforced.
        /// </summary>
        private string _state;
        #region Model
        /// <summary>
        /// 云平台绑定大码
        /// </summary>
        public string Wlbdianma
        {
            // Wlbdianma is an auto-property, so its value lives in a hidden backing field and not
            // in any of the named private fields above.
            set;
            get;
        }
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
        public double? heji_jine
        {
            set { _heji_jine = value; }
            get { return _heji_jine; }
        }
        public double? yingshou_jine
        {
            set { _yingshou_jine = value; }
            get { return _yingshou_jine; }
        }
        public double? xiaofei_jine
        {
            set { _xiaofei_jine = value; }
            get { return _xiaofei_jine; }
        }
        public string quyu
        {
            set { _quyu = value; }
            get { return _quyu; }
        }
        public int? quyu_yijiahao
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
        public DateTime? quzou_shijian
        {
            set { _quzou_shijian = value; }
            get { return _quzou_shijian; }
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
        public double? tuikuan_jine
        {
            set { _tuikuan_jine = value; }
            get { return _tuikuan_jine; }
        }
        public string tuikuan_fangshi
        {
            set { _tuikuan_fangshi = value; }
            get { return _tuikuan_fangshi; }
        }
        public DateTime? tuikuan_shijian
        {
            set { _tuikuan_shijian = value; }
            get { return _tuikuan_shijian; }
        }
        public int? yiwujianshu
        {
            set { _yiwujianshu = value; }
            get { return _yiwujianshu; }
        }
        public string huiyuan_kahao
        {
            set { _huiyuan_kahao = value; }
            get { return _huiyuan_kahao; }
        }
        public string shouyinyuan
        {
            set { _shouyinyuan = value; }
            get { return _shouyinyuan; }
        }
        public string quyiyuan
        {
            set { _quyiyuan = value; }
            get { return _quyiyuan; }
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
        public string tuikuanyuan
        {
            set { _tuikuanyuan = value; }
            get { return _tuikuanyuan; }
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
        public decimal? XianJinMoney
        {
            set { _xianjinmoney = value; }
            get { return _xianjinmoney; }
        }
        public decimal? YinLianMoney
        {
            set { _yinlianmoney = value; }
            get { return _yinlianmoney; }
        }
        public decimal? QiTaMoney
        {
            set { _qitamoney = value; }
            get { return _qitamoney; }
        }
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        public decimal? QuanMoney
        {
            set { _quanmoney = value; }
            get { return _quanmoney; }
        }
        public string ShiFouDingJia
        {
            set { _shifoudingjia = value; }
            get { return _shifoudingjia; }
        }
        public string ShiFouDianneiDaZhe
        {
            set { _shifoudianneidazhe = value; }
            get { return _shifoudianneidazhe; }
        }





        /// <summary>
        /// 衣物状态
        /// </summary>
        public string State
        {
            get { return _state; }
            set { _state = value; }
        }

        #endregion Model

    }
}
