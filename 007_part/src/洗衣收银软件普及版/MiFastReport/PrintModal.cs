/*
 * Defines the flat row types that PrintComment fills from query results and that FastReport
 * templates bind to by property name. PrintModal serves every receipt kind the mappers produce, so
 * each mapper fills only the properties it needs and the rest stay null. JieZhangdanModal carries
 * one settlement row. Every property is a string copied from DataRow values with ToString, so
 * numbers and dates keep whatever text form the query returned.
 */
namespace 洗衣收银软件普及版.MiFastReport
{
    public class PrintModal
    {
        /// <summary>
        /// 店名
        /// </summary>
        public string DianMing { get; set; }
        /// <summary>
        /// 路名
        /// </summary>
        public string LuMing { get; set; }
        /// <summary>
        /// 店话
        /// </summary>
        public string DianHua { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string DiZhi { get; set; }
        /// <summary>
        /// 票单号
        /// </summary>
        public string PiaoDanHao { get; set; }
        /// <summary>
        /// 收衣时间
        /// </summary>
        public string ShouYiTime { get; set; }
        /// <summary>
        /// 取衣时间
        /// </summary>
        public string QuYiTime { get; set; }
     
        /// <summary>
        /// Garment fields, filled from yw_* columns by ShouYi, Fanxi, SongXi and TuiKuai; QiTa
        /// reuses Yw_FuWu and Yw_Money for a service name and amount.
        /// </summary>
        public string Yw_Name { get; set; }
        public string Yw_Yanse { get; set; }
        public string Yw_Money { get; set; }
        public string QuYu { get; set; }
        public string YiJiaHao { get; set; }
        public string TiaoMaHao { get; set; }
        public string Yw_FuWu { get; set; }
        public string Yw_ZhuangTai { get; set; }
        public string Yw_FuJian { get; set; }
        public string Yw_TeZheng { get; set; }
        public string Yw_PinPai { get; set; }
                
        /// <summary>
        /// Count for this row, as the text of a yiwujianshu column.
        /// </summary>
        public string YiwuJianShu { get; set; }
        /// <summary>
        /// Sum of YiwuJianShu over the whole list, with the same value on every row; only the
        /// mappers that parse counts set it.
        /// </summary>
        public string AllYiWuJianShu { get; set; }

        /// <summary>
        /// 操作员
        /// </summary>
        public string CaoZuiYuan { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public string CaoZuoTime { get; set; }
        /// <summary>
        /// 总金额
        /// </summary>
        public string HeJiJinE { get; set; }
        /// <summary>
        /// 实收钱
        /// </summary>
        public string ShiShouJinE { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string GuKeName { get; set; }
        /// <summary>
        /// 客户电话
        /// </summary>
        public string GuKeDianHua { get; set; }
        /// <summary>
        /// Card number; depending on the query, mappers read it with or without the t_huiyuan_faka
        /// prefix.
        /// </summary>
        public string HuiYuanKaHao { get; set; }
        public string KaNeiYue { get; set; }
        /// <summary>
        /// Filled from the gukexuzhi column by ShouYi and Fanxi.
        /// </summary>
        public string GuKeXuZhu { get; set; }
        /// <summary>
        /// 送洗单号
        /// </summary>
        public string SongxiDanHao { get; set; }
        /// <summary>
        /// 送洗时间
        /// </summary>
        public string SongXiTime { get; set; }

        /// <summary>
        /// 退卡金额
        /// </summary>
        public string TuiKaMoney { get; set; }
        /// <summary>
        /// 卡类名
        /// </summary>
        public string KaName { get; set; }
        /// <summary>
        /// 优惠比例
        /// </summary>
        public string YouHuiBiLi { get; set; }
        /// <summary>
        /// 充值金额
        /// </summary>
        public string ChongZhiMoney { get; set; }

        /// <summary>
        /// Payment split amounts. ShouYi and Fanxi pass them through Comment.Fanhuizhi0; FaCard and
        /// ChongZhi copy XianJin and YinLian as read.
        /// </summary>
        public string XianJin { get; set; }
        public string YinLian{ get; set; }
        public string Quan { get; set; }
        /// <summary>
        /// 卡内余额
        /// </summary>
        public string KaNeiMoney { get; set; }
        /// <summary>
        /// 赠送金额
        /// </summary>
        public string ZengKuaiMoney { get; set; }
    }

    /// <summary>
    /// One settlement row: per-kind amounts with their splits, the operator and two times.
    /// JieZhangDan fills every property from the column of the same name, except ShowyiYinLian,
    /// which comes from ShouyiYinLian.
    /// </summary>
    public class JieZhangdanModal
    {
        public string dianming { get; set; }
        public string luming { get; set; }
        public string jiezhang_id { get; set; }
        public string shouyi { get; set; }
        public string shouyi_xianjin { get;set; }
        public string shouyi_chuzhika{ get; set; }
        /// <summary>
        /// Spelled differently from its source column ShouyiYinLian; templates bind to this
        /// spelling.
        /// </summary>
        public string ShowyiYinLian { set; get;}
        public string ShouyiYinQuan { set; get; }
        public string quyi { get; set; }
        public string quyi_xianjin { get; set; }
        public string quyi_chuzhika { get; set; }
        public string QuYiYinLian { set; get; }
        public string QuYiQuan { set; get; }

        public string bankajine { get; set; }
         public string BanKaXianJin { set; get; }
        public string BanKaYinLian{ set; get; }
        public string chongzhijine { get; set; }
       
        public string ChongZhiXianJin { set; get; }
        public string ChongZhiYinLian{ set; get; }

        public string bukajine { get; set; }
        public string tuikajine { get; set; }
        public string tuikuanjine { get; set; }
        public string weifukuan { get; set; }
        public string chuzhika { get; set; }
        public string diannei_shouru { get; set; }
        public string diannei_zhichu { get; set; }
        public string qita { get; set; }
        public string yingyee { get; set; }
        public string xianjin_zonge { get; set; }        
        public string jiezhangyuan { get; set; }
        public string jiezhang_scshijian { get; set; }
        public string jiezhang_shijian { get; set; }
        

    }
}
