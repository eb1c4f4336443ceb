using System;

namespace 洗衣收银软件普及版.Model
{
    /// <summary>
    /// 微信推送失败记录 (H_WeChatPush)
    /// </summary>
    public class H_WeChatPush
    {
        public int ID { get; set; }
        public int statesss { get; set; }
        public string Code { get; set; }
        public string Pwd { get; set; }
        public string OCardNum { get; set; }
        public string NCardNum { get; set; }
        public string DianH { get; set; }
        public string Mobile { get; set; }
        public DateTime CreateTime { get; set; }
        public string IsDelete { get; set; }
        public string CardType { get; set; }
        public string CardNum { get; set; }
        public string JinE { get; set; }
        public string Names { get; set; }
    }
}
