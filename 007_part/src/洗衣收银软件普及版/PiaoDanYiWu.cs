namespace 洗衣收银软件普及版
{
    /// <summary>
    /// One garment of a ticket sent by the handheld terminal: its name and the attribute texts
    /// decoded from the terminal's codes.
    /// </summary>
    public class PiaoDanYiWu
    {
        public string YiWuName { get; set; }
        public string YanSe { get; set; }
        public string PinPai { get; set; }
        public string TeZheng { get; set; }
        public string FuJian { get; set; }
        public string ZhuangTai { get; set; }
        public string FuWuItem { get; set; }
    }
}
