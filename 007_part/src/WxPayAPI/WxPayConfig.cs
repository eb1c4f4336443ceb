/*
 * Holds account settings for the WxPayAPI namespace: certificate path, password and notify URL as
 * constants, app and merchant identifiers and keys as static strings, plus report and log levels.
 */
namespace WxPayAPI
{
	/**
	* 	配置账号信息
	*/
	public   class WxPayConfig
	{
        /**
        * 微信公众号信息配置
        * 
        * APPID：绑定支付的APPID
        * 
        * MCHID：商户号
        * 
        * KEY：商户支付密钥
        * 
        * APPSECRET：公众帐号secert
        */
        public const string SSLCERT_PATH = "cert/apiclient_cert.p12";
        public const string SSLCERT_PASSWORD = "YOUR_SSLCERT_PASSWORD";
        public const string NOTIFY_URL = "http://www.pay-notify.example/example/NativeNotifyPage.aspx";

        /// <summary>
        /// These are static fields rather than constants, so they can be assigned at run time,
        /// while const values are compiled into code that uses them.
        /// </summary>
        public static string APPID = "YOUR_APPID";
        public static string MCHID = "YOUR_MCHID";
        public static string KEY = "YOUR_KEY";


        public static string APPSECRET = "YOUR_APPSECRET";




        //=======【上报信息配置】===================================
		/**
		* 接口调用上报等级
		* 上报等级，0.关闭上报; 1.仅错误出错上报; 2.全量上报
		* @var int
		*/
        public const int REPORT_LEVENL = 1;
		
		//=======【日志级别】===================================
		/**
		 * 日志等级，0.不输出日志；1.只输出错误信息; 2.输出错误和正常信息; 3.输出错误信息、正常信息和调试信息
		 * @var int
		 */
        public const int LOG_LEVENL = 0;

		
	}
	
}
