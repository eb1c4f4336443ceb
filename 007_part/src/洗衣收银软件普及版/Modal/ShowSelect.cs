namespace 洗衣收银软件普及版.Modal
{
    /// <summary>
    /// 下拉框的一项：编号和显示的文字
    /// </summary>
    public class ShowSelect
    {
        /// <summary>
        /// ID identifies the chosen item; data is only its displayed text.
        /// </summary>
        public int ID { get; set; }
        public string data { get; set; }
    }
}
