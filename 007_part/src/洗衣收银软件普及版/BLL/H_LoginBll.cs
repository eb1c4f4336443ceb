namespace 洗衣收银软件普及版.BLL
{
    /// <summary>
    /// 登录 业务逻辑
    /// </summary>
    public class H_LoginBll
    {
    }

}
