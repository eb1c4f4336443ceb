namespace WinUI.ServiceZb {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DianBill", Namespace="http://schemas.datacontract.org/2004/07/Belvolor.Model")]
    [System.SerializableAttribute()]
    public class DianBill : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BanKaXianJinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BanKaYinLianField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> BillTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ChongZhiXianJinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ChongZhiYinLianField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreatetimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QuYiQuanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QuYiYinLianField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ShouyiYinLianField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ShouyiYinQuanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShuomingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WlbdianmaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> bankajineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> bukajineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> chongzhijineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> chuzhikaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dianmingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> diannei_shouruField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> diannei_zhichuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string lumingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> qitaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> qita_chuzhiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> qita_xianjinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> quyiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> quyi_chuzhikaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> quyi_xianjinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> shouyiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> shouyi_chuzhikaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> shouyi_xianjinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> tuikajineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> tuikuan_chuzhiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> tuikuan_xianjinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> tuikuanjineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> weifukuanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> xianjin_zongeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> yingyeeField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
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
        public System.Nullable<decimal> BanKaXianJin {
            get {
                return this.BanKaXianJinField;
            }
            set {
                if ((this.BanKaXianJinField.Equals(value) != true)) {
                    this.BanKaXianJinField = value;
                    this.RaisePropertyChanged("BanKaXianJin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BanKaYinLian {
            get {
                return this.BanKaYinLianField;
            }
            set {
                if ((this.BanKaYinLianField.Equals(value) != true)) {
                    this.BanKaYinLianField = value;
                    this.RaisePropertyChanged("BanKaYinLian");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> BillTime {
            get {
                return this.BillTimeField;
            }
            set {
                if ((this.BillTimeField.Equals(value) != true)) {
                    this.BillTimeField = value;
                    this.RaisePropertyChanged("BillTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ChongZhiXianJin {
            get {
                return this.ChongZhiXianJinField;
            }
            set {
                if ((this.ChongZhiXianJinField.Equals(value) != true)) {
                    this.ChongZhiXianJinField = value;
                    this.RaisePropertyChanged("ChongZhiXianJin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ChongZhiYinLian {
            get {
                return this.ChongZhiYinLianField;
            }
            set {
                if ((this.ChongZhiYinLianField.Equals(value) != true)) {
                    this.ChongZhiYinLianField = value;
                    this.RaisePropertyChanged("ChongZhiYinLian");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Createtime {
            get {
                return this.CreatetimeField;
            }
            set {
                if ((this.CreatetimeField.Equals(value) != true)) {
                    this.CreatetimeField = value;
                    this.RaisePropertyChanged("Createtime");
                }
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
        public System.Nullable<decimal> QuYiQuan {
            get {
                return this.QuYiQuanField;
            }
            set {
                if ((this.QuYiQuanField.Equals(value) != true)) {
                    this.QuYiQuanField = value;
                    this.RaisePropertyChanged("QuYiQuan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> QuYiYinLian {
            get {
                return this.QuYiYinLianField;
            }
            set {
                if ((this.QuYiYinLianField.Equals(value) != true)) {
                    this.QuYiYinLianField = value;
                    this.RaisePropertyChanged("QuYiYinLian");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ShouyiYinLian {
            get {
                return this.ShouyiYinLianField;
            }
            set {
                if ((this.ShouyiYinLianField.Equals(value) != true)) {
                    this.ShouyiYinLianField = value;
                    this.RaisePropertyChanged("ShouyiYinLian");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ShouyiYinQuan {
            get {
                return this.ShouyiYinQuanField;
            }
            set {
                if ((this.ShouyiYinQuanField.Equals(value) != true)) {
                    this.ShouyiYinQuanField = value;
                    this.RaisePropertyChanged("ShouyiYinQuan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Shuoming {
            get {
                return this.ShuomingField;
            }
            set {
                if ((object.ReferenceEquals(this.ShuomingField, value) != true)) {
                    this.ShuomingField = value;
                    this.RaisePropertyChanged("Shuoming");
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
        public string Wlbdianma {
            get {
                return this.WlbdianmaField;
            }
            set {
                if ((object.ReferenceEquals(this.WlbdianmaField, value) != true)) {
                    this.WlbdianmaField = value;
                    this.RaisePropertyChanged("Wlbdianma");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> bankajine {
            get {
                return this.bankajineField;
            }
            set {
                if ((this.bankajineField.Equals(value) != true)) {
                    this.bankajineField = value;
                    this.RaisePropertyChanged("bankajine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> bukajine {
            get {
                return this.bukajineField;
            }
            set {
                if ((this.bukajineField.Equals(value) != true)) {
                    this.bukajineField = value;
                    this.RaisePropertyChanged("bukajine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> chongzhijine {
            get {
                return this.chongzhijineField;
            }
            set {
                if ((this.chongzhijineField.Equals(value) != true)) {
                    this.chongzhijineField = value;
                    this.RaisePropertyChanged("chongzhijine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> chuzhika {
            get {
                return this.chuzhikaField;
            }
            set {
                if ((this.chuzhikaField.Equals(value) != true)) {
                    this.chuzhikaField = value;
                    this.RaisePropertyChanged("chuzhika");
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
        public System.Nullable<decimal> diannei_shouru {
            get {
                return this.diannei_shouruField;
            }
            set {
                if ((this.diannei_shouruField.Equals(value) != true)) {
                    this.diannei_shouruField = value;
                    this.RaisePropertyChanged("diannei_shouru");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> diannei_zhichu {
            get {
                return this.diannei_zhichuField;
            }
            set {
                if ((this.diannei_zhichuField.Equals(value) != true)) {
                    this.diannei_zhichuField = value;
                    this.RaisePropertyChanged("diannei_zhichu");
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
        public System.Nullable<decimal> qita {
            get {
                return this.qitaField;
            }
            set {
                if ((this.qitaField.Equals(value) != true)) {
                    this.qitaField = value;
                    this.RaisePropertyChanged("qita");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> qita_chuzhi {
            get {
                return this.qita_chuzhiField;
            }
            set {
                if ((this.qita_chuzhiField.Equals(value) != true)) {
                    this.qita_chuzhiField = value;
                    this.RaisePropertyChanged("qita_chuzhi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> qita_xianjin {
            get {
                return this.qita_xianjinField;
            }
            set {
                if ((this.qita_xianjinField.Equals(value) != true)) {
                    this.qita_xianjinField = value;
                    this.RaisePropertyChanged("qita_xianjin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> quyi {
            get {
                return this.quyiField;
            }
            set {
                if ((this.quyiField.Equals(value) != true)) {
                    this.quyiField = value;
                    this.RaisePropertyChanged("quyi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> quyi_chuzhika {
            get {
                return this.quyi_chuzhikaField;
            }
            set {
                if ((this.quyi_chuzhikaField.Equals(value) != true)) {
                    this.quyi_chuzhikaField = value;
                    this.RaisePropertyChanged("quyi_chuzhika");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> quyi_xianjin {
            get {
                return this.quyi_xianjinField;
            }
            set {
                if ((this.quyi_xianjinField.Equals(value) != true)) {
                    this.quyi_xianjinField = value;
                    this.RaisePropertyChanged("quyi_xianjin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> shouyi {
            get {
                return this.shouyiField;
            }
            set {
                if ((this.shouyiField.Equals(value) != true)) {
                    this.shouyiField = value;
                    this.RaisePropertyChanged("shouyi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> shouyi_chuzhika {
            get {
                return this.shouyi_chuzhikaField;
            }
            set {
                if ((this.shouyi_chuzhikaField.Equals(value) != true)) {
                    this.shouyi_chuzhikaField = value;
                    this.RaisePropertyChanged("shouyi_chuzhika");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> shouyi_xianjin {
            get {
                return this.shouyi_xianjinField;
            }
            set {
                if ((this.shouyi_xianjinField.Equals(value) != true)) {
                    this.shouyi_xianjinField = value;
                    this.RaisePropertyChanged("shouyi_xianjin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> tuikajine {
            get {
                return this.tuikajineField;
            }
            set {
                if ((this.tuikajineField.Equals(value) != true)) {
                    this.tuikajineField = value;
                    this.RaisePropertyChanged("tuikajine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> tuikuan_chuzhi {
            get {
                return this.tuikuan_chuzhiField;
            }
            set {
                if ((this.tuikuan_chuzhiField.Equals(value) != true)) {
                    this.tuikuan_chuzhiField = value;
                    this.RaisePropertyChanged("tuikuan_chuzhi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> tuikuan_xianjin {
            get {
                return this.tuikuan_xianjinField;
            }
            set {
                if ((this.tuikuan_xianjinField.Equals(value) != true)) {
                    this.tuikuan_xianjinField = value;
                    this.RaisePropertyChanged("tuikuan_xianjin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> tuikuanjine {
            get {
                return this.tuikuanjineField;
            }
            set {
                if ((this.tuikuanjineField.Equals(value) != true)) {
                    this.tuikuanjineField = value;
                    this.RaisePropertyChanged("tuikuanjine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> weifukuan {
            get {
                return this.weifukuanField;
            }
            set {
                if ((this.weifukuanField.Equals(value) != true)) {
                    this.weifukuanField = value;
                    this.RaisePropertyChanged("weifukuan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> xianjin_zonge {
            get {
                return this.xianjin_zongeField;
            }
            set {
                if ((this.xianjin_zongeField.Equals(value) != true)) {
                    this.xianjin_zongeField = value;
                    this.RaisePropertyChanged("xianjin_zonge");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> yingyee {
            get {
                return this.yingyeeField;
            }
            set {
                if ((this.yingyeeField.Equals(value) != true)) {
                    this.yingyeeField = value;
                    this.RaisePropertyChanged("yingyee");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler prevPropertyChangedHandler;
                do  {
                    prevPropertyChangedHandler = PropertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(prevPropertyChangedHandler, value)));
                    PropertyChangedHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, newPropertyChangedHandler, prevPropertyChangedHandler);
                }
                    while ((object.ReferenceEquals(PropertyChangedHandler, prevPropertyChangedHandler) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler prevPropertyChangedHandler;
                do  {
                    prevPropertyChangedHandler = PropertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(prevPropertyChangedHandler, value)));
                    PropertyChangedHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, newPropertyChangedHandler, prevPropertyChangedHandler);
                }
                    while ((object.ReferenceEquals(PropertyChangedHandler, prevPropertyChangedHandler) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
