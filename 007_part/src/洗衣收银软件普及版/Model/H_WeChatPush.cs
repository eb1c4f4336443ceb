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
        // A new record is made when a push fails and is listed (IsDelete '0', CreateTime in the
        // chosen days) until it is resent.
        public DateTime CreateTime { get; set; } = DateTime.Now;
        public string IsDelete { get; set; } = "0";
        public string CardType { get; set; }
        public string CardNum { get; set; }
        public string JinE { get; set; }
        public string Names { get; set; }
    }
}
