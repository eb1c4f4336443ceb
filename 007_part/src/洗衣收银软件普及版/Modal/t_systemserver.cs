namespace 洗衣收银软件普及版.Modal
{
    /// <summary>
    /// 系统服务时间记录 (t_systemserver)
    /// </summary>
    public class t_systemserver
    {
        public int id { get; set; }
        /// <summary>
        /// serverdate is a string, so any date handling needs parsing first.
        /// </summary>
        public string serverdate { get; set; }
    }
}
