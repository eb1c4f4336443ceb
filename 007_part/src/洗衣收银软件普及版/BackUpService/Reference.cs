// Client proxy of the cloud backup service (WCF, basicHttpBinding), as svcutil writes it:
// only the operations and data contracts the program calls.
namespace 洗衣收银软件普及版.BackUpService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LogReturn", Namespace="http://schemas.datacontract.org/2004/07/CloudBackUp")]
    [System.SerializableAttribute()]
    public partial class LogReturn : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Data.DataTable DataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CodeField, value) != true)) {
                    this.CodeField = value;
                    this.RaisePropertyChanged("Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Data.DataTable Data {
            get {
                return this.DataField;
            }
            set {
                if ((object.ReferenceEquals(this.DataField, value) != true)) {
                    this.DataField = value;
                    this.RaisePropertyChanged("Data");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TB_Store", Namespace="http://schemas.datacontract.org/2004/07/CloudBackUp")]
    [System.SerializableAttribute()]
    public partial class TB_Store : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EndTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ShengYCSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int WxPushField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EndTime {
            get {
                return this.EndTimeField;
            }
            set {
                if ((this.EndTimeField.Equals(value) != true)) {
                    this.EndTimeField = value;
                    this.RaisePropertyChanged("EndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ShengYCS {
            get {
                return this.ShengYCSField;
            }
            set {
                if ((this.ShengYCSField.Equals(value) != true)) {
                    this.ShengYCSField = value;
                    this.RaisePropertyChanged("ShengYCS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int WxPush {
            get {
                return this.WxPushField;
            }
            set {
                if ((this.WxPushField.Equals(value) != true)) {
                    this.WxPushField = value;
                    this.RaisePropertyChanged("WxPush");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="BackUpService.IBackUp")]
    public interface IBackUp {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBackUp/GetStoreInfo", ReplyAction="http://tempuri.org/IBackUp/GetStoreInfoResponse")]
        洗衣收银软件普及版.BackUpService.LogReturn GetStoreInfo(string signID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBackUp/ExecuteStore", ReplyAction="http://tempuri.org/IBackUp/ExecuteStoreResponse")]
        void ExecuteStore(string sql);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBackUp/GetStore", ReplyAction="http://tempuri.org/IBackUp/GetStoreResponse")]
        洗衣收银软件普及版.BackUpService.TB_Store GetStore(string code, string pwd, string remark);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IBackUpChannel : 洗衣收银软件普及版.BackUpService.IBackUp, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class BackUpClient : System.ServiceModel.ClientBase<洗衣收银软件普及版.BackUpService.IBackUp>, 洗衣收银软件普及版.BackUpService.IBackUp {
        
        public BackUpClient() {
        }
        
        public BackUpClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public BackUpClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BackUpClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BackUpClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public 洗衣收银软件普及版.BackUpService.LogReturn GetStoreInfo(string signID) {
            return base.Channel.GetStoreInfo(signID);
        }
        
        public void ExecuteStore(string sql) {
            base.Channel.ExecuteStore(sql);
        }
        
        public 洗衣收银软件普及版.BackUpService.TB_Store GetStore(string code, string pwd, string remark) {
            return base.Channel.GetStore(code, pwd, remark);
        }
    }
}
