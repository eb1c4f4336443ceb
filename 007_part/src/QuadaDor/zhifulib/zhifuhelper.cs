/*
 * Runs a barcode micropay through WxPayAPI.MicroPay.Run and returns its result; an empty body or
 * auth code, or any exception, gives false.
 */
using System;
using WxPayAPI;

namespace QuadaDor.zhifulib
{
    public class zhifuhelper
    {
        public bool TiaoMaZhiFu(string body,string shouquanma,decimal money)
        {
            
            
            if (string.IsNullOrEmpty(shouquanma))
            {
               return false;
            }
            if (string.IsNullOrEmpty(body))
            {
                return false;
            }
            if (string.IsNullOrEmpty(money.ToString()))
            {
                return false;
            }
            // Scales money by 100 and formats it with no decimals: 12.34m becomes "1234".
            string total_fee = (money * 100).ToString("0");
            
            try
            {
                return WxPayAPI.MicroPay.Run(body, total_fee, shouquanma);
            }
            catch (WxPayAPI.WxPayException)
            {
                return false;

            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
