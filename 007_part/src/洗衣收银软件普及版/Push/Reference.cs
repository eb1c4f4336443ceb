namespace 洗衣收银软件普及版.Push {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="XiaoFMes", Namespace="http://schemas.datacontract.org/2004/07/CloudBackUp")]
    [System.SerializableAttribute()]
    public partial class XiaoFMes : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CardNumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CardTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DianHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JinEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KaNJinEField;
        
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
        public System.Nullable<decimal> JinE {
            get {
                return this.JinEField;
            }
            set {
                if ((this.JinEField.Equals(value) != true)) {
                    this.JinEField = value;
                    this.RaisePropertyChanged("JinE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KaNJinE {
            get {
                return this.KaNJinEField;
            }
            set {
                if ((object.ReferenceEquals(this.KaNJinEField, value) != true)) {
                    this.KaNJinEField = value;
                    this.RaisePropertyChanged("KaNJinE");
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
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChongZMes", Namespace="http://schemas.datacontract.org/2004/07/CloudBackUp")]
    [System.SerializableAttribute()]
    public partial class ChongZMes : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CardTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ChongZJinEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DianHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KaNJinEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MenDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MobileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PwdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZengSJinEField;
        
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
        public System.Nullable<decimal> ChongZJinE {
            get {
                return this.ChongZJinEField;
            }
            set {
                if ((this.ChongZJinEField.Equals(value) != true)) {
                    this.ChongZJinEField = value;
                    this.RaisePropertyChanged("ChongZJinE");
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
        public string KaNJinE {
            get {
                return this.KaNJinEField;
            }
            set {
                if ((object.ReferenceEquals(this.KaNJinEField, value) != true)) {
                    this.KaNJinEField = value;
                    this.RaisePropertyChanged("KaNJinE");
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
        public System.Nullable<decimal> ZengSJinE {
            get {
                return this.ZengSJinEField;
            }
            set {
                if ((this.ZengSJinEField.Equals(value) != true)) {
                    this.ZengSJinEField = value;
                    this.RaisePropertyChanged("ZengSJinE");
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
