//------------------------------------------------------------------------------
// 云备份网页服务 BakUp 的客户端代理（按 wsdl.exe 生成代码的样子写）。
// 服务地址取 appSettings 的 "BakUp.BakUp"，缺省指向本机的替身服务。
//------------------------------------------------------------------------------
namespace 洗衣收银软件普及版.BakUp
{
    using System.Configuration;
    using System.Web.Services;
    using System.Web.Services.Protocols;

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [WebServiceBinding(Name = "BakUpSoap", Namespace = "http://tempuri.org/")]
    public partial class BakUp : SoapHttpClientProtocol
    {
        public BakUp()
        {
            // The address is read from the appSettings key "BakUp.BakUp"; when that key is absent,
            // calls go to the local address given here.
            this.Url = ConfigurationManager.AppSettings["BakUp.BakUp"] ?? "http://127.0.0.1:8731/BakUp.asmx";
        }

        [SoapDocumentMethod("http://tempuri.org/GetUrl", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetUrl()
        {
            // GetUrl takes no arguments, and the wrapped response carries a single value, which is
            // returned as a string.
            object[] results = this.Invoke("GetUrl", new object[0]);
            return ((string)(results[0]));
        }
    }
}
