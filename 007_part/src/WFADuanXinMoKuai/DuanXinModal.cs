namespace WFADuanXinMoKuai
{
    /// <summary>
    /// 短信通道（短信猫或短信网关）的共同部分。
    /// 网关的账号、密码、UID 放在静态字段里，由设置界面和主窗体写入。
    /// </summary>
    public abstract class DuanXinModal
    {
        /// <summary>短信猫已连接好，可以发送</summary>
        public static bool IsReady = false;
        /// <summary>网关 UID</summary>
        public static string UID = "";
        /// <summary>网关账号（短信猫时为串口）</summary>
        public static string UserNameOrCom1 = "";
        /// <summary>网关密码（短信猫时为波特率）</summary>
        public static string PwdOrBTL = "";

        /// <summary>通道说明：含“短信猫”或“网关”</summary>
        public abstract string Remark { get; }

        /// <summary>可用短信条数（网关查询的结果）</summary>
        public string DuanXinTiaoShu = "";

        /// <summary>连接通道</summary>
        public abstract bool DuanXinLianJie(string UserNameOrCom1, string PwdOrBTL);

        /// <summary>
        /// 发送一条短信。AccId 返回发送编号，isSucc 返回发送成功的号码（号码后跟一个空格），失败时为空。
        /// </summary>
        public abstract bool DuanXinFaSong(string phone, string content, ref string AccId, ref string isSucc);

        /// <summary>释放通道</summary>
        public virtual void DisShiFang()
        {
        }
    }
}
