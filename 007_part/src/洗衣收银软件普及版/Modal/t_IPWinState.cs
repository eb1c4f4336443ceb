namespace 洗衣收银软件普及版.Modal
{
    /// <summary>
    /// 窗体占用 (t_IPWinState): a screen that one till of the networked build holds.
    /// </summary>
    public class t_IPWinState
    {
        public int ID { get; set; }
        public string WinName { get; set; }
        public string State { get; set; }
        public string IPaddress { get; set; }
    }
}
