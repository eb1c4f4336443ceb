// Written for the build: the face-to-face payment settings class of the project is missing. It
// holds the settings the Alipay client is built from; the main window sets appId and pid from
// the program's settings at start. The gateway is a setting pointing at this machine.
namespace Com.Alipay
{
    public class Config
    {
        public static string serverUrl = "http://127.0.0.1:8731/gateway.do";
        public static string appId = "";
        public static string pid = "";
        public static string merchant_private_key = "YOUR_MERCHANT_PRIVATE_KEY";
        public static string alipay_public_key = "YOUR_ALIPAY_PUBLIC_KEY";
        public static string version = "1.0";
        public static string sign_type = "RSA2";
        public static string charset = "utf-8";
    }
}
