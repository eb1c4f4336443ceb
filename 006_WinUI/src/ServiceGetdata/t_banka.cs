namespace WinUI.ServiceGetdata {
    using System.Runtime.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="t_banka", Namespace="http://schemas.datacontract.org/2004/07/Dq.Model")]
    [System.SerializableAttribute()]
    public partial class t_banka : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MendianIdField;
        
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
        private System.Nullable<decimal> banka_jineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> bankaidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> buka_shijianField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string bukayuanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> chongzhi_jineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> chongzhi_shijianField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string chongzhiyuanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dianmingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dizhiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string faka_leixingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> faka_shijianField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> faka_shoufeiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fakayuanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> guashiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> guashi_shijianField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> huiyuan_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string huiyuan_kahaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string huiyuan_mimaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string huiyuan_shoujiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string huiyuan_xingmingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ka_keyongfeiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ka_nameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ka_yueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> kadazhelvField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string lumingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string shenfenzhengField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> shengriField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> xiaofei_cishuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> xiaofei_jineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string xingbieField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> zengkuan_jineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> zuihou_xiaofeishijianField;
        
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
        public System.Nullable<int> MendianId {
            get {
                return this.MendianIdField;
            }
            set {
                if ((this.MendianIdField.Equals(value) != true)) {
                    this.MendianIdField = value;
                    this.RaisePropertyChanged("MendianId");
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
        public System.Nullable<decimal> banka_jine {
            get {
                return this.banka_jineField;
            }
            set {
                if ((this.banka_jineField.Equals(value) != true)) {
                    this.banka_jineField = value;
                    this.RaisePropertyChanged("banka_jine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> bankaid {
            get {
                return this.bankaidField;
            }
            set {
                if ((this.bankaidField.Equals(value) != true)) {
                    this.bankaidField = value;
                    this.RaisePropertyChanged("bankaid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> buka_shijian {
            get {
                return this.buka_shijianField;
            }
            set {
                if ((this.buka_shijianField.Equals(value) != true)) {
                    this.buka_shijianField = value;
                    this.RaisePropertyChanged("buka_shijian");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string bukayuan {
            get {
                return this.bukayuanField;
            }
            set {
                if ((object.ReferenceEquals(this.bukayuanField, value) != true)) {
                    this.bukayuanField = value;
                    this.RaisePropertyChanged("bukayuan");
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
        public string chongzhiyuan {
            get {
                return this.chongzhiyuanField;
            }
            set {
                if ((object.ReferenceEquals(this.chongzhiyuanField, value) != true)) {
                    this.chongzhiyuanField = value;
                    this.RaisePropertyChanged("chongzhiyuan");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dizhi {
            get {
                return this.dizhiField;
            }
            set {
                if ((object.ReferenceEquals(this.dizhiField, value) != true)) {
                    this.dizhiField = value;
                    this.RaisePropertyChanged("dizhi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string faka_leixing {
            get {
                return this.faka_leixingField;
            }
            set {
                if ((object.ReferenceEquals(this.faka_leixingField, value) != true)) {
                    this.faka_leixingField = value;
                    this.RaisePropertyChanged("faka_leixing");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> faka_shijian {
            get {
                return this.faka_shijianField;
            }
            set {
                if ((this.faka_shijianField.Equals(value) != true)) {
                    this.faka_shijianField = value;
                    this.RaisePropertyChanged("faka_shijian");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> faka_shoufei {
            get {
                return this.faka_shoufeiField;
            }
            set {
                if ((this.faka_shoufeiField.Equals(value) != true)) {
                    this.faka_shoufeiField = value;
                    this.RaisePropertyChanged("faka_shoufei");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string fakayuan {
            get {
                return this.fakayuanField;
            }
            set {
                if ((object.ReferenceEquals(this.fakayuanField, value) != true)) {
                    this.fakayuanField = value;
                    this.RaisePropertyChanged("fakayuan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> guashi {
            get {
                return this.guashiField;
            }
            set {
                if ((this.guashiField.Equals(value) != true)) {
                    this.guashiField = value;
                    this.RaisePropertyChanged("guashi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> guashi_shijian {
            get {
                return this.guashi_shijianField;
            }
            set {
                if ((this.guashi_shijianField.Equals(value) != true)) {
                    this.guashi_shijianField = value;
                    this.RaisePropertyChanged("guashi_shijian");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> huiyuan_id {
            get {
                return this.huiyuan_idField;
            }
            set {
                if ((this.huiyuan_idField.Equals(value) != true)) {
                    this.huiyuan_idField = value;
                    this.RaisePropertyChanged("huiyuan_id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string huiyuan_kahao {
            get {
                return this.huiyuan_kahaoField;
            }
            set {
                if ((object.ReferenceEquals(this.huiyuan_kahaoField, value) != true)) {
                    this.huiyuan_kahaoField = value;
                    this.RaisePropertyChanged("huiyuan_kahao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string huiyuan_mima {
            get {
                return this.huiyuan_mimaField;
            }
            set {
                if ((object.ReferenceEquals(this.huiyuan_mimaField, value) != true)) {
                    this.huiyuan_mimaField = value;
                    this.RaisePropertyChanged("huiyuan_mima");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string huiyuan_shouji {
            get {
                return this.huiyuan_shoujiField;
            }
            set {
                if ((object.ReferenceEquals(this.huiyuan_shoujiField, value) != true)) {
                    this.huiyuan_shoujiField = value;
                    this.RaisePropertyChanged("huiyuan_shouji");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string huiyuan_xingming {
            get {
                return this.huiyuan_xingmingField;
            }
            set {
                if ((object.ReferenceEquals(this.huiyuan_xingmingField, value) != true)) {
                    this.huiyuan_xingmingField = value;
                    this.RaisePropertyChanged("huiyuan_xingming");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ka_keyongfei {
            get {
                return this.ka_keyongfeiField;
            }
            set {
                if ((this.ka_keyongfeiField.Equals(value) != true)) {
                    this.ka_keyongfeiField = value;
                    this.RaisePropertyChanged("ka_keyongfei");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ka_name {
            get {
                return this.ka_nameField;
            }
            set {
                if ((object.ReferenceEquals(this.ka_nameField, value) != true)) {
                    this.ka_nameField = value;
                    this.RaisePropertyChanged("ka_name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ka_yue {
            get {
                return this.ka_yueField;
            }
            set {
                if ((this.ka_yueField.Equals(value) != true)) {
                    this.ka_yueField = value;
                    this.RaisePropertyChanged("ka_yue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> kadazhelv {
            get {
                return this.kadazhelvField;
            }
            set {
                if ((this.kadazhelvField.Equals(value) != true)) {
                    this.kadazhelvField = value;
                    this.RaisePropertyChanged("kadazhelv");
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
        public string shenfenzheng {
            get {
                return this.shenfenzhengField;
            }
            set {
                if ((object.ReferenceEquals(this.shenfenzhengField, value) != true)) {
                    this.shenfenzhengField = value;
                    this.RaisePropertyChanged("shenfenzheng");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> shengri {
            get {
                return this.shengriField;
            }
            set {
                if ((this.shengriField.Equals(value) != true)) {
                    this.shengriField = value;
                    this.RaisePropertyChanged("shengri");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> xiaofei_cishu {
            get {
                return this.xiaofei_cishuField;
            }
            set {
                if ((this.xiaofei_cishuField.Equals(value) != true)) {
                    this.xiaofei_cishuField = value;
                    this.RaisePropertyChanged("xiaofei_cishu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> xiaofei_jine {
            get {
                return this.xiaofei_jineField;
            }
            set {
                if ((this.xiaofei_jineField.Equals(value) != true)) {
                    this.xiaofei_jineField = value;
                    this.RaisePropertyChanged("xiaofei_jine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string xingbie {
            get {
                return this.xingbieField;
            }
            set {
                if ((object.ReferenceEquals(this.xingbieField, value) != true)) {
                    this.xingbieField = value;
                    this.RaisePropertyChanged("xingbie");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> zengkuan_jine {
            get {
                return this.zengkuan_jineField;
            }
            set {
                if ((this.zengkuan_jineField.Equals(value) != true)) {
                    this.zengkuan_jineField = value;
                    this.RaisePropertyChanged("zengkuan_jine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> zuihou_xiaofeishijian {
            get {
                return this.zuihou_xiaofeishijianField;
            }
            set {
                if ((this.zuihou_xiaofeishijianField.Equals(value) != true)) {
                    this.zuihou_xiaofeishijianField = value;
                    this.RaisePropertyChanged("zuihou_xiaofeishijian");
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
