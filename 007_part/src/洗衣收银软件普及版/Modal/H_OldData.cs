namespace 洗衣收银软件普及版.Modal
{
    /// <summary>
    /// 旧机器注册信息 (H_OldData)
    /// </summary>
    public class H_OldData
    {
        public int ID { get; set; }
        public string OldJiQiMa { get; set; }
        public string MingCheng { get; set; }
        public string QiYeDaiMa { get; set; }
        public string ZhuCeMa { get; set; }
        /// <summary>
        /// Ceatetime holds the time as a string, not a DateTime, so comparisons are textual.
        /// </summary>
        public string Ceatetime { get; set; }
    }
}
