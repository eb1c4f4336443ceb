/*
 * Two plain data holders with no logic. PrintModal gathers shop, ticket, garment, customer, card
 * and payment values, and JieZhangdanModal holds a further set of named figures. Every member is a
 * string, including amounts, counts, ratios and times, so values are kept exactly as the caller
 * formatted them, and any arithmetic must parse them first. Neither class validates, converts or
 * links its members: each property only reads or writes its own storage, and anything never
 * assigned reads back as null. Properties with an explicit private field behave the same as the
 * auto-properties.
 */
namespace WFAxiyipujibanshouchiji
{
    /// <summary>
    /// Each Yw_ garment field holds one string, so several garments fit only if the caller joins
    /// them into that string or uses several instances.
    /// </summary>
    public class PrintModal
    {
        /// <summary>
        /// Every backing field here starts null, so a getter returns null, not an empty string,
        /// until its setter runs.
        /// </summary>
        private string _DianMing;

        /// <summary>
        /// /店名
        /// </summary>
        public string DianMing
        {
            get { return _DianMing; }
            set { _DianMing = value; }
        }
        private string _LuMing;

        /// <summary>
        /// 路名
        /// </summary>
        public string LuMing
        {
            get { return _LuMing; }
            set { _LuMing = value; }
        }
        private string _DianHua;

        /// <summary>
        /// 电话
        /// </summary>
        public string DianHua
        {
            get { return _DianHua; }
            set { _DianHua = value; }
        }
        private string _DiZhi;

        /// <summary>
        /// 地址
        /// </summary>
        public string DiZhi
        {
            get { return _DiZhi; }
            set { _DiZhi = value; }
        }
        private string _PiaoDanHao;

        /// <summary>
        /// 票据号
        /// </summary>
        public string PiaoDanHao
        {
            // Held as text, so leading zeros in a ticket number are kept as given.
            get { return _PiaoDanHao; }
            set { _PiaoDanHao = value; }
        }

        /// <summary>
        /// 收衣时间
        /// </summary>
        public string ShouYiTime { get; set; }

        /// <summary>
        /// 取衣时间
        /// </summary>
        public string QuYiTime { get; set; }

        private string _Yw_Name;
        /// <summary>
        /// 衣物名称
        /// </summary>
        public string Yw_Name
        {
            get { return _Yw_Name; }
            set { _Yw_Name = value; }
        }
        private string _Yw_Yanse;

        /// <summary>
        /// 衣物颜色
        /// </summary>
        public string Yw_Yanse
        {
            get { return _Yw_Yanse; }
            set { _Yw_Yanse = value; }
        }
        private string _Yw_Money;

        /// <summary>
        /// 衣物价格
        /// </summary>
        public string Yw_Money
        {
            // The price is text, for example "12.50"; it is neither parsed nor checked here, so
            // any total must convert each value and handle text that is not a number.
            get { return _Yw_Money; }
            set { _Yw_Money = value; }
        }

        /// <summary>
        /// 区域
        /// </summary>
        public string QuYu { get; set; }

        /// <summary>
        /// 衣架号
        /// </summary>
        public string YiJiaHao { get; set; }

        /// <summary>
        /// 条码号
        /// </summary>
        public string TiaoMaHao { get; set; }
        private string _Yw_FuWu;

        /// <summary>
        /// 衣物服务
        /// </summary>
        public string Yw_FuWu
        {
            get { return _Yw_FuWu; }
            set { _Yw_FuWu = value; }
        }
        private string _Yw_ZhuangTai;

        /// <summary>
        /// 衣物状态
        /// </summary>
        public string Yw_ZhuangTai
        {
            get { return _Yw_ZhuangTai; }
            set { _Yw_ZhuangTai = value; }
        }
        private string _Yw_FuJian;

        /// <summary>
        /// 衣物附件
        /// </summary>
        public string Yw_FuJian
        {
            get { return _Yw_FuJian; }
            set { _Yw_FuJian = value; }
        }
        private string _Yw_TeZheng;

        /// <summary>
        /// 衣物特征
        /// </summary>
        public string Yw_TeZheng
        {
            get { return _Yw_TeZheng; }
            set { _Yw_TeZheng = value; }
        }
        private string _Yw_PinPai;

        /// <summary>
        /// 衣物品牌
        /// </summary>
        public string Yw_PinPai
        {
            get { return _Yw_PinPai; }
            set { _Yw_PinPai = value; }
        }

        /// <summary>
        /// 衣物件数
        /// </summary>
        public string YiwuJianShu { get; set; }

        /// <summary>
        /// 衣物合计件数
        /// </summary>
        public string AllYiWuJianShu { get; set; }

        /// <summary>
        /// 操作人员
        /// </summary>
        public string CaoZuiYuan { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public string CaoZuoTime { get; set; }
        private string _HeJiJinE;

        /// <summary>
        /// 合计
        /// </summary>
        public string HeJiJinE
        {
            // Set independently of ShiShouJinE; nothing here derives one from the other or from
            // the Yw_Money values, so the caller must keep them consistent.
            get { return _HeJiJinE; }
            set { _HeJiJinE = value; }
        }
        private string _ShiShouJinE;

        /// <summary>
        /// 实收
        /// </summary>
        public string ShiShouJinE
        {
            get { return _ShiShouJinE; }
            set { _ShiShouJinE = value; }
        }

        /// <summary>
        /// 顾客姓名
        /// </summary>
        public string GuKeName { get; set; }
        private string _GuKeDianHua;

        /// <summary>
        /// 顾客电话
        /// </summary>
        public string GuKeDianHua
        {
            // Text, so a phone number keeps leading zeros, spaces or dashes as given.
            get { return _GuKeDianHua; }
            set { _GuKeDianHua = value; }
        }

        /// <summary>
        /// 会员卡号
        /// </summary>
        public string HuiYuanKaHao { get; set; }

        /// <summary>
        /// 卡内余额
        /// </summary>
        public string KaNeiYue { get; set; }

        /// <summary>
        /// 顾客须知
        /// </summary>
        public string GuKeXuZhu { get; set; }

        /// <summary>
        /// 送洗单号
        /// </summary>
        public string SongxiDanHao { get; set; }
        /// <summary>
        /// A time held as text that is not parsed or checked, so its format is whatever the caller
        /// used, and nothing ties it to ShouYiTime.
        /// </summary>
        private string _SongXiTime;

        /// <summary>
        /// 顾客送洗时间
        /// </summary>
        public string SongXiTime
        {
            get { return _SongXiTime; }
            set { _SongXiTime = value; }
        }

        /// <summary>
        /// 退卡金额
        /// </summary>
        public string TuiKaMoney { get; set; }

        /// <summary>
        /// 卡名称
        /// </summary>
        public string KaName { get; set; }
        private string _YouHuiBiLi;

        /// <summary>
        /// 优惠比例
        /// </summary>
        public string YouHuiBiLi
        {
            // Stored as text with no range check or fixed format, so it reads back exactly as
            // written.
            get { return _YouHuiBiLi; }
            set { _YouHuiBiLi = value; }
        }

        /// <summary>
        /// 充值金额
        /// </summary>
        public string ChongZhiMoney { get; set; }
        private string _XianJin;

        /// <summary>
        /// 现金金额
        /// </summary>
        public string XianJin
        {
            // XianJin, YinLian, Quan and KaNeiMoney are separate strings; no sum over them is kept
            // here.
            get { return _XianJin; }
            set { _XianJin = value; }
        }

        /// <summary>
        /// 银联金额
        /// </summary>
        public string YinLian { get; set; }
        private string _Quan;

        /// <summary>
        /// 优惠券
        /// </summary>
        public string Quan
        {
            get { return _Quan; }
            set { _Quan = value; }
        }

        /// <summary>
        /// 卡内金额
        /// </summary>
        public string KaNeiMoney { get; set; }

        /// <summary>
        /// 赠卡金额
        /// </summary>
        public string ZengKuaiMoney { get; set; }

    }

    /// <summary>
    /// Every member is an uncommented string with plain get and set and no logic, so the class only
    /// stores values that a caller fills and reads.
    /// </summary>
    public class JieZhangdanModal
    {
        private string _dianming;

        /// <summary>
        /// /店名
        /// </summary>
        public string dianming
        {
            get { return _dianming; }
            set { _dianming = value; }
        }
        private string _luming;

        /// <summary>
        /// 路名
        /// </summary>
        public string luming
        {
            get { return _luming; }
            set { _luming = value; }
        }


        public string jiezhang_id { get; set; }

        public string shouyi { get; set; }
        private string _shouyi_xianjin;

        public string shouyi_xianjin
        {
            get { return _shouyi_xianjin; }
            set { _shouyi_xianjin = value; }
        }

        public string shouyi_chuzhika { get; set; }

        public string ShowyiYinLian { get; set; }

        public string ShouyiYinQuan { get; set; }
        private string _quyi;

        public string quyi
        {
            get { return _quyi; }
            set { _quyi = value; }
        }
        private string _quyi_xianjin;

        public string quyi_xianjin
        {
            get { return _quyi_xianjin; }
            set { _quyi_xianjin = value; }
        }
        private string _quyi_chuzhika;

        public string quyi_chuzhika
        {
            get { return _quyi_chuzhika; }
            set { _quyi_chuzhika = value; }
        }

        public string QuYiYinLian { get; set; }

        public string QuYiQuan { get; set; }
        private string _bankajine;

        public string bankajine
        {
            get { return _bankajine; }
            set { _bankajine = value; }
        }

        public string BanKaXianJin { get; set; }

        public string BanKaYinLian { get; set; }

        /// <summary>
        /// Stored apart from ChongZhiXianJin and ChongZhiYinLian; no sum links them here.
        /// </summary>
        public string chongzhijine { get; set; }
        private string _ChongZhiXianJin;

        public string ChongZhiXianJin
        {
            get { return _ChongZhiXianJin; }
            set { _ChongZhiXianJin = value; }
        }
        private string _ChongZhiYinLian;

        public string ChongZhiYinLian
        {
            get { return _ChongZhiYinLian; }
            set { _ChongZhiYinLian = value; }
        }

        public string bukajine { get; set; }
        private string _tuikajine;

        public string tuikajine
        {
            get { return _tuikajine; }
            set { _tuikajine = value; }
        }

        /// <summary>
        /// tuikuanjine and tuikajine are two separate strings, and setting one leaves the other
        /// unchanged.
        /// </summary>
        public string tuikuanjine { get; set; }

        public string weifukuan { get; set; }

        public string chuzhika { get; set; }

        public string diannei_shouru { get; set; }
        private string _diannei_zhichu;

        public string diannei_zhichu
        {
            get { return _diannei_zhichu; }
            set { _diannei_zhichu = value; }
        }

        public string qita { get; set; }

        public string yingyee { get; set; }
        private string _xianjin_zonge;

        public string xianjin_zonge
        {
            // Not computed from shouyi_xianjin, quyi_xianjin, BanKaXianJin or ChongZhiXianJin; it
            // holds only what is assigned, so the caller must fill it consistently.
            get { return _xianjin_zonge; }
            set { _xianjin_zonge = value; }
        }
        private string _jiezhangyuan;

        public string jiezhangyuan
        {
            get { return _jiezhangyuan; }
            set { _jiezhangyuan = value; }
        }

        /// <summary>
        /// jiezhang_scshijian and jiezhang_shijian are separate strings, so setting one leaves the
        /// other null until it is assigned too.
        /// </summary>
        public string jiezhang_scshijian { get; set; }
        private string _jiezhang_shijian;

        public string jiezhang_shijian
        {
            get { return _jiezhang_shijian; }
            set { _jiezhang_shijian = value; }
        }
    }
}
