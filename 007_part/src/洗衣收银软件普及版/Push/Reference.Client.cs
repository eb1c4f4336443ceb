// Written for the build: the service reference's generated contract and client of the WeChat
// push service are missing (Reference.cs holds two of its data contracts); these are the other
// data contracts and the operations the program calls, as svcutil writes them.
namespace 洗衣收银软件普及版.Push {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BuKMes", Namespace="http://schemas.datacontract.org/2004/07/CloudBackUp")]
    [System.SerializableAttribute()]
    public partial class BuKMes : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DianHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MobileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NCardNumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OCardNumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PwdField;
        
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
        public string DianH {
            get {
                return this.DianHField;
            }
            set {
                if ((object.ReferenceEquals(this.DianHField, value) != true)) {
                    this.DianHField = value;
                    this.RaisePropertyChanged("DianH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mobile {
            get {
                return this.MobileField;
            }
            set {
                if ((object.ReferenceEquals(this.MobileField, value) != true)) {
                    this.MobileField = value;
                    this.RaisePropertyChanged("Mobile");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NCardNum {
            get {
                return this.NCardNumField;
            }
            set {
                if ((object.ReferenceEquals(this.NCardNumField, value) != true)) {
                    this.NCardNumField = value;
                    this.RaisePropertyChanged("NCardNum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OCardNum {
            get {
                return this.OCardNumField;
            }
            set {
                if ((object.ReferenceEquals(this.OCardNumField, value) != true)) {
                    this.OCardNumField = value;
                    this.RaisePropertyChanged("OCardNum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pwd {
            get {
                return this.PwdField;
            }
            set {
                if ((object.ReferenceEquals(this.PwdField, value) != true)) {
                    this.PwdField = value;
                    this.RaisePropertyChanged("Pwd");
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
}
namespace 洗衣收银软件普及版.Push {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GuiSMes", Namespace="http://schemas.datacontract.org/2004/07/CloudBackUp")]
    [System.SerializableAttribute()]
    public partial class GuiSMes : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CradNumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DianHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MenDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MobileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PwdField;
        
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
        public string CradNum {
            get {
                return this.CradNumField;
            }
            set {
                if ((object.ReferenceEquals(this.CradNumField, value) != true)) {
                    this.CradNumField = value;
                    this.RaisePropertyChanged("CradNum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DianH {
            get {
                return this.DianHField;
            }
            set {
                if ((object.ReferenceEquals(this.DianHField, value) != true)) {
                    this.DianHField = value;
                    this.RaisePropertyChanged("DianH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MenD {
            get {
                return this.MenDField;
            }
            set {
                if ((object.ReferenceEquals(this.MenDField, value) != true)) {
                    this.MenDField = value;
                    this.RaisePropertyChanged("MenD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mobile {
            get {
                return this.MobileField;
            }
            set {
                if ((object.ReferenceEquals(this.MobileField, value) != true)) {
                    this.MobileField = value;
                    this.RaisePropertyChanged("Mobile");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pwd {
            get {
                return this.PwdField;
            }
            set {
                if ((object.ReferenceEquals(this.PwdField, value) != true)) {
                    this.PwdField = value;
                    this.RaisePropertyChanged("Pwd");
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
}
namespace 洗衣收银软件普及版.Push {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QuYMes", Namespace="http://schemas.datacontract.org/2004/07/CloudBackUp")]
    [System.SerializableAttribute()]
    public partial class QuYMes : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DiZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DianHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MenDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MobileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PwdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YiWField;
        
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
        public string DiZ {
            get {
                return this.DiZField;
            }
            set {
                if ((object.ReferenceEquals(this.DiZField, value) != true)) {
                    this.DiZField = value;
                    this.RaisePropertyChanged("DiZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DianH {
            get {
                return this.DianHField;
            }
            set {
                if ((object.ReferenceEquals(this.DianHField, value) != true)) {
                    this.DianHField = value;
                    this.RaisePropertyChanged("DianH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MenD {
            get {
                return this.MenDField;
            }
            set {
                if ((object.ReferenceEquals(this.MenDField, value) != true)) {
                    this.MenDField = value;
                    this.RaisePropertyChanged("MenD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mobile {
            get {
                return this.MobileField;
            }
            set {
                if ((object.ReferenceEquals(this.MobileField, value) != true)) {
                    this.MobileField = value;
                    this.RaisePropertyChanged("Mobile");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pwd {
            get {
                return this.PwdField;
            }
            set {
                if ((object.ReferenceEquals(this.PwdField, value) != true)) {
                    this.PwdField = value;
                    this.RaisePropertyChanged("Pwd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YiW {
            get {
                return this.YiWField;
            }
            set {
                if ((object.ReferenceEquals(this.YiWField, value) != true)) {
                    this.YiWField = value;
                    this.RaisePropertyChanged("YiW");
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
}
namespace 洗衣收银软件普及版.Push {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QuZMes", Namespace="http://schemas.datacontract.org/2004/07/CloudBackUp")]
    [System.SerializableAttribute()]
    public partial class QuZMes : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> JianSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MenDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MobileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PwdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YiWField;
        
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
        public System.Nullable<int> JianS {
            get {
                return this.JianSField;
            }
            set {
                if ((object.Equals(this.JianSField, value) != true)) {
                    this.JianSField = value;
                    this.RaisePropertyChanged("JianS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MenD {
            get {
                return this.MenDField;
            }
            set {
                if ((object.ReferenceEquals(this.MenDField, value) != true)) {
                    this.MenDField = value;
                    this.RaisePropertyChanged("MenD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mobile {
            get {
                return this.MobileField;
            }
            set {
                if ((object.ReferenceEquals(this.MobileField, value) != true)) {
                    this.MobileField = value;
                    this.RaisePropertyChanged("Mobile");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pwd {
            get {
                return this.PwdField;
            }
            set {
                if ((object.ReferenceEquals(this.PwdField, value) != true)) {
                    this.PwdField = value;
                    this.RaisePropertyChanged("Pwd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YiW {
            get {
                return this.YiWField;
            }
            set {
                if ((object.ReferenceEquals(this.YiWField, value) != true)) {
                    this.YiWField = value;
                    this.RaisePropertyChanged("YiW");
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
}
namespace 洗衣收银软件普及版.Push {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ShouYMes", Namespace="http://schemas.datacontract.org/2004/07/CloudBackUp")]
    [System.SerializableAttribute()]
    public partial class ShouYMes : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MenDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MobileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PiaoDHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PwdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> QuYSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> YiWField;
        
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
        public string MenD {
            get {
                return this.MenDField;
            }
            set {
                if ((object.ReferenceEquals(this.MenDField, value) != true)) {
                    this.MenDField = value;
                    this.RaisePropertyChanged("MenD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mobile {
            get {
                return this.MobileField;
            }
            set {
                if ((object.ReferenceEquals(this.MobileField, value) != true)) {
                    this.MobileField = value;
                    this.RaisePropertyChanged("Mobile");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PiaoDH {
            get {
                return this.PiaoDHField;
            }
            set {
                if ((object.ReferenceEquals(this.PiaoDHField, value) != true)) {
                    this.PiaoDHField = value;
                    this.RaisePropertyChanged("PiaoDH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pwd {
            get {
                return this.PwdField;
            }
            set {
                if ((object.ReferenceEquals(this.PwdField, value) != true)) {
                    this.PwdField = value;
                    this.RaisePropertyChanged("Pwd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> QuYSJ {
            get {
                return this.QuYSJField;
            }
            set {
                if ((object.Equals(this.QuYSJField, value) != true)) {
                    this.QuYSJField = value;
                    this.RaisePropertyChanged("QuYSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> YiW {
            get {
                return this.YiWField;
            }
            set {
                if ((object.Equals(this.YiWField, value) != true)) {
                    this.YiWField = value;
                    this.RaisePropertyChanged("YiW");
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
}
namespace 洗衣收银软件普及版.Push {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TuiKMes", Namespace="http://schemas.datacontract.org/2004/07/CloudBackUp")]
    [System.SerializableAttribute()]
    public partial class TuiKMes : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CardNumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CardTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JinEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MobileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PwdField;
        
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
        public string CardNum {
            get {
                return this.CardNumField;
            }
            set {
                if ((object.ReferenceEquals(this.CardNumField, value) != true)) {
                    this.CardNumField = value;
                    this.RaisePropertyChanged("CardNum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CardType {
            get {
                return this.CardTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.CardTypeField, value) != true)) {
                    this.CardTypeField = value;
                    this.RaisePropertyChanged("CardType");
                }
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
        public System.Nullable<decimal> JinE {
            get {
                return this.JinEField;
            }
            set {
                if ((object.Equals(this.JinEField, value) != true)) {
                    this.JinEField = value;
                    this.RaisePropertyChanged("JinE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mobile {
            get {
                return this.MobileField;
            }
            set {
                if ((object.ReferenceEquals(this.MobileField, value) != true)) {
                    this.MobileField = value;
                    this.RaisePropertyChanged("Mobile");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pwd {
            get {
                return this.PwdField;
            }
            set {
                if ((object.ReferenceEquals(this.PwdField, value) != true)) {
                    this.PwdField = value;
                    this.RaisePropertyChanged("Pwd");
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
}
namespace 洗衣收银软件普及版.Push {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Push.IWeChatPush")]
    public interface IWeChatPush {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWeChatPush/XiaoFPush", ReplyAction="http://tempuri.org/IWeChatPush/XiaoFPushResponse")]
        void XiaoFPush(洗衣收银软件普及版.Push.XiaoFMes message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWeChatPush/ShouYPush", ReplyAction="http://tempuri.org/IWeChatPush/ShouYPushResponse")]
        void ShouYPush(洗衣收银软件普及版.Push.ShouYMes message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWeChatPush/ChongZPush", ReplyAction="http://tempuri.org/IWeChatPush/ChongZPushResponse")]
        void ChongZPush(洗衣收银软件普及版.Push.ChongZMes message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWeChatPush/TuiKPush", ReplyAction="http://tempuri.org/IWeChatPush/TuiKPushResponse")]
        void TuiKPush(洗衣收银软件普及版.Push.TuiKMes message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWeChatPush/BuKPush", ReplyAction="http://tempuri.org/IWeChatPush/BuKPushResponse")]
        void BuKPush(洗衣收银软件普及版.Push.BuKMes message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWeChatPush/GuiSPush", ReplyAction="http://tempuri.org/IWeChatPush/GuiSPushResponse")]
        void GuiSPush(洗衣收银软件普及版.Push.GuiSMes message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWeChatPush/QuZPush", ReplyAction="http://tempuri.org/IWeChatPush/QuZPushResponse")]
        void QuZPush(洗衣收银软件普及版.Push.QuZMes message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWeChatPush/QuYPush", ReplyAction="http://tempuri.org/IWeChatPush/QuYPushResponse")]
        void QuYPush(洗衣收银软件普及版.Push.QuYMes message);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IWeChatPushChannel : 洗衣收银软件普及版.Push.IWeChatPush, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class WeChatPushClient : System.ServiceModel.ClientBase<洗衣收银软件普及版.Push.IWeChatPush>, 洗衣收银软件普及版.Push.IWeChatPush {
        
        public WeChatPushClient() {
        }
        
        public void XiaoFPush(洗衣收银软件普及版.Push.XiaoFMes message) {
            base.Channel.XiaoFPush(message);
        }
        
        public void ShouYPush(洗衣收银软件普及版.Push.ShouYMes message) {
            base.Channel.ShouYPush(message);
        }
        
        public void ChongZPush(洗衣收银软件普及版.Push.ChongZMes message) {
            base.Channel.ChongZPush(message);
        }
        
        public void TuiKPush(洗衣收银软件普及版.Push.TuiKMes message) {
            base.Channel.TuiKPush(message);
        }
        
        public void BuKPush(洗衣收银软件普及版.Push.BuKMes message) {
            base.Channel.BuKPush(message);
        }
        
        public void GuiSPush(洗衣收银软件普及版.Push.GuiSMes message) {
            base.Channel.GuiSPush(message);
        }
        
        public void QuZPush(洗衣收银软件普及版.Push.QuZMes message) {
            base.Channel.QuZPush(message);
        }
        
        public void QuYPush(洗衣收银软件普及版.Push.QuYMes message) {
            base.Channel.QuYPush(message);
        }
    }
}
