using System;

namespace 洗衣收银软件普及版.Modal
{
    /// <summary>
    /// 登录记录 (H_Login)
    /// </summary>
    public class H_Login
    {
        public int ID { get; set; }
        public DateTime LoginDate { get; set; }
    }
}
