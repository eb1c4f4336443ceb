namespace 洗衣收银软件普及版.Tools
{
    /// <summary>
    /// 注册码里表示日期数字的字符。字符与数字的对照表不在本程序里，
    /// 这里没有成员：只有数字字符能解析，其余字符解析失败，注册不通过。
    /// </summary>
    public enum TypeInt
    {
    }
}
