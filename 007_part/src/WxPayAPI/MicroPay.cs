// Stand-in for the WeChat Pay SDK's card-swipe payment (MicroPay), which the first commit does not
// hold and no registry serves. No payment service is reached: every payment answers unpaid.
namespace WxPayAPI
{
    public class MicroPay
    {
        /// <summary>
        /// 刷卡支付：body 商品描述，total_fee 金额（分），auth_code 授权码；返回是否已支付
        /// </summary>
        public static bool Run(string body, string total_fee, string auth_code)
        {
            return false;
        }
    }
}
