// Stand-in for the Alipay open-platform SDK (Aop.Api): the client, request and response members
// the program calls. No payment service is reached: every call answers that the trade is not
// paid (business failure 40004, trade status WAIT_BUYER_PAY, no retry).
using System;
using System.Collections.Generic;

namespace Aop.Api
{
    public interface IAopRequest<T> where T : AopResponse
    {
        string BizContent { get; set; }
        Dictionary<string, string> GetParameters();
    }

    public abstract class AopResponse
    {
        public string Code { get; set; }
        public string Msg { get; set; }
        public string SubCode { get; set; }
        public string SubMsg { get; set; }
        public string Body { get; set; }
        public bool IsError { get { return Code != "10000"; } }
    }

    public interface IAopClient
    {
        T Execute<T>(IAopRequest<T> request) where T : AopResponse, new();
    }

    public class DefaultAopClient : IAopClient
    {
        private readonly string serverUrl;
        private readonly string appId;

        public DefaultAopClient(string serverUrl, string appId, string privateKeyPem, string format, string version, string signType, string alipayPulicKey, string charset)
        {
            // The keys, format, version, charset and sign type are dropped here, whereas the
            // Alipay SDK signs each request and checks each reply with them.
            this.serverUrl = serverUrl;
            this.appId = appId;
        }

        /// <summary>
        /// Answers every request as unpaid: business failure, trade waiting for the buyer.
        /// </summary>
        public T Execute<T>(IAopRequest<T> request) where T : AopResponse, new()
        {
            T response = new T();
            response.Code = "40004";
            response.Msg = "Business Failed";
            response.SubCode = "ACQ.TRADE_NOT_PAID";
            response.SubMsg = "交易未支付";
            response.Body = "{\"code\":\"40004\",\"msg\":\"Business Failed\",\"sub_code\":\"ACQ.TRADE_NOT_PAID\",\"sub_msg\":\"交易未支付\",\"trade_status\":\"WAIT_BUYER_PAY\"}";
            return response;
        }
    }
}

namespace Aop.Api.Request
{
    public abstract class AlipayTradeRequest<T> : IAopRequest<T> where T : AopResponse
    {
        public string BizContent { get; set; }

        public Dictionary<string, string> GetParameters()
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("biz_content", BizContent);
            return parameters;
        }
    }

    public class AlipayTradePayRequest : AlipayTradeRequest<Aop.Api.Response.AlipayTradePayResponse> { }

    public class AlipayTradeQueryRequest : AlipayTradeRequest<Aop.Api.Response.AlipayTradeQueryResponse> { }

    public class AlipayTradeCancelRequest : AlipayTradeRequest<Aop.Api.Response.AlipayTradeCancelResponse> { }
}

namespace Aop.Api.Response
{
    public class AlipayTradePayResponse : AopResponse
    {
        public string OutTradeNo { get; set; }
    }

    public class AlipayTradeQueryResponse : AopResponse
    {
        public string OutTradeNo { get; set; }
        public string TradeStatus { get; set; }

        public AlipayTradeQueryResponse()
        {
            TradeStatus = "WAIT_BUYER_PAY";
        }
    }

    public class AlipayTradeCancelResponse : AopResponse
    {
        public string RetryFlag { get; set; }

        public AlipayTradeCancelResponse()
        {
            RetryFlag = "N";
        }
    }
}
