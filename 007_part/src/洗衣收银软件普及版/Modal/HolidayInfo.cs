using System;

namespace 洗衣收银软件普及版.Modal
{
    /// <summary>
    /// 节日信息 (HolidayInfo)
    /// </summary>
    public class HolidayInfo
    {
        public int ID { get; set; }
        public string HolidayName { get; set; }
        public string HolidayNote { get; set; }
        public string CreateName { get; set; }
        /// <summary>
        /// CreateTime is nullable, so a record may carry no creation time.
        /// </summary>
        public DateTime? CreateTime { get; set; }
    }
}
