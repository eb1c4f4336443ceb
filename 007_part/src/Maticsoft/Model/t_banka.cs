// Written for the build: the project's model of this table is missing; its properties are the
// table's columns that the program uses.
using System;
namespace Maticsoft.Model
{
    /// <summary>
    /// 办卡记录
    /// </summary>
    [Serializable]
    public partial class t_banka
    {
        public int id { get; set; }
        public decimal? banka_jine { get; set; }
        public DateTime? buka_shijian { get; set; }
        public string bukayuan { get; set; }
        public decimal? chongzhi_jine { get; set; }
        public int? huiyuan_id { get; set; }
        public DateTime? chongzhi_shijian { get; set; }
        public string chongzhiyuan { get; set; }
        public string dianming { get; set; }
        public string dizhi { get; set; }
        public string faka_leixing { get; set; }
        public DateTime? faka_shijian { get; set; }
        public decimal? faka_shoufei { get; set; }
        public string fakayuan { get; set; }
        public int? guashi { get; set; }
        public string huiyuan_kahao { get; set; }
        public string huiyuan_mima { get; set; }
        public string huiyuan_shouji { get; set; }
        public string huiyuan_xingming { get; set; }
        public decimal? QiTaMoney { get; set; }
        public string Remark { get; set; }
        public decimal? XianJinMoney { get; set; }
        public decimal? YinLianMoney { get; set; }
        public decimal? ka_keyongfei { get; set; }
        public string ka_name { get; set; }
        public decimal? ka_yue { get; set; }
        public decimal? kadazhelv { get; set; }
        public string luming { get; set; }
        public string shenfenzheng { get; set; }
        public DateTime? shengri { get; set; }
        public string State { get; set; }
        public int? xiaofei_cishu { get; set; }
        public decimal? xiaofei_jine { get; set; }
        public string xingbie { get; set; }
        public decimal? zengkuan_jine { get; set; }
        public DateTime? zuihou_xiaofeishijian { get; set; }
    }
}
