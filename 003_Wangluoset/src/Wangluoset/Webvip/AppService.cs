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
        
        private System.Threading.SendOrPostCallback BancardOperationCompleted;
        
        private System.Threading.SendOrPostCallback BucardOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeYiwustateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetvipbillOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertShouyiOperationCompleted;
        
        private System.Threading.SendOrPostCallback PiliangdaoruOperationCompleted;
        
        private System.Threading.SendOrPostCallback QuyiOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelkahaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelvipBynameorkahaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShangchuanBillOperationCompleted;
        
        private System.Threading.SendOrPostCallback TuikaOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipLossOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipXiugaiOperationCompleted;
        
        private System.Threading.SendOrPostCallback YiwufanxiOperationCompleted;
        
        private System.Threading.SendOrPostCallback YiwuhoufukuaiOperationCompleted;
        
        private System.Threading.SendOrPostCallback YiwusongxiOperationCompleted;
        
        private System.Threading.SendOrPostCallback YiwutuikuaiOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZhucemendianOperationCompleted;
        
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
        public event BancardCompletedEventHandler BancardCompleted;
        
        /// <remarks/>
        public event BucardCompletedEventHandler BucardCompleted;
        
        /// <remarks/>
        public event ChangeYiwustateCompletedEventHandler ChangeYiwustateCompleted;
        
        /// <remarks/>
        public event GetVipCompletedEventHandler GetVipCompleted;
        
        /// <remarks/>
        public event GetvipbillCompletedEventHandler GetvipbillCompleted;
        
        /// <remarks/>
        public event InsertShouyiCompletedEventHandler InsertShouyiCompleted;
        
        /// <remarks/>
        public event PiliangdaoruCompletedEventHandler PiliangdaoruCompleted;
        
        /// <remarks/>
        public event QuyiCompletedEventHandler QuyiCompleted;
        
        /// <remarks/>
        public event SelkahaoCompletedEventHandler SelkahaoCompleted;
        
        /// <remarks/>
        public event SelvipBynameorkahaoCompletedEventHandler SelvipBynameorkahaoCompleted;
        
        /// <remarks/>
        public event ShangchuanBillCompletedEventHandler ShangchuanBillCompleted;
        
        /// <remarks/>
        public event TuikaCompletedEventHandler TuikaCompleted;
        
        /// <remarks/>
        public event UpdateVipCompletedEventHandler UpdateVipCompleted;
        
        /// <remarks/>
        public event VipLossCompletedEventHandler VipLossCompleted;
        
        /// <remarks/>
        public event VipXiugaiCompletedEventHandler VipXiugaiCompleted;
        
        /// <remarks/>
        public event YiwufanxiCompletedEventHandler YiwufanxiCompleted;
        
        /// <remarks/>
        public event YiwuhoufukuaiCompletedEventHandler YiwuhoufukuaiCompleted;
        
        /// <remarks/>
        public event YiwusongxiCompletedEventHandler YiwusongxiCompleted;
        
        /// <remarks/>
        public event YiwutuikuaiCompletedEventHandler YiwutuikuaiCompleted;
        
        /// <remarks/>
        public event ZhucemendianCompletedEventHandler ZhucemendianCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Bancard", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Bancard(Vip vip, out string message) {
            object[] results = this.Invoke("Bancard", new object[] {
                        vip});
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void BancardAsync(Vip vip) {
            this.BancardAsync(vip, null);
        }
        
        /// <remarks/>
        public void BancardAsync(Vip vip, object userState) {
            if ((this.BancardOperationCompleted == null)) {
                this.BancardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBancardOperationCompleted);
            }
            this.InvokeAsync("Bancard", new object[] {
                        vip}, this.BancardOperationCompleted, userState);
        }
        
        private void OnBancardOperationCompleted(object arg) {
            if ((this.BancardCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BancardCompleted(this, new BancardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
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
        public void BucardAsync(string oldkahao, string newkahao) {
            this.BucardAsync(oldkahao, newkahao, null);
        }
        
        /// <remarks/>
        public void BucardAsync(string oldkahao, string newkahao, object userState) {
            if ((this.BucardOperationCompleted == null)) {
                this.BucardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBucardOperationCompleted);
            }
            this.InvokeAsync("Bucard", new object[] {
                        oldkahao, newkahao}, this.BucardOperationCompleted, userState);
        }
        
        private void OnBucardOperationCompleted(object arg) {
            if ((this.BucardCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BucardCompleted(this, new BucardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ChangeYiwustate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ChangeYiwustate(GukeYiwu yiwu, string wlbdianma, string Ph, string tiaomahao) {
            object[] results = this.Invoke("ChangeYiwustate", new object[] {
                        yiwu, wlbdianma, Ph, tiaomahao});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ChangeYiwustateAsync(GukeYiwu yiwu, string wlbdianma, string Ph, string tiaomahao) {
            this.ChangeYiwustateAsync(yiwu, wlbdianma, Ph, tiaomahao, null);
        }
        
        /// <remarks/>
        public void ChangeYiwustateAsync(GukeYiwu yiwu, string wlbdianma, string Ph, string tiaomahao, object userState) {
            if ((this.ChangeYiwustateOperationCompleted == null)) {
                this.ChangeYiwustateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeYiwustateOperationCompleted);
            }
            this.InvokeAsync("ChangeYiwustate", new object[] {
                        yiwu, wlbdianma, Ph, tiaomahao}, this.ChangeYiwustateOperationCompleted, userState);
        }
        
        private void OnChangeYiwustateOperationCompleted(object arg) {
            if ((this.ChangeYiwustateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangeYiwustateCompleted(this, new ChangeYiwustateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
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
        public void GetVipAsync(string kahao) {
            this.GetVipAsync(kahao, null);
        }
        
        /// <remarks/>
        public void GetVipAsync(string kahao, object userState) {
            if ((this.GetVipOperationCompleted == null)) {
                this.GetVipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipOperationCompleted);
            }
            this.InvokeAsync("GetVip", new object[] {
                        kahao}, this.GetVipOperationCompleted, userState);
        }
        
        private void OnGetVipOperationCompleted(object arg) {
            if ((this.GetVipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipCompleted(this, new GetVipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Getvipbill", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VipBill[] Getvipbill(string kahao) {
            object[] results = this.Invoke("Getvipbill", new object[] {
                        kahao});
            return ((VipBill[])(results[0]));
        }
        
        /// <remarks/>
        public void GetvipbillAsync(string kahao) {
            this.GetvipbillAsync(kahao, null);
        }
        
        /// <remarks/>
        public void GetvipbillAsync(string kahao, object userState) {
            if ((this.GetvipbillOperationCompleted == null)) {
                this.GetvipbillOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetvipbillOperationCompleted);
            }
            this.InvokeAsync("Getvipbill", new object[] {
                        kahao}, this.GetvipbillOperationCompleted, userState);
        }
        
        private void OnGetvipbillOperationCompleted(object arg) {
            if ((this.GetvipbillCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetvipbillCompleted(this, new GetvipbillCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertShouyi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsertShouyi(GukeYiwu[] yiwus) {
            object[] results = this.Invoke("InsertShouyi", new object[] {
                        yiwus});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void InsertShouyiAsync(GukeYiwu[] yiwus) {
            this.InsertShouyiAsync(yiwus, null);
        }
        
        /// <remarks/>
        public void InsertShouyiAsync(GukeYiwu[] yiwus, object userState) {
            if ((this.InsertShouyiOperationCompleted == null)) {
                this.InsertShouyiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertShouyiOperationCompleted);
            }
            this.InvokeAsync("InsertShouyi", new object[] {
                        yiwus}, this.InsertShouyiOperationCompleted, userState);
        }
        
        private void OnInsertShouyiOperationCompleted(object arg) {
            if ((this.InsertShouyiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertShouyiCompleted(this, new InsertShouyiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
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
        public void PiliangdaoruAsync(Vip[] vips) {
            this.PiliangdaoruAsync(vips, null);
        }
        
        /// <remarks/>
        public void PiliangdaoruAsync(Vip[] vips, object userState) {
            if ((this.PiliangdaoruOperationCompleted == null)) {
                this.PiliangdaoruOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPiliangdaoruOperationCompleted);
            }
            this.InvokeAsync("Piliangdaoru", new object[] {
                        vips}, this.PiliangdaoruOperationCompleted, userState);
        }
        
        private void OnPiliangdaoruOperationCompleted(object arg) {
            if ((this.PiliangdaoruCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PiliangdaoruCompleted(this, new PiliangdaoruCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Quyi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Quyi(GukeYiwu yiwu, string wlbdianma, string Ph, string tiaomahao) {
            object[] results = this.Invoke("Quyi", new object[] {
                        yiwu, wlbdianma, Ph, tiaomahao});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void QuyiAsync(GukeYiwu yiwu, string wlbdianma, string Ph, string tiaomahao) {
            this.QuyiAsync(yiwu, wlbdianma, Ph, tiaomahao, null);
        }
        
        /// <remarks/>
        public void QuyiAsync(GukeYiwu yiwu, string wlbdianma, string Ph, string tiaomahao, object userState) {
            if ((this.QuyiOperationCompleted == null)) {
                this.QuyiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQuyiOperationCompleted);
            }
            this.InvokeAsync("Quyi", new object[] {
                        yiwu, wlbdianma, Ph, tiaomahao}, this.QuyiOperationCompleted, userState);
        }
        
        private void OnQuyiOperationCompleted(object arg) {
            if ((this.QuyiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QuyiCompleted(this, new QuyiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Selkahao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Vip[] Selkahao(string tiaojian) {
            object[] results = this.Invoke("Selkahao", new object[] {
                        tiaojian});
            return ((Vip[])(results[0]));
        }
        
        /// <remarks/>
        public void SelkahaoAsync(string tiaojian) {
            this.SelkahaoAsync(tiaojian, null);
        }
        
        /// <remarks/>
        public void SelkahaoAsync(string tiaojian, object userState) {
            if ((this.SelkahaoOperationCompleted == null)) {
                this.SelkahaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelkahaoOperationCompleted);
            }
            this.InvokeAsync("Selkahao", new object[] {
                        tiaojian}, this.SelkahaoOperationCompleted, userState);
        }
        
        private void OnSelkahaoOperationCompleted(object arg) {
            if ((this.SelkahaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SelkahaoCompleted(this, new SelkahaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelvipBynameorkahao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Vip SelvipBynameorkahao(string nameorkahao) {
            object[] results = this.Invoke("SelvipBynameorkahao", new object[] {
                        nameorkahao});
            return ((Vip)(results[0]));
        }
        
        /// <remarks/>
        public void SelvipBynameorkahaoAsync(string nameorkahao) {
            this.SelvipBynameorkahaoAsync(nameorkahao, null);
        }
        
        /// <remarks/>
        public void SelvipBynameorkahaoAsync(string nameorkahao, object userState) {
            if ((this.SelvipBynameorkahaoOperationCompleted == null)) {
                this.SelvipBynameorkahaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelvipBynameorkahaoOperationCompleted);
            }
            this.InvokeAsync("SelvipBynameorkahao", new object[] {
                        nameorkahao}, this.SelvipBynameorkahaoOperationCompleted, userState);
        }
        
        private void OnSelvipBynameorkahaoOperationCompleted(object arg) {
            if ((this.SelvipBynameorkahaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SelvipBynameorkahaoCompleted(this, new SelvipBynameorkahaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ShangchuanBill", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ShangchuanBill(DianBill[] bills) {
            object[] results = this.Invoke("ShangchuanBill", new object[] {
                        bills});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ShangchuanBillAsync(DianBill[] bills) {
            this.ShangchuanBillAsync(bills, null);
        }
        
        /// <remarks/>
        public void ShangchuanBillAsync(DianBill[] bills, object userState) {
            if ((this.ShangchuanBillOperationCompleted == null)) {
                this.ShangchuanBillOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShangchuanBillOperationCompleted);
            }
            this.InvokeAsync("ShangchuanBill", new object[] {
                        bills}, this.ShangchuanBillOperationCompleted, userState);
        }
        
        private void OnShangchuanBillOperationCompleted(object arg) {
            if ((this.ShangchuanBillCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShangchuanBillCompleted(this, new ShangchuanBillCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Tuika", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Tuika(string kahao) {
            object[] results = this.Invoke("Tuika", new object[] {
                        kahao});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void TuikaAsync(string kahao) {
            this.TuikaAsync(kahao, null);
        }
        
        /// <remarks/>
        public void TuikaAsync(string kahao, object userState) {
            if ((this.TuikaOperationCompleted == null)) {
                this.TuikaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTuikaOperationCompleted);
            }
            this.InvokeAsync("Tuika", new object[] {
                        kahao}, this.TuikaOperationCompleted, userState);
        }
        
        private void OnTuikaOperationCompleted(object arg) {
            if ((this.TuikaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TuikaCompleted(this, new TuikaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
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
        public void UpdateVipAsync(Vip vip, string wlbdianma, string dianming) {
            this.UpdateVipAsync(vip, wlbdianma, dianming, null);
        }
        
        /// <remarks/>
        public void UpdateVipAsync(Vip vip, string wlbdianma, string dianming, object userState) {
            if ((this.UpdateVipOperationCompleted == null)) {
                this.UpdateVipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateVipOperationCompleted);
            }
            this.InvokeAsync("UpdateVip", new object[] {
                        vip, wlbdianma, dianming}, this.UpdateVipOperationCompleted, userState);
        }
        
        private void OnUpdateVipOperationCompleted(object arg) {
            if ((this.UpdateVipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateVipCompleted(this, new UpdateVipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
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
        public void VipLossAsync(string cardnum, bool Isgaushi) {
            this.VipLossAsync(cardnum, Isgaushi, null);
        }
        
        /// <remarks/>
        public void VipLossAsync(string cardnum, bool Isgaushi, object userState) {
            if ((this.VipLossOperationCompleted == null)) {
                this.VipLossOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVipLossOperationCompleted);
            }
            this.InvokeAsync("VipLoss", new object[] {
                        cardnum, Isgaushi}, this.VipLossOperationCompleted, userState);
        }
        
        private void OnVipLossOperationCompleted(object arg) {
            if ((this.VipLossCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VipLossCompleted(this, new VipLossCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipXiugai", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VipXiugai(string kahao, Vip vip) {
            object[] results = this.Invoke("VipXiugai", new object[] {
                        kahao, vip});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VipXiugaiAsync(string kahao, Vip vip) {
            this.VipXiugaiAsync(kahao, vip, null);
        }
        
        /// <remarks/>
        public void VipXiugaiAsync(string kahao, Vip vip, object userState) {
            if ((this.VipXiugaiOperationCompleted == null)) {
                this.VipXiugaiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVipXiugaiOperationCompleted);
            }
            this.InvokeAsync("VipXiugai", new object[] {
                        kahao, vip}, this.VipXiugaiOperationCompleted, userState);
        }
        
        private void OnVipXiugaiOperationCompleted(object arg) {
            if ((this.VipXiugaiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VipXiugaiCompleted(this, new VipXiugaiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Yiwufanxi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Yiwufanxi(GukeYiwu yiwu, string wlbdianma, string Ph, string tiaomahao) {
            object[] results = this.Invoke("Yiwufanxi", new object[] {
                        yiwu, wlbdianma, Ph, tiaomahao});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void YiwufanxiAsync(GukeYiwu yiwu, string wlbdianma, string Ph, string tiaomahao) {
            this.YiwufanxiAsync(yiwu, wlbdianma, Ph, tiaomahao, null);
        }
        
        /// <remarks/>
        public void YiwufanxiAsync(GukeYiwu yiwu, string wlbdianma, string Ph, string tiaomahao, object userState) {
            if ((this.YiwufanxiOperationCompleted == null)) {
                this.YiwufanxiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnYiwufanxiOperationCompleted);
            }
            this.InvokeAsync("Yiwufanxi", new object[] {
                        yiwu, wlbdianma, Ph, tiaomahao}, this.YiwufanxiOperationCompleted, userState);
        }
        
        private void OnYiwufanxiOperationCompleted(object arg) {
            if ((this.YiwufanxiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.YiwufanxiCompleted(this, new YiwufanxiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Yiwuhoufukuai", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Yiwuhoufukuai(GukeYiwu yiwu, string wlbdianma, string Ph, string tiaomahao) {
            object[] results = this.Invoke("Yiwuhoufukuai", new object[] {
                        yiwu, wlbdianma, Ph, tiaomahao});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void YiwuhoufukuaiAsync(GukeYiwu yiwu, string wlbdianma, string Ph, string tiaomahao) {
            this.YiwuhoufukuaiAsync(yiwu, wlbdianma, Ph, tiaomahao, null);
        }
        
        /// <remarks/>
        public void YiwuhoufukuaiAsync(GukeYiwu yiwu, string wlbdianma, string Ph, string tiaomahao, object userState) {
            if ((this.YiwuhoufukuaiOperationCompleted == null)) {
                this.YiwuhoufukuaiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnYiwuhoufukuaiOperationCompleted);
            }
            this.InvokeAsync("Yiwuhoufukuai", new object[] {
                        yiwu, wlbdianma, Ph, tiaomahao}, this.YiwuhoufukuaiOperationCompleted, userState);
        }
        
        private void OnYiwuhoufukuaiOperationCompleted(object arg) {
            if ((this.YiwuhoufukuaiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.YiwuhoufukuaiCompleted(this, new YiwuhoufukuaiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Yiwusongxi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Yiwusongxi(GukeYiwu yiwu, string wlbdianma, string Ph, string tiaomahao) {
            object[] results = this.Invoke("Yiwusongxi", new object[] {
                        yiwu, wlbdianma, Ph, tiaomahao});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void YiwusongxiAsync(GukeYiwu yiwu, string wlbdianma, string Ph, string tiaomahao) {
            this.YiwusongxiAsync(yiwu, wlbdianma, Ph, tiaomahao, null);
        }
        
        /// <remarks/>
        public void YiwusongxiAsync(GukeYiwu yiwu, string wlbdianma, string Ph, string tiaomahao, object userState) {
            if ((this.YiwusongxiOperationCompleted == null)) {
                this.YiwusongxiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnYiwusongxiOperationCompleted);
            }
            this.InvokeAsync("Yiwusongxi", new object[] {
                        yiwu, wlbdianma, Ph, tiaomahao}, this.YiwusongxiOperationCompleted, userState);
        }
        
        private void OnYiwusongxiOperationCompleted(object arg) {
            if ((this.YiwusongxiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.YiwusongxiCompleted(this, new YiwusongxiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Yiwutuikuai", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Yiwutuikuai(GukeYiwu yiwu, string wlbdianma, string Ph, string tiaomahao) {
            object[] results = this.Invoke("Yiwutuikuai", new object[] {
                        yiwu, wlbdianma, Ph, tiaomahao});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void YiwutuikuaiAsync(GukeYiwu yiwu, string wlbdianma, string Ph, string tiaomahao) {
            this.YiwutuikuaiAsync(yiwu, wlbdianma, Ph, tiaomahao, null);
        }
        
        /// <remarks/>
        public void YiwutuikuaiAsync(GukeYiwu yiwu, string wlbdianma, string Ph, string tiaomahao, object userState) {
            if ((this.YiwutuikuaiOperationCompleted == null)) {
                this.YiwutuikuaiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnYiwutuikuaiOperationCompleted);
            }
            this.InvokeAsync("Yiwutuikuai", new object[] {
                        yiwu, wlbdianma, Ph, tiaomahao}, this.YiwutuikuaiOperationCompleted, userState);
        }
        
        private void OnYiwutuikuaiOperationCompleted(object arg) {
            if ((this.YiwutuikuaiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.YiwutuikuaiCompleted(this, new YiwutuikuaiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Zhucemendian", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Zhucemendian(Mendian mendian, out string message) {
            object[] results = this.Invoke("Zhucemendian", new object[] {
                        mendian});
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ZhucemendianAsync(Mendian mendian) {
            this.ZhucemendianAsync(mendian, null);
        }
        
        /// <remarks/>
        public void ZhucemendianAsync(Mendian mendian, object userState) {
            if ((this.ZhucemendianOperationCompleted == null)) {
                this.ZhucemendianOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZhucemendianOperationCompleted);
            }
            this.InvokeAsync("Zhucemendian", new object[] {
                        mendian}, this.ZhucemendianOperationCompleted, userState);
        }
        
        private void OnZhucemendianOperationCompleted(object arg) {
            if ((this.ZhucemendianCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZhucemendianCompleted(this, new ZhucemendianCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
