//------------------------------------------------------------------------------
// Written for the build: the client proxy of the online activation web service (ZhumimaJihuo,
// an ASMX service) was missing; written as wsdl.exe would generate it, with the one operation
// the program calls. Its address is the setting 手持机_ZhumimaJihuo_Service1.
//------------------------------------------------------------------------------

namespace WFAxiyipujibanshouchiji.ZhumimaJihuo {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Service1Soap", Namespace="http://tempuri.org/")]
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public Service1() {
            this.Url = global::WFAxiyipujibanshouchiji.Properties.Settings.Default.手持机_ZhumimaJihuo_Service1;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Jihuo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Jihuo(string jihuoma, out string retMsg) {
            object[] results = this.Invoke("Jihuo", new object[] {
                        jihuoma});
            retMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
    }
}
