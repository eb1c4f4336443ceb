namespace Commentlib
{
    /// <summary>
    /// Plain settings holder; nothing validates these values, and each stays null until set.
    /// </summary>
    public class WeixinModal
    {
        /// <summary>
        /// 开发者账号
        /// </summary>
        public string APPID { get; set; }
        /// <summary>
        /// 商户号
        /// </summary>
        public string MCHID { get; set; }
        /// <summary>
        /// 密钥
        /// </summary>
        public string KEY { get; set; }
    }
}
