/*
 * Holds one text message: its content, a user name and a phone number.
 */
namespace 洗衣收银软件普及版
{
    public class DuanXinXinXiModel
    {
        public string NeiRong { get; set; }
        public string UserName { get; set; }
        public string Phone { get; set; }
    }
}
