namespace 洗衣收银软件普及版.Modal
{
    /// <summary>
    /// 系统注册信息 (t_System)
    /// </summary>
    public class t_System
    {
        public int id { get; set; }
        public string xiyiserver { get; set; }
        public string untilserver { get; set; }
        public string servernum { get; set; }
        public string HDid { get; set; }
        public string beiyong { get; set; }
        public string beiyong2 { get; set; }
        /// <summary>
        /// DaoQiRiQi is stored as text, not a date, so it needs parsing before any comparison.
        /// </summary>
        public string DaoQiRiQi { get; set; }
    }
}
