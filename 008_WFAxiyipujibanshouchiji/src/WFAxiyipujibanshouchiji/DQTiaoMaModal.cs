/*
 * Carries the details shown for one scanned barcode: shop, customer, item, color, tag, rack,
 * status, times and piece count. Every member is a plain get/set property with no checks, so any
 * value, including null, is stored and returned as given.
 */
namespace WFAxiyipujibanshouchiji
{
    public class DQTiaoMaModal
    {
        private string _TiaoMaHao;
        /// <summary>
        /// 条码号
        /// </summary>
        public string TiaoMaHao
        {
            get { return _TiaoMaHao; }
            set { _TiaoMaHao = value; }
        }

        private string _DianName;
        /// <summary>
        /// 店名
        /// </summary>
        public string DianName
        {
            get { return _DianName; }
            set { _DianName = value; }
        }

        private string _KeHuName;
        /// <summary>
        /// 客户姓名
        /// </summary>
        public string KeHuName
        {
            get { return _KeHuName; }
            set { _KeHuName = value; }
        }

        private string _KeHuPhone;
        /// <summary>
        /// 客户联系方式
        /// </summary>
        public string KeHuPhone
        {
            get { return _KeHuPhone; }
            set { _KeHuPhone = value; }
        }

        private string _LuMing;
        /// <summary>
        /// 炉名
        /// </summary>
        public string LuMing
        {
            get { return _LuMing; }
            set { _LuMing = value; }
        }

        private string _PinMing;
        /// <summary>
        /// 衣物名称
        /// </summary>
        public string PinMing
        {
            get { return _PinMing; }
            set { _PinMing = value; }
        }

        private string _YanSe;
        /// <summary>
        /// 颜色
        /// </summary>
        public string YanSe
        {
            get { return _YanSe; }
            set { _YanSe = value; }
        }

        private string _BiaoPai;
        /// <summary>
        /// 衣物标牌
        /// </summary>
        public string BiaoPai
        {
            get { return _BiaoPai; }
            set { _BiaoPai = value; }
        }

        /// <summary>
        /// Rack number is held as text here, while Shouyimodal types its rack number quyu_yijiahao
        /// as decimal?, so values moved between the two need converting.
        /// </summary>
        private string _JiaHao;
        /// <summary>
        /// 格架编号
        /// </summary>
        public string JiaHao
        {
            get { return _JiaHao; }
            set { _JiaHao = value; }
        }

        /// <summary>
        /// Status is free text; no set of allowed values is enforced here.
        /// </summary>
        private string _ZhuangTai;
        /// <summary>
        /// 状态
        /// </summary>
        public string ZhuangTai
        {
            get { return _ZhuangTai; }
            set { _ZhuangTai = value; }
        }

        /// <summary>
        /// Pickup and intake times are kept as strings, so no date parsing or formatting happens
        /// here; whatever text the caller builds is what is read back.
        /// </summary>
        private string _QuYiTime;
        /// <summary>
        /// 取衣时间
        /// </summary>
        public string QuYiTime
        {
            get { return _QuYiTime; }
            set { _QuYiTime = value; }
        }

        private string _ShouYiTime;
        /// <summary>
        /// 收衣时间
        /// </summary>
        public string ShouYiTime
        {
            get { return _ShouYiTime; }
            set { _ShouYiTime = value; }
        }

        /// <summary>
        /// Plain int, so it reads 0 until assigned rather than null; unlike the text fields it
        /// cannot show a missing count.
        /// </summary>
        private int _ZongjianShu;
        /// <summary>
        /// 当前条码单总件数
        /// </summary>
        public int ZongjianShu
        {
            get { return _ZongjianShu; }
            set { _ZongjianShu = value; }
        }
        /// <summary>
        /// 价格 and 票单号, which the main program's barcode tag also prints.
        /// </summary>
        public string Jiage { get; set; }
        /// <summary>
        /// Auto-property like Jiage, so no backing field is declared; both start as null.
        /// </summary>
        public string pdh { get; set; }
        
    }
}
