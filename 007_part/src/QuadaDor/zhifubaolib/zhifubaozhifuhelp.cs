/*
 * Wraps an Alipay Aop client for barcode payments and order queries. ZhiFuBaoXiaDan builds a JSON
 * biz_content by string concatenation and sends it through Pay, then acts on the response code.
 * Depending on that code it succeeds at once, polls with LoopQuery or cancels. LoopQuery sleeps
 * between queries and cancels the order if no final status arrives. Cancel may start a thread
 * running cancelOrderRetry. SelectZhiFuJieGuo is a single query whose body is checked for
 * TRADE_SUCCESS. All calls share the one client field and block the calling thread while they
 * wait.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Aop.Api;
using Aop.Api.Request;
using Aop.Api.Response;
using System.Threading;

using Com.Alipay;

namespace QuadaDor.zhifubaolib
{
    public class zhifubaozhifuhelp
    {
        /// <summary>
        /// Built once per instance from Config's static values with json format; every request
        /// here, including those from the retry thread, goes through it.
        /// </summary>
        IAopClient client = new DefaultAopClient(Config.serverUrl, Config.appId, Config.merchant_private_key, "json", Config.version, Config.sign_type, Config.alipay_public_key, Config.charset);


        /// <summary>
        /// Returns true only when the pay call, or the polling that follows it, reports a finished
        /// payment; danhao becomes out_trade_no, mingcheng the subject and the trimmed tiaomahao
        /// the auth_code.
        /// </summary>
        public Boolean ZhiFuBaoXiaDan(string danhao,string mingcheng,decimal money, string tiaomahao)   
        {

            bool suc = false;
            String out_trade_no = danhao;
            String auth_code="";
            auth_code = tiaomahao.Trim();

            String total_amount = money.ToString().Trim();
            StringBuilder biz_content = new StringBuilder();
            biz_content.Append("{\"out_trade_no\":\"" + out_trade_no + "\",");
            biz_content.Append("\"scene\":\"bar_code\",");
            biz_content.Append("\"auth_code\":\"" + auth_code + "\",");
            biz_content.Append("\"total_amount\":\"" + total_amount + "\",\"discountable_amount\":\"0.00\",");
            biz_content.Append("\"subject\":\"" + mingcheng + "\",\"body\":\"abc\",");
            biz_content.Append("\"operator_id\":\"op001\",\"store_id\":\"pudong001\",\"terminal_id\":\"t_001\",");

            DateTime dt = System.DateTime.Now;
            // time_expire is one hour after the local clock at the time the order is built.
            dt = dt.AddHours(1);
            String time_expire = dt.ToString("yyyy-MM-dd HH:mm:ss");
            biz_content.Append("\"time_expire\":\"" + time_expire + "\"}");
            AlipayTradePayResponse response = Pay(biz_content.ToString());
            string body = response.Body;

         

            if (response != null)
            {
                // Code 10000 succeeds at once. With 10003 the order number goes to LoopQuery, and
                // success needs code 10000 plus status TRADE_SUCCESS or TRADE_FINISHED, so a
                // TRADE_CLOSED result ends as false. Code 40004 issues Cancel and returns false;
                // any other code returns false with no follow-up.
                switch (response.Code)
                {
                    case "10000":
                        suc = true;
                        body = response.Body;
                        break;
                    case "10003":
                        StringBuilder biz_content2 = new StringBuilder();
                        biz_content2.Append("{\"out_trade_no\":\"" + out_trade_no + "\"}");
                        AlipayTradeQueryResponse queryResponse = LoopQuery(biz_content2.ToString());
                        if (queryResponse != null)
                        {
                            body = queryResponse.Body;
                            suc = queryResponse.Code == "10000"
                                && (queryResponse.TradeStatus == "TRADE_SUCCESS" || queryResponse.TradeStatus == "TRADE_FINISHED");
                        }
                        break;
                    case "40004":
                        StringBuilder biz_content3 = new StringBuilder();
                        biz_content3.Append("{\"out_trade_no\":\"" + out_trade_no + "\"}");
                        Cancel(biz_content3.ToString());
                        break;
                    default:
                        break;
                }
            }
            return suc;
        }

        /**
         * 轮训查询订单
         */
        private AlipayTradeQueryResponse LoopQuery(String biz_content)
        {
            AlipayTradeQueryRequest request = new AlipayTradeQueryRequest();
            request.BizContent = biz_content;
            Dictionary<String, String> parsms = request.GetParameters();

            AlipayTradeQueryResponse queryResponse = null;
            // Up to six queries, each after a 5-second sleep, so the caller can wait about 30
            // seconds; a code-10000 response with status TRADE_FINISHED, TRADE_SUCCESS or
            // TRADE_CLOSED ends the loop early and is returned as is.
            for (int i = 1; i <= 6; i++)
            {
                Thread.Sleep(5000);

                queryResponse = client.Execute(request);

                if (String.Compare(queryResponse.Code, "10000", false) == 0)
                {
                    //"TRADE_FINISHED"（交易结束，不可退款）或者“TRADE_SUCCESS”
                    if ((queryResponse.TradeStatus == "TRADE_FINISHED")
                            || (queryResponse.TradeStatus == "TRADE_SUCCESS")
                            || (queryResponse.TradeStatus == "TRADE_CLOSED"))
                    {
                        return queryResponse;
                    }
                }
            }

            //6次轮训查询依然未成功
            StringBuilder biz_content2 = new StringBuilder();
            // When no query reached a final status, the order is cancelled using OutTradeNo from
            // the last response, and that last response is still returned.
            biz_content2.Append("{\"out_trade_no\":\"" + queryResponse.OutTradeNo + "\"}");
            biz_content = biz_content2.ToString();

            Cancel(biz_content);

            return queryResponse;
        }
        /// <summary>
        /// Thread body started by Cancel; o is the biz_content string. It makes up to 10 cancel
        /// attempts, each after 5 seconds (about 50 seconds in all), and stops on code 10000 or on
        /// 40004 with RetryFlag "N"; a null response or any other result goes on to the next
        /// attempt.
        /// </summary>
        public void cancelOrderRetry(object o)
        {
            int maxTryTimes = 10;
            for (int i = 0; i < maxTryTimes; i++)
            {
                Thread.Sleep(5000);
                AlipayTradeCancelRequest request = new AlipayTradeCancelRequest();
                request.BizContent = o.ToString();
                AlipayTradeCancelResponse response = client.Execute(request);

                if (response != null)
                {
                    if (response.Code == "40004")
                    {
                        if (response.RetryFlag == "N")
                        {
                            return;
                        }
                    }
                    if (response.Code == "10000")
                    {
                        return;
                    }
                }
            }
        }
        private AlipayTradeCancelResponse Cancel(String biz_content)
        {
            /**
             * 撤销交易：
             * 					1、交易已支付成功，交易发起方未收到支付结果时，发起撤销交易请求，以便使交易快速结束。
             * 					2、撤销交易遇到支付宝系统异常会返回retry_flag标识，标识是否需要重试。
             * 					3、需要重试时开启线程，相隔5秒重试，最多10次。
             */
            AlipayTradeCancelRequest request = new AlipayTradeCancelRequest();
            request.BizContent = biz_content;
            AlipayTradeCancelResponse response = client.Execute(request); //client是AopClient的一个实例变量

            if (response != null)
            {
                //返回需要重试
                if ((response.Code == "40004") && response.RetryFlag == "Y")
                {
                    // A new Thread is foreground by default, so Cancel returns the first response
                    // at once while retries go on, and the process stays alive until they end.
                    ParameterizedThreadStart threadStart = new ParameterizedThreadStart(cancelOrderRetry);
                    Thread thread = new Thread(threadStart);
                    object o = biz_content;
                    thread.Start(o);
                }
            }
            return response;
        }
        private AlipayTradePayResponse Pay(String biz_content)
        {
            AlipayTradePayRequest request = new AlipayTradePayRequest();
            request.BizContent = biz_content;
            Dictionary<String, String> parsms = request.GetParameters();

            AlipayTradePayResponse response = client.Execute(request);
            return response;
        }



             

        /// <summary>
        /// One query with no polling; message gets the raw response body, and the result is true
        /// only if that body, upper-cased, contains TRADE_SUCCESS, so a TRADE_FINISHED body alone
        /// returns false.
        /// </summary>
        public Boolean SelectZhiFuJieGuo(string dingdanhao,out string message)
        {
            String out_trade_no = dingdanhao.Trim();
            StringBuilder biz_content = new StringBuilder();
            biz_content.Append("{\"out_trade_no\":\"" + out_trade_no + "\"}");
            AlipayTradeQueryResponse response = Query(biz_content.ToString());

            string body = response.Body;

            message = body;

            if (message.ToUpper().Contains("TRADE_SUCCESS"))
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        private AlipayTradeQueryResponse Query(String biz_content)
        {
            AlipayTradeQueryRequest request = new AlipayTradeQueryRequest();
            request.BizContent = biz_content;
            Dictionary<String, String> parsms = request.GetParameters();
       
            AlipayTradeQueryResponse response = client.Execute(request);
            return response;
        }



    }
}
