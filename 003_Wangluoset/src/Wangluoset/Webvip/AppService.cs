// Written for the build: the generated web-reference file that held this proxy is missing.
// Generated in the style of wsdl.exe /appsettingurlkey: the service address is read from the
// appSettings key "Wangluoset.Webvip.AppService" of the program's .config file.
namespace Wangluoset.Webvip {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1087.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AppServiceSoap", Namespace="http://tempuri.org/")]
    public partial class AppService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public AppService() {
            string urlSetting = System.Configuration.ConfigurationManager.AppSettings["Wangluoset.Webvip.AppService"];
            if ((urlSetting != null)) {
                this.Url = urlSetting;
            }
            else {
                this.Url = "http://localhost/AppService.asmx";
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Bancard", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Bancard(Vip vip, out string message) {
            object[] results = this.Invoke("Bancard", new object[] {
                        vip});
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Bucard", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Bucard(string oldkahao, string newkahao, out string message) {
            object[] results = this.Invoke("Bucard", new object[] {
                        oldkahao, newkahao});
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ChangeYiwustate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ChangeYiwustate(GukeYiwu yiwu, string wlbdianma, string Ph, string tiaomahao) {
            object[] results = this.Invoke("ChangeYiwustate", new object[] {
                        yiwu, wlbdianma, Ph, tiaomahao});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVip", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Vip GetVip(string kahao, out string message) {
            object[] results = this.Invoke("GetVip", new object[] {
                        kahao});
            message = ((string)(results[1]));
            return ((Vip)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Getvipbill", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VipBill[] Getvipbill(string kahao) {
            object[] results = this.Invoke("Getvipbill", new object[] {
                        kahao});
            return ((VipBill[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertShouyi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsertShouyi(GukeYiwu[] yiwus) {
            object[] results = this.Invoke("InsertShouyi", new object[] {
                        yiwus});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Piliangdaoru", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Piliangdaoru(Vip[] vips, out string message) {
            object[] results = this.Invoke("Piliangdaoru", new object[] {
                        vips});
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Quyi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Quyi(GukeYiwu yiwu, string wlbdianma, string Ph, string tiaomahao) {
            object[] results = this.Invoke("Quyi", new object[] {
                        yiwu, wlbdianma, Ph, tiaomahao});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Selkahao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Vip[] Selkahao(string tiaojian) {
            object[] results = this.Invoke("Selkahao", new object[] {
                        tiaojian});
            return ((Vip[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelvipBynameorkahao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Vip SelvipBynameorkahao(string nameorkahao) {
            object[] results = this.Invoke("SelvipBynameorkahao", new object[] {
                        nameorkahao});
            return ((Vip)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ShangchuanBill", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ShangchuanBill(DianBill[] bills) {
            object[] results = this.Invoke("ShangchuanBill", new object[] {
                        bills});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Tuika", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Tuika(string kahao) {
            object[] results = this.Invoke("Tuika", new object[] {
                        kahao});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateVip", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateVip(Vip vip, string wlbdianma, string dianming, out string message) {
            object[] results = this.Invoke("UpdateVip", new object[] {
                        vip, wlbdianma, dianming});
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipLoss", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VipLoss(string cardnum, bool Isgaushi, out string message) {
            object[] results = this.Invoke("VipLoss", new object[] {
                        cardnum, Isgaushi});
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipXiugai", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VipXiugai(string kahao, Vip vip) {
            object[] results = this.Invoke("VipXiugai", new object[] {
                        kahao, vip});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Yiwufanxi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Yiwufanxi(GukeYiwu yiwu, string wlbdianma, string Ph, string tiaomahao) {
            object[] results = this.Invoke("Yiwufanxi", new object[] {
                        yiwu, wlbdianma, Ph, tiaomahao});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Yiwuhoufukuai", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Yiwuhoufukuai(GukeYiwu yiwu, string wlbdianma, string Ph, string tiaomahao) {
            object[] results = this.Invoke("Yiwuhoufukuai", new object[] {
                        yiwu, wlbdianma, Ph, tiaomahao});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Yiwusongxi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Yiwusongxi(GukeYiwu yiwu, string wlbdianma, string Ph, string tiaomahao) {
            object[] results = this.Invoke("Yiwusongxi", new object[] {
                        yiwu, wlbdianma, Ph, tiaomahao});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Yiwutuikuai", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Yiwutuikuai(GukeYiwu yiwu, string wlbdianma, string Ph, string tiaomahao) {
            object[] results = this.Invoke("Yiwutuikuai", new object[] {
                        yiwu, wlbdianma, Ph, tiaomahao});
            return ((bool)(results[0]));
        }
    }
}
