using System;

namespace 洗衣收银软件普及版.Modal
{
    /// <summary>
    /// 会员卡操作记录 (t_vipbill)
    /// </summary>
    public class t_vipbill
    {
        public int ID { get; set; }
        public string Danhao { get; set; }
        /// <summary>
        /// CaozuoPre, CaozuoMoney and CaozuoHou are doubles, so arithmetic on them can show binary
        /// rounding.
        /// </summary>
        public double CaozuoPre { get; set; }
        public double CaozuoMoney { get; set; }
        public double CaozuoHou { get; set; }
        public DateTime Caozuotime { get; set; }
        public string Dianming { get; set; }
        public string Shuoming { get; set; }
        public string Remark { get; set; }
        public string PreName { get; set; }
    }
}
