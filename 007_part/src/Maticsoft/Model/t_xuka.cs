// Written for the build: the project's model of this table is missing; its properties are the
// table's columns that the program uses.
using System;
namespace Maticsoft.Model
{
    /// <summary>
    /// 会员续卡（充值）记录
    /// </summary>
    [Serializable]
    public partial class t_xuka
    {
        public int id { get; set; }
        public int? huiyuan_id { get; set; }
        public string huiyuan_kahao { get; set; }
        public DateTime? chongzhi_shijian { get; set; }
        public decimal? chongzhi_jine { get; set; }
        public string xukayuan { get; set; }
        public decimal? chongzhi_shishou { get; set; }
        public decimal? XianJinMoney { get; set; }
        public decimal? YinLianMoney { get; set; }
        public decimal? QiTaMoney { get; set; }
        public string Remark { get; set; }
        public string State { get; set; }
    }
}
