namespace 洗衣收银软件普及版.velritix {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WebService1Soap", Namespace="http://tempuri.org/")]
    public partial class WebService1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback HelloWorldOperationCompleted;
        
        private System.Threading.SendOrPostCallback FavipfakaDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback FabankaDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback FaxukaDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback FaquzouyiwuDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback JisuanheOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public WebService1() {
            this.Url = global::洗衣收银软件普及版.Properties.Settings.Default.洗衣收银软件普及版_velritix_WebService1;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event HelloWorldCompletedEventHandler HelloWorldCompleted;
        
        public event FavipfakaDataCompletedEventHandler FavipfakaDataCompleted;
        
        public event FabankaDataCompletedEventHandler FabankaDataCompleted;
        
        public event FaxukaDataCompletedEventHandler FaxukaDataCompleted;
        
        public event FaquzouyiwuDataCompletedEventHandler FaquzouyiwuDataCompleted;
        
        public event JisuanheCompletedEventHandler JisuanheCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/HelloWorld", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string HelloWorld() {
            object[] results = this.Invoke("HelloWorld", new object[0]);
            return ((string)(results[0]));
        }
        
        public void HelloWorldAsync() {
            this.HelloWorldAsync(null);
        }
        
        public void HelloWorldAsync(object userState) {
            if ((this.HelloWorldOperationCompleted == null)) {
                this.HelloWorldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHelloWorldOperationCompleted);
            }
            this.InvokeAsync("HelloWorld", new object[0], this.HelloWorldOperationCompleted, userState);
        }
        
        private void OnHelloWorldOperationCompleted(object arg) {
            if ((this.HelloWorldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HelloWorldCompleted(this, new HelloWorldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FavipfakaData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool FavipfakaData(Mendian mendian, t_huiyuan_faka[] infos) {
            object[] results = this.Invoke("FavipfakaData", new object[] {
                        mendian,
                        infos});
            return ((bool)(results[0]));
        }
        
        public void FavipfakaDataAsync(Mendian mendian, t_huiyuan_faka[] infos) {
            this.FavipfakaDataAsync(mendian, infos, null);
        }
        
        public void FavipfakaDataAsync(Mendian mendian, t_huiyuan_faka[] infos, object userState) {
            if ((this.FavipfakaDataOperationCompleted == null)) {
                this.FavipfakaDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFavipfakaDataOperationCompleted);
            }
            this.InvokeAsync("FavipfakaData", new object[] {
                        mendian,
                        infos}, this.FavipfakaDataOperationCompleted, userState);
        }
        
        private void OnFavipfakaDataOperationCompleted(object arg) {
            if ((this.FavipfakaDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FavipfakaDataCompleted(this, new FavipfakaDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FabankaData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool FabankaData(Mendian mendian, t_banka[] infos) {
            object[] results = this.Invoke("FabankaData", new object[] {
                        mendian,
                        infos});
            return ((bool)(results[0]));
        }
        
        public void FabankaDataAsync(Mendian mendian, t_banka[] infos) {
            this.FabankaDataAsync(mendian, infos, null);
        }
        
        public void FabankaDataAsync(Mendian mendian, t_banka[] infos, object userState) {
            if ((this.FabankaDataOperationCompleted == null)) {
                this.FabankaDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFabankaDataOperationCompleted);
            }
            this.InvokeAsync("FabankaData", new object[] {
                        mendian,
                        infos}, this.FabankaDataOperationCompleted, userState);
        }
        
        private void OnFabankaDataOperationCompleted(object arg) {
            if ((this.FabankaDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FabankaDataCompleted(this, new FabankaDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FaxukaData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool FaxukaData(Mendian mendian, t_xuka[] infos) {
            object[] results = this.Invoke("FaxukaData", new object[] {
                        mendian,
                        infos});
            return ((bool)(results[0]));
        }
        
        public void FaxukaDataAsync(Mendian mendian, t_xuka[] infos) {
            this.FaxukaDataAsync(mendian, infos, null);
        }
        
        public void FaxukaDataAsync(Mendian mendian, t_xuka[] infos, object userState) {
            if ((this.FaxukaDataOperationCompleted == null)) {
                this.FaxukaDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFaxukaDataOperationCompleted);
            }
            this.InvokeAsync("FaxukaData", new object[] {
                        mendian,
                        infos}, this.FaxukaDataOperationCompleted, userState);
        }
        
        private void OnFaxukaDataOperationCompleted(object arg) {
            if ((this.FaxukaDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FaxukaDataCompleted(this, new FaxukaDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FaquzouyiwuData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool FaquzouyiwuData(Mendian mendian, t_quzou_yiwu[] infos) {
            object[] results = this.Invoke("FaquzouyiwuData", new object[] {
                        mendian,
                        infos});
            return ((bool)(results[0]));
        }
        
        public void FaquzouyiwuDataAsync(Mendian mendian, t_quzou_yiwu[] infos) {
            this.FaquzouyiwuDataAsync(mendian, infos, null);
        }
        
        public void FaquzouyiwuDataAsync(Mendian mendian, t_quzou_yiwu[] infos, object userState) {
            if ((this.FaquzouyiwuDataOperationCompleted == null)) {
                this.FaquzouyiwuDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFaquzouyiwuDataOperationCompleted);
            }
            this.InvokeAsync("FaquzouyiwuData", new object[] {
                        mendian,
                        infos}, this.FaquzouyiwuDataOperationCompleted, userState);
        }
        
        private void OnFaquzouyiwuDataOperationCompleted(object arg) {
            if ((this.FaquzouyiwuDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FaquzouyiwuDataCompleted(this, new FaquzouyiwuDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Jisuanhe", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Jisuanhe(int numA, int numB) {
            object[] results = this.Invoke("Jisuanhe", new object[] {
                        numA,
                        numB});
            return ((int)(results[0]));
        }
        
        public void JisuanheAsync(int numA, int numB) {
            this.JisuanheAsync(numA, numB, null);
        }
        
        public void JisuanheAsync(int numA, int numB, object userState) {
            if ((this.JisuanheOperationCompleted == null)) {
                this.JisuanheOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJisuanheOperationCompleted);
            }
            this.InvokeAsync("Jisuanhe", new object[] {
                        numA,
                        numB}, this.JisuanheOperationCompleted, userState);
        }
        
        private void OnJisuanheOperationCompleted(object arg) {
            if ((this.JisuanheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JisuanheCompleted(this, new JisuanheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Mendian {
        
        private int idField;
        
        private string dianmingField;
        
        private string lumingField;
        
        private string dianmaField;
        
        private string remarkField;
        
        private string quyuField;
        
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Dianming {
            get {
                return this.dianmingField;
            }
            set {
                this.dianmingField = value;
            }
        }
        
        public string Luming {
            get {
                return this.lumingField;
            }
            set {
                this.lumingField = value;
            }
        }
        
        public string Dianma {
            get {
                return this.dianmaField;
            }
            set {
                this.dianmaField = value;
            }
        }
        
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        public string Quyu {
            get {
                return this.quyuField;
            }
            set {
                this.quyuField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class t_quzou_yiwu {
        
        private int idField;
        
        private System.Nullable<int> quzouidField;
        
        private System.Nullable<int> huiyuan_idField;
        
        private string yw_nameField;
        
        private string yw_fuwuField;
        
        private string yw_yanseField;
        
        private string yw_pinpaiField;
        
        private string yw_zhuangtaiField;
        
        private string yw_tezhengField;
        
        private string yw_fujianField;
        
        private System.Nullable<decimal> yw_jiageField;
        
        private System.Nullable<bool> shifou_songxiField;
        
        private string songxi_idField;
        
        private System.Nullable<System.DateTime> songxi_shijianField;
        
        private System.Nullable<decimal> heji_jineField;
        
        private System.Nullable<decimal> yingshou_jineField;
        
        private System.Nullable<decimal> xiaofei_jineField;
        
        private string quyuField;
        
        private string quyu_yijiahaoField;
        
        private System.Nullable<System.DateTime> shanggua_shijianField;
        
        private string tiaomahaoField;
        
        private System.Nullable<System.DateTime> shouyi_shijianField;
        
        private System.Nullable<System.DateTime> quyi_shijianField;
        
        private System.Nullable<System.DateTime> quzou_shijianField;
        
        private string piaodanhaoField;
        
        private string fukuan_fangshiField;
        
        private System.Nullable<System.DateTime> fanxi_shijianField;
        
        private System.Nullable<decimal> tuikuan_jineField;
        
        private string tuikuan_fangshiField;
        
        private System.Nullable<System.DateTime> tuikuan_shijianField;
        
        private System.Nullable<int> yiwujianshuField;
        
        private string huiyuan_kahaoField;
        
        private string shouyinyuanField;
        
        private string quyiyuanField;
        
        private string fanxiyuanField;
        
        private string songxiyuanField;
        
        private string tuikuanyuanField;
        
        private string yw_daleiField;
        
        private string dianmingField;
        
        private string lumingField;
        
        private System.Nullable<decimal> xianJinMoneyField;
        
        private System.Nullable<decimal> yinLianMoneyField;
        
        private System.Nullable<decimal> qiTaMoneyField;
        
        private string remarkField;
        
        private System.Nullable<decimal> quanMoneyField;
        
        private string shiFouDingJiaField;
        
        private string shiFouDianneiDaZheField;
        
        private string stateField;
        
        private System.Nullable<int> mendianidField;
        
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> quzouid {
            get {
                return this.quzouidField;
            }
            set {
                this.quzouidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> huiyuan_id {
            get {
                return this.huiyuan_idField;
            }
            set {
                this.huiyuan_idField = value;
            }
        }
        
        public string yw_name {
            get {
                return this.yw_nameField;
            }
            set {
                this.yw_nameField = value;
            }
        }
        
        public string yw_fuwu {
            get {
                return this.yw_fuwuField;
            }
            set {
                this.yw_fuwuField = value;
            }
        }
        
        public string yw_yanse {
            get {
                return this.yw_yanseField;
            }
            set {
                this.yw_yanseField = value;
            }
        }
        
        public string yw_pinpai {
            get {
                return this.yw_pinpaiField;
            }
            set {
                this.yw_pinpaiField = value;
            }
        }
        
        public string yw_zhuangtai {
            get {
                return this.yw_zhuangtaiField;
            }
            set {
                this.yw_zhuangtaiField = value;
            }
        }
        
        public string yw_tezheng {
            get {
                return this.yw_tezhengField;
            }
            set {
                this.yw_tezhengField = value;
            }
        }
        
        public string yw_fujian {
            get {
                return this.yw_fujianField;
            }
            set {
                this.yw_fujianField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> yw_jiage {
            get {
                return this.yw_jiageField;
            }
            set {
                this.yw_jiageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> shifou_songxi {
            get {
                return this.shifou_songxiField;
            }
            set {
                this.shifou_songxiField = value;
            }
        }
        
        public string songxi_id {
            get {
                return this.songxi_idField;
            }
            set {
                this.songxi_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> songxi_shijian {
            get {
                return this.songxi_shijianField;
            }
            set {
                this.songxi_shijianField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> heji_jine {
            get {
                return this.heji_jineField;
            }
            set {
                this.heji_jineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> yingshou_jine {
            get {
                return this.yingshou_jineField;
            }
            set {
                this.yingshou_jineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> xiaofei_jine {
            get {
                return this.xiaofei_jineField;
            }
            set {
                this.xiaofei_jineField = value;
            }
        }
        
        public string quyu {
            get {
                return this.quyuField;
            }
            set {
                this.quyuField = value;
            }
        }
        
        public string quyu_yijiahao {
            get {
                return this.quyu_yijiahaoField;
            }
            set {
                this.quyu_yijiahaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> shanggua_shijian {
            get {
                return this.shanggua_shijianField;
            }
            set {
                this.shanggua_shijianField = value;
            }
        }
        
        public string tiaomahao {
            get {
                return this.tiaomahaoField;
            }
            set {
                this.tiaomahaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> shouyi_shijian {
            get {
                return this.shouyi_shijianField;
            }
            set {
                this.shouyi_shijianField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> quyi_shijian {
            get {
                return this.quyi_shijianField;
            }
            set {
                this.quyi_shijianField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> quzou_shijian {
            get {
                return this.quzou_shijianField;
            }
            set {
                this.quzou_shijianField = value;
            }
        }
        
        public string piaodanhao {
            get {
                return this.piaodanhaoField;
            }
            set {
                this.piaodanhaoField = value;
            }
        }
        
        public string fukuan_fangshi {
            get {
                return this.fukuan_fangshiField;
            }
            set {
                this.fukuan_fangshiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> fanxi_shijian {
            get {
                return this.fanxi_shijianField;
            }
            set {
                this.fanxi_shijianField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> tuikuan_jine {
            get {
                return this.tuikuan_jineField;
            }
            set {
                this.tuikuan_jineField = value;
            }
        }
        
        public string tuikuan_fangshi {
            get {
                return this.tuikuan_fangshiField;
            }
            set {
                this.tuikuan_fangshiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> tuikuan_shijian {
            get {
                return this.tuikuan_shijianField;
            }
            set {
                this.tuikuan_shijianField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> yiwujianshu {
            get {
                return this.yiwujianshuField;
            }
            set {
                this.yiwujianshuField = value;
            }
        }
        
        public string huiyuan_kahao {
            get {
                return this.huiyuan_kahaoField;
            }
            set {
                this.huiyuan_kahaoField = value;
            }
        }
        
        public string shouyinyuan {
            get {
                return this.shouyinyuanField;
            }
            set {
                this.shouyinyuanField = value;
            }
        }
        
        public string quyiyuan {
            get {
                return this.quyiyuanField;
            }
            set {
                this.quyiyuanField = value;
            }
        }
        
        public string fanxiyuan {
            get {
                return this.fanxiyuanField;
            }
            set {
                this.fanxiyuanField = value;
            }
        }
        
        public string songxiyuan {
            get {
                return this.songxiyuanField;
            }
            set {
                this.songxiyuanField = value;
            }
        }
        
        public string tuikuanyuan {
            get {
                return this.tuikuanyuanField;
            }
            set {
                this.tuikuanyuanField = value;
            }
        }
        
        public string yw_dalei {
            get {
                return this.yw_daleiField;
            }
            set {
                this.yw_daleiField = value;
            }
        }
        
        public string dianming {
            get {
                return this.dianmingField;
            }
            set {
                this.dianmingField = value;
            }
        }
        
        public string luming {
            get {
                return this.lumingField;
            }
            set {
                this.lumingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> XianJinMoney {
            get {
                return this.xianJinMoneyField;
            }
            set {
                this.xianJinMoneyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> YinLianMoney {
            get {
                return this.yinLianMoneyField;
            }
            set {
                this.yinLianMoneyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> QiTaMoney {
            get {
                return this.qiTaMoneyField;
            }
            set {
                this.qiTaMoneyField = value;
            }
        }
        
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> QuanMoney {
            get {
                return this.quanMoneyField;
            }
            set {
                this.quanMoneyField = value;
            }
        }
        
        public string ShiFouDingJia {
            get {
                return this.shiFouDingJiaField;
            }
            set {
                this.shiFouDingJiaField = value;
            }
        }
        
        public string ShiFouDianneiDaZhe {
            get {
                return this.shiFouDianneiDaZheField;
            }
            set {
                this.shiFouDianneiDaZheField = value;
            }
        }
        
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Mendianid {
            get {
                return this.mendianidField;
            }
            set {
                this.mendianidField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class t_xuka {
        
        private int idField;
        
        private System.Nullable<int> xukaidField;
        
        private System.Nullable<int> huiyuan_idField;
        
        private string huiyuan_kahaoField;
        
        private System.Nullable<System.DateTime> chongzhi_shijianField;
        
        private System.Nullable<decimal> chongzhi_jineField;
        
        private string xukayuanField;
        
        private System.Nullable<decimal> chongzhi_shishouField;
        
        private System.Nullable<decimal> xianJinMoneyField;
        
        private System.Nullable<decimal> yinLianMoneyField;
        
        private System.Nullable<decimal> qiTaMoneyField;
        
        private string remarkField;
        
        private string stateField;
        
        private string huiyuannameField;
        
        private string huiyuanshoujiField;
        
        private System.Nullable<int> mendianIdField;
        
        private string dianmingField;
        
        private string lumingField;
        
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> xukaid {
            get {
                return this.xukaidField;
            }
            set {
                this.xukaidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> huiyuan_id {
            get {
                return this.huiyuan_idField;
            }
            set {
                this.huiyuan_idField = value;
            }
        }
        
        public string huiyuan_kahao {
            get {
                return this.huiyuan_kahaoField;
            }
            set {
                this.huiyuan_kahaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> chongzhi_shijian {
            get {
                return this.chongzhi_shijianField;
            }
            set {
                this.chongzhi_shijianField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> chongzhi_jine {
            get {
                return this.chongzhi_jineField;
            }
            set {
                this.chongzhi_jineField = value;
            }
        }
        
        public string xukayuan {
            get {
                return this.xukayuanField;
            }
            set {
                this.xukayuanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> chongzhi_shishou {
            get {
                return this.chongzhi_shishouField;
            }
            set {
                this.chongzhi_shishouField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> XianJinMoney {
            get {
                return this.xianJinMoneyField;
            }
            set {
                this.xianJinMoneyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> YinLianMoney {
            get {
                return this.yinLianMoneyField;
            }
            set {
                this.yinLianMoneyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> QiTaMoney {
            get {
                return this.qiTaMoneyField;
            }
            set {
                this.qiTaMoneyField = value;
            }
        }
        
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public string huiyuanname {
            get {
                return this.huiyuannameField;
            }
            set {
                this.huiyuannameField = value;
            }
        }
        
        public string huiyuanshouji {
            get {
                return this.huiyuanshoujiField;
            }
            set {
                this.huiyuanshoujiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> mendianId {
            get {
                return this.mendianIdField;
            }
            set {
                this.mendianIdField = value;
            }
        }
        
        public string dianming {
            get {
                return this.dianmingField;
            }
            set {
                this.dianmingField = value;
            }
        }
        
        public string luming {
            get {
                return this.lumingField;
            }
            set {
                this.lumingField = value;
            }
        }
    }
}
