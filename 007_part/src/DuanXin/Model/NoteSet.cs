namespace 洗衣收银软件普及版.DuanXin.Model
{
    /// <summary>
    /// 短信连接设置（表 NoteSet）。短信猫时 NoteServ 为串口、NotePort 为波特率；
    /// 网关时 NoteServ 为 UID、NoteUser/NotePwd 为账号密码。
    /// </summary>
    public class NoteSet
    {
        public int ID { get; set; }
        public string NoteServ { get; set; }
        public string NotePort { get; set; }
        public string NoteUser { get; set; }
        public string NotePwd { get; set; }
        public string Remark { get; set; }
        public string IsOnline { get; set; }
    }
}
