using System;

namespace 洗衣收银软件普及版.DuanXin.Model
{
    /// <summary>
    /// 短信发送记录（表 SendList）
    /// </summary>
    public class SendList
    {
        public int ID { get; set; }
        public string NoteContent { get; set; }
        public string AccepterPhone { get; set; }
        public string Accepter { get; set; }
        public string Creater { get; set; }
        /// <summary>
        /// CreateTime is not nullable, so a record that was never set is written as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime CreateTime { get; set; }
        public string SendState { get; set; }
        public string FaSongWay { get; set; }
        public string FaSongLeiXing { get; set; }
    }
}
