namespace WinUI.ServiceGetdata {
    using System.Runtime.Serialization;
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="t_xuka", Namespace="http://schemas.datacontract.org/2004/07/Dq.Model")]
    [System.SerializableAttribute()]
    public class CardIssueRecord : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QiTaMoneyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> XianJinMoneyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YinLianMoneyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> chongzhi_jineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> chongzhi_shijianField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> chongzhi_shishouField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dianmingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> huiyuan_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string huiyuan_kahaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string huiyuannameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string huiyuanshoujiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string lumingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> mendianIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> xukaidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string xukayuanField;
        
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
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> QiTaMoney {
            get {
                return this.QiTaMoneyField;
            }
            set {
                if ((this.QiTaMoneyField.Equals(value) != true)) {
                    this.QiTaMoneyField = value;
                    this.RaisePropertyChanged("QiTaMoney");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Remark {
            get {
                return this.RemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarkField, value) != true)) {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("Remark");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string State {
            get {
                return this.StateField;
            }
            set {
                if ((object.ReferenceEquals(this.StateField, value) != true)) {
                    this.StateField = value;
                    this.RaisePropertyChanged("State");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> XianJinMoney {
            get {
                return this.XianJinMoneyField;
            }
            set {
                if ((this.XianJinMoneyField.Equals(value) != true)) {
                    this.XianJinMoneyField = value;
                    this.RaisePropertyChanged("XianJinMoney");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YinLianMoney {
            get {
                return this.YinLianMoneyField;
            }
            set {
                if ((this.YinLianMoneyField.Equals(value) != true)) {
                    this.YinLianMoneyField = value;
                    this.RaisePropertyChanged("YinLianMoney");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> chongzhi_jine {
            get {
                return this.chongzhi_jineField;
            }
            set {
                if ((this.chongzhi_jineField.Equals(value) != true)) {
                    this.chongzhi_jineField = value;
                    this.RaisePropertyChanged("chongzhi_jine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> chongzhi_shijian {
            get {
                return this.chongzhi_shijianField;
            }
            set {
                if ((this.chongzhi_shijianField.Equals(value) != true)) {
                    this.chongzhi_shijianField = value;
                    this.RaisePropertyChanged("chongzhi_shijian");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> chongzhi_shishou {
            get {
                return this.chongzhi_shishouField;
            }
            set {
                if ((this.chongzhi_shishouField.Equals(value) != true)) {
                    this.chongzhi_shishouField = value;
                    this.RaisePropertyChanged("chongzhi_shishou");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dianming {
            get {
                return this.dianmingField;
            }
            set {
                if ((object.ReferenceEquals(this.dianmingField, value) != true)) {
                    this.dianmingField = value;
                    this.RaisePropertyChanged("dianming");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="huiyuan_id")]
        public System.Nullable<int> MemberId {
            get {
                return this.huiyuan_idField;
            }
            set {
                if ((this.huiyuan_idField.Equals(value) != true)) {
                    this.huiyuan_idField = value;
                    this.RaisePropertyChanged("MemberId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="huiyuan_kahao")]
        public string MemberCardNo {
            get {
                return this.huiyuan_kahaoField;
            }
            set {
                if ((object.ReferenceEquals(this.huiyuan_kahaoField, value) != true)) {
                    this.huiyuan_kahaoField = value;
                    this.RaisePropertyChanged("MemberCardNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string huiyuanname {
            get {
                return this.huiyuannameField;
            }
            set {
                if ((object.ReferenceEquals(this.huiyuannameField, value) != true)) {
                    this.huiyuannameField = value;
                    this.RaisePropertyChanged("huiyuanname");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="huiyuanshouji")]
        public string MemberPhone {
            get {
                return this.huiyuanshoujiField;
            }
            set {
                if ((object.ReferenceEquals(this.huiyuanshoujiField, value) != true)) {
                    this.huiyuanshoujiField = value;
                    this.RaisePropertyChanged("MemberPhone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string luming {
            get {
                return this.lumingField;
            }
            set {
                if ((object.ReferenceEquals(this.lumingField, value) != true)) {
                    this.lumingField = value;
                    this.RaisePropertyChanged("luming");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> mendianId {
            get {
                return this.mendianIdField;
            }
            set {
                if ((this.mendianIdField.Equals(value) != true)) {
                    this.mendianIdField = value;
                    this.RaisePropertyChanged("mendianId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="xukaid")]
        public System.Nullable<int> IssueId {
            get {
                return this.xukaidField;
            }
            set {
                if ((this.xukaidField.Equals(value) != true)) {
                    this.xukaidField = value;
                    this.RaisePropertyChanged("IssueId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="xukayuan")]
        public string IssuedBy {
            get {
                return this.xukayuanField;
            }
            set {
                if ((object.ReferenceEquals(this.xukayuanField, value) != true)) {
                    this.xukayuanField = value;
                    this.RaisePropertyChanged("IssuedBy");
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
