using System;

namespace 洗衣收银软件普及版.Modal
{
    /// <summary>
    /// 会员返现 (t_Huiyuan_Fanhuan)
    /// </summary>
    public class t_Huiyuan_Fanhuan
    {
        public int ID { get; set; }
        public string huiyuan_id { get; set; }
        public string huiyuan_xingming { get; set; }
        public string huiyuan_shouji { get; set; }
        public string huiyuan_kahao { get; set; }
        /// <summary>
        /// CreateTime and ChongZhiTime are not nullable; an unset one reads as DateTime.MinValue.
        /// </summary>
        public DateTime CreateTime { get; set; }
        public bool IsOver { get; set; }
        public decimal JinEr { get; set; }
        public DateTime ChongZhiTime { get; set; }
        /// <summary>
        /// XiaoFeiJin is text, unlike the decimal JinEr.
        /// </summary>
        public string XiaoFeiJin { get; set; }
    }
}
