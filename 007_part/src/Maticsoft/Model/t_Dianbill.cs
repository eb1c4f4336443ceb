/*
 * Holds one record as a mutable, serializable property bag with no behaviour of its own. Each
 * public property reads and writes a single private field. Nothing validates, computes or links
 * one value to another. Most amounts are double? fields that start at 0. The eight int? fields
 * declared after _qita_chuzhi start at null, as do the three DateTime? fields and every string.
 * Because the constructor is empty, every default comes from the field initializers, so a caller
 * can fill the object in any order, for example with an object initializer.
 */
using System;

namespace Maticsoft.Model
{
    /// <summary>
    /// 收筹单
    /// </summary>
    [Serializable]
    public class t_Dianbill
    {
        /// <summary>
        /// _id is a plain int, so an unset instance reports 0, which cannot be told apart from a
        /// stored 0.
        /// </summary>
        private int _id;
        private string _jiezhang_id;
        private string _jiezhangyuan;
        /// <summary>
        /// Both date fields have no initializer and start as null; reading .Value before one is
        /// assigned throws InvalidOperationException.
        /// </summary>
        private DateTime? _jiezhang_scshijian;
        private DateTime? _jiezhang_shijian;
        /// <summary>
        /// The = 0 initializers make each double? amount report 0 on a new instance, yet null can
        /// still be assigned. Once it is, lifted arithmetic carries it through: shouyi_xianjin =
        /// 12.5 plus shouyi_chuzhika = null gives null, not 12.5.
        /// </summary>
        private double? _shouyi = 0;
        private double? _shouyi_xianjin = 0;
        private double? _shouyi_chuzhika = 0;
        private double? _quyi = 0;
        private double? _quyi_xianjin = 0;
        private double? _quyi_chuzhika = 0;
        private double? _bankajine = 0;
        private double? _chongzhijine = 0;
        private double? _bukajine = 0;
        private double? _tuikajine = 0;
        private double? _tuikuanjine = 0;
        private double? _weifukuan = 0;
        private double? _chuzhika = 0;
        private double? _xianjin_zonge = 0;
        private double? _yingyee = 0;
        private double? _diannei_shouru = 0;
        private double? _diannei_zhichu = 0;
        /// <summary>
        /// dianming and luming are free text with no default; nothing here checks them against any
        /// other record.
        /// </summary>
        private string _dianming;
        private string _luming;
        private double? _qita = 0;
        private double? _tuikuan_xianjin = 0;
        private double? _tuikuan_chuzhi = 0;
        private double? _qita_xianjin = 0;
        private double? _qita_chuzhi = 0;
        /// <summary>
        /// Unlike the double? amounts above, these int? fields have no initializer, so a new
        /// instance reports null here but 0 there, and a sum mixing both kinds stays null until
        /// these are set. A double must be cast to fit, which truncates toward zero: 12.7 becomes
        /// 12.
        /// </summary>
        private int? _shouyiyinlian;
        private int? _shouyiyinquan;
        private int? _quyiyinlian;
        private int? _quyiquan;
        private int? _bankayinlian;
        private int? _chongzhiyinlian;
        private int? _bankaxianjin;
        private int? _chongzhixianjin;
        /// <summary>
        /// _wlbdianma, _remark, _dianma and _shuoming are unconstrained strings that start null;
        /// _dianma and _wlbdianma are separate values, and setting one never changes the other.
        /// </summary>
        private string _wlbdianma;
        private string _remark;
        private string _dianma;
        /// <summary>
        /// _billtime starts null like the other DateTime? fields and is independent of them; no
        /// date here is derived from another.
        /// </summary>
        private DateTime? _billtime;
        private string _shuoming;
        /// <summary>
        /// The constructor does nothing, so all initial values come from the field initializers
        /// above.
        /// </summary>
        public t_Dianbill()
        { }
        #region Model
        /// <summary>
        /// Every property in this region is a straight pass-through. The setter stores the value
        /// unchanged with no range, sign or null check, so negatives, null and repeated values are
        /// all accepted. The getter returns the field as is.
        /// </summary>
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string jiezhang_id
        {
            set { _jiezhang_id = value; }
            get { return _jiezhang_id; }
        }
        public string jiezhangyuan
        {
            set { _jiezhangyuan = value; }
            get { return _jiezhangyuan; }
        }
        public DateTime? jiezhang_scshijian
        {
            set { _jiezhang_scshijian = value; }
            get { return _jiezhang_scshijian; }
        }
        public DateTime? jiezhang_shijian
        {
            set { _jiezhang_shijian = value; }
            get { return _jiezhang_shijian; }
        }
        public double? shouyi
        {
            set { _shouyi = value; }
            get { return _shouyi; }
        }
        public double? shouyi_xianjin
        {
            set { _shouyi_xianjin = value; }
            get { return _shouyi_xianjin; }
        }
        public double? shouyi_chuzhika
        {
            set { _shouyi_chuzhika = value; }
            get { return _shouyi_chuzhika; }
        }
        public double? quyi
        {
            set { _quyi = value; }
            get { return _quyi; }
        }
        public double? quyi_xianjin
        {
            set { _quyi_xianjin = value; }
            get { return _quyi_xianjin; }
        }
        public double? quyi_chuzhika
        {
            set { _quyi_chuzhika = value; }
            get { return _quyi_chuzhika; }
        }
        public double? bankajine
        {
            set { _bankajine = value; }
            get { return _bankajine; }
        }
        public double? chongzhijine
        {
            set { _chongzhijine = value; }
            get { return _chongzhijine; }
        }
        public double? bukajine
        {
            set { _bukajine = value; }
            get { return _bukajine; }
        }
        public double? tuikajine
        {
            set { _tuikajine = value; }
            get { return _tuikajine; }
        }
        public double? tuikuanjine
        {
            set { _tuikuanjine = value; }
            get { return _tuikuanjine; }
        }
        public double? weifukuan
        {
            set { _weifukuan = value; }
            get { return _weifukuan; }
        }
        public double? chuzhika
        {
            set { _chuzhika = value; }
            get { return _chuzhika; }
        }
        public double? xianjin_zonge
        {
            set { _xianjin_zonge = value; }
            get { return _xianjin_zonge; }
        }
        public double? yingyee
        {
            set { _yingyee = value; }
            get { return _yingyee; }
        }
        public double? diannei_shouru
        {
            set { _diannei_shouru = value; }
            get { return _diannei_shouru; }
        }
        public double? diannei_zhichu
        {
            set { _diannei_zhichu = value; }
            get { return _diannei_zhichu; }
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
        public double? qita
        {
            set { _qita = value; }
            get { return _qita; }
        }
        public double? tuikuan_xianjin
        {
            set { _tuikuan_xianjin = value; }
            get { return _tuikuan_xianjin; }
        }
        public double? tuikuan_chuzhi
        {
            set { _tuikuan_chuzhi = value; }
            get { return _tuikuan_chuzhi; }
        }
        public double? qita_xianjin
        {
            set { _qita_xianjin = value; }
            get { return _qita_xianjin; }
        }
        public double? qita_chuzhi
        {
            set { _qita_chuzhi = value; }
            get { return _qita_chuzhi; }
        }


        /// <summary>
        /// 收费银联
        /// </summary>
        public int? ShouyiYinLian
        {
            set { _shouyiyinlian = value; }
            get { return _shouyiyinlian; }
        }

        /// <summary>
        /// 收费银圈
        /// </summary>
        public int? ShouyiYinQuan
        {
            set { _shouyiyinquan = value; }
            get { return _shouyiyinquan; }
        }

        /// <summary>
        /// 取衣银联
        /// </summary>
        public int? QuYiYinLian
        {
            set { _quyiyinlian = value; }
            get { return _quyiyinlian; }
        }

        /// <summary>
        /// 取衣银圈
        /// </summary>
        public int? QuYiQuan
        {
            set { _quyiquan = value; }
            get { return _quyiquan; }
        }
        /// <summary>
        /// 办卡银联
        /// </summary>
        public int? BanKaYinLian
        {
            set { _bankayinlian = value; }
            get { return _bankayinlian; }
        }
        /// <summary>
        /// 充值银联
        /// </summary>
        public int? ChongZhiYinLian
        {
            set { _chongzhiyinlian = value; }
            get { return _chongzhiyinlian; }
        }
        /// <summary>
        /// 办卡现金
        /// </summary>
        public int? BanKaXianJin
        {
            set { _bankaxianjin = value; }
            get { return _bankaxianjin; }
        }
        /// <summary>
        /// 充值现金
        /// </summary>
        public int? ChongZhiXianJin
        {
            set { _chongzhixianjin = value; }
            get { return _chongzhixianjin; }
        }
        /// <summary>
        /// Property names mix casing (Wlbdianma, Remark, BillTime, Shuoming beside lower-case
        /// dianma), and anything that maps by property name sees these exact spellings.
        /// </summary>
        public string Wlbdianma
        {
            set { _wlbdianma = value; }
            get { return _wlbdianma; }
        }
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }

        public string dianma
        {
            set { _dianma = value; }
            get { return _dianma; }
        }

        public DateTime? BillTime
        {
            set { _billtime = value; }
            get { return _billtime; }
        }


        public string Shuoming
        {
            set { _shuoming = value; }
            get { return _shuoming; }
        }
        #endregion Model
    }
}
