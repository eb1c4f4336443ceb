namespace 洗衣收银软件普及版.ServiceMachineInfo {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MachineInfo", Namespace="http://schemas.datacontract.org/2004/07/Belvolor.Model")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MyMachineInfo))]
    public partial class MachineInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BanbenhaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> BencihuifangtimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BendiancityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BendianshengField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CaozuoRemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreateTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CustoIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DaoqiTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DianmianRemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> FukuaiMoneyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FukuaiRemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GuidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> HAnzhuangtimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HFangmanyiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HJingxiaomanyiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> HXufeiTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HkehuinfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HlaobanchengweiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HmendianphoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HuifangJieguoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> HuifangTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HuifangcontentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> HuifangcreatetimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HuifangmanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HuifangmudiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> HuifangnumsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HuifangshenfenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HuifangyuanyouField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsRenewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsTuiguangField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsabliveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JiqiInfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QiyeDaimaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QiyeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShifoufukuaiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShouJiHaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TuiguagmudiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TuiguangjieguoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TuiguangmanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> TuiguangtimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypeInfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdateTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> XiaoshoushangIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XiaoshoushangNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> YgIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YgNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ZhuceDaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZhucePreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZhuceXinxiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZhucegongjuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ZuofeiTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZuofeiYgField;
        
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
        public string Banbenhao {
            get {
                return this.BanbenhaoField;
            }
            set {
                if ((object.ReferenceEquals(this.BanbenhaoField, value) != true)) {
                    this.BanbenhaoField = value;
                    this.RaisePropertyChanged("Banbenhao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Bencihuifangtime {
            get {
                return this.BencihuifangtimeField;
            }
            set {
                if ((this.BencihuifangtimeField.Equals(value) != true)) {
                    this.BencihuifangtimeField = value;
                    this.RaisePropertyChanged("Bencihuifangtime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bendiancity {
            get {
                return this.BendiancityField;
            }
            set {
                if ((object.ReferenceEquals(this.BendiancityField, value) != true)) {
                    this.BendiancityField = value;
                    this.RaisePropertyChanged("Bendiancity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bendiansheng {
            get {
                return this.BendianshengField;
            }
            set {
                if ((object.ReferenceEquals(this.BendianshengField, value) != true)) {
                    this.BendianshengField = value;
                    this.RaisePropertyChanged("Bendiansheng");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CaozuoRemark {
            get {
                return this.CaozuoRemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.CaozuoRemarkField, value) != true)) {
                    this.CaozuoRemarkField = value;
                    this.RaisePropertyChanged("CaozuoRemark");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CreateTime {
            get {
                return this.CreateTimeField;
            }
            set {
                if ((this.CreateTimeField.Equals(value) != true)) {
                    this.CreateTimeField = value;
                    this.RaisePropertyChanged("CreateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CustoId {
            get {
                return this.CustoIdField;
            }
            set {
                if ((this.CustoIdField.Equals(value) != true)) {
                    this.CustoIdField = value;
                    this.RaisePropertyChanged("CustoId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DaoqiTime {
            get {
                return this.DaoqiTimeField;
            }
            set {
                if ((this.DaoqiTimeField.Equals(value) != true)) {
                    this.DaoqiTimeField = value;
                    this.RaisePropertyChanged("DaoqiTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DianmianRemark {
            get {
                return this.DianmianRemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.DianmianRemarkField, value) != true)) {
                    this.DianmianRemarkField = value;
                    this.RaisePropertyChanged("DianmianRemark");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> FukuaiMoney {
            get {
                return this.FukuaiMoneyField;
            }
            set {
                if ((this.FukuaiMoneyField.Equals(value) != true)) {
                    this.FukuaiMoneyField = value;
                    this.RaisePropertyChanged("FukuaiMoney");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FukuaiRemark {
            get {
                return this.FukuaiRemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.FukuaiRemarkField, value) != true)) {
                    this.FukuaiRemarkField = value;
                    this.RaisePropertyChanged("FukuaiRemark");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Guid {
            get {
                return this.GuidField;
            }
            set {
                if ((object.ReferenceEquals(this.GuidField, value) != true)) {
                    this.GuidField = value;
                    this.RaisePropertyChanged("Guid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> HAnzhuangtime {
            get {
                return this.HAnzhuangtimeField;
            }
            set {
                if ((this.HAnzhuangtimeField.Equals(value) != true)) {
                    this.HAnzhuangtimeField = value;
                    this.RaisePropertyChanged("HAnzhuangtime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HFangmanyi {
            get {
                return this.HFangmanyiField;
            }
            set {
                if ((object.ReferenceEquals(this.HFangmanyiField, value) != true)) {
                    this.HFangmanyiField = value;
                    this.RaisePropertyChanged("HFangmanyi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HJingxiaomanyi {
            get {
                return this.HJingxiaomanyiField;
            }
            set {
                if ((object.ReferenceEquals(this.HJingxiaomanyiField, value) != true)) {
                    this.HJingxiaomanyiField = value;
                    this.RaisePropertyChanged("HJingxiaomanyi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRemark {
            get {
                return this.HRemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.HRemarkField, value) != true)) {
                    this.HRemarkField = value;
                    this.RaisePropertyChanged("HRemark");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> HXufeiTime {
            get {
                return this.HXufeiTimeField;
            }
            set {
                if ((this.HXufeiTimeField.Equals(value) != true)) {
                    this.HXufeiTimeField = value;
                    this.RaisePropertyChanged("HXufeiTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hkehuinfo {
            get {
                return this.HkehuinfoField;
            }
            set {
                if ((object.ReferenceEquals(this.HkehuinfoField, value) != true)) {
                    this.HkehuinfoField = value;
                    this.RaisePropertyChanged("Hkehuinfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hlaobanchengwei {
            get {
                return this.HlaobanchengweiField;
            }
            set {
                if ((object.ReferenceEquals(this.HlaobanchengweiField, value) != true)) {
                    this.HlaobanchengweiField = value;
                    this.RaisePropertyChanged("Hlaobanchengwei");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hmendianphone {
            get {
                return this.HmendianphoneField;
            }
            set {
                if ((object.ReferenceEquals(this.HmendianphoneField, value) != true)) {
                    this.HmendianphoneField = value;
                    this.RaisePropertyChanged("Hmendianphone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HuifangJieguo {
            get {
                return this.HuifangJieguoField;
            }
            set {
                if ((object.ReferenceEquals(this.HuifangJieguoField, value) != true)) {
                    this.HuifangJieguoField = value;
                    this.RaisePropertyChanged("HuifangJieguo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> HuifangTime {
            get {
                return this.HuifangTimeField;
            }
            set {
                if ((this.HuifangTimeField.Equals(value) != true)) {
                    this.HuifangTimeField = value;
                    this.RaisePropertyChanged("HuifangTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Huifangcontent {
            get {
                return this.HuifangcontentField;
            }
            set {
                if ((object.ReferenceEquals(this.HuifangcontentField, value) != true)) {
                    this.HuifangcontentField = value;
                    this.RaisePropertyChanged("Huifangcontent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Huifangcreatetime {
            get {
                return this.HuifangcreatetimeField;
            }
            set {
                if ((this.HuifangcreatetimeField.Equals(value) != true)) {
                    this.HuifangcreatetimeField = value;
                    this.RaisePropertyChanged("Huifangcreatetime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Huifangman {
            get {
                return this.HuifangmanField;
            }
            set {
                if ((object.ReferenceEquals(this.HuifangmanField, value) != true)) {
                    this.HuifangmanField = value;
                    this.RaisePropertyChanged("Huifangman");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Huifangmudi {
            get {
                return this.HuifangmudiField;
            }
            set {
                if ((object.ReferenceEquals(this.HuifangmudiField, value) != true)) {
                    this.HuifangmudiField = value;
                    this.RaisePropertyChanged("Huifangmudi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Huifangnums {
            get {
                return this.HuifangnumsField;
            }
            set {
                if ((this.HuifangnumsField.Equals(value) != true)) {
                    this.HuifangnumsField = value;
                    this.RaisePropertyChanged("Huifangnums");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Huifangshenfen {
            get {
                return this.HuifangshenfenField;
            }
            set {
                if ((object.ReferenceEquals(this.HuifangshenfenField, value) != true)) {
                    this.HuifangshenfenField = value;
                    this.RaisePropertyChanged("Huifangshenfen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Huifangyuanyou {
            get {
                return this.HuifangyuanyouField;
            }
            set {
                if ((object.ReferenceEquals(this.HuifangyuanyouField, value) != true)) {
                    this.HuifangyuanyouField = value;
                    this.RaisePropertyChanged("Huifangyuanyou");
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
        public System.Nullable<bool> IsRenew {
            get {
                return this.IsRenewField;
            }
            set {
                if ((this.IsRenewField.Equals(value) != true)) {
                    this.IsRenewField = value;
                    this.RaisePropertyChanged("IsRenew");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsTuiguang {
            get {
                return this.IsTuiguangField;
            }
            set {
                if ((this.IsTuiguangField.Equals(value) != true)) {
                    this.IsTuiguangField = value;
                    this.RaisePropertyChanged("IsTuiguang");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Isablive {
            get {
                return this.IsabliveField;
            }
            set {
                if ((this.IsabliveField.Equals(value) != true)) {
                    this.IsabliveField = value;
                    this.RaisePropertyChanged("Isablive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JiqiInfo {
            get {
                return this.JiqiInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.JiqiInfoField, value) != true)) {
                    this.JiqiInfoField = value;
                    this.RaisePropertyChanged("JiqiInfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QiyeDaima {
            get {
                return this.QiyeDaimaField;
            }
            set {
                if ((object.ReferenceEquals(this.QiyeDaimaField, value) != true)) {
                    this.QiyeDaimaField = value;
                    this.RaisePropertyChanged("QiyeDaima");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QiyeName {
            get {
                return this.QiyeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.QiyeNameField, value) != true)) {
                    this.QiyeNameField = value;
                    this.RaisePropertyChanged("QiyeName");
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
        public string Shifoufukuai {
            get {
                return this.ShifoufukuaiField;
            }
            set {
                if ((object.ReferenceEquals(this.ShifoufukuaiField, value) != true)) {
                    this.ShifoufukuaiField = value;
                    this.RaisePropertyChanged("Shifoufukuai");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShouJiHao {
            get {
                return this.ShouJiHaoField;
            }
            set {
                if ((object.ReferenceEquals(this.ShouJiHaoField, value) != true)) {
                    this.ShouJiHaoField = value;
                    this.RaisePropertyChanged("ShouJiHao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tuiguagmudi {
            get {
                return this.TuiguagmudiField;
            }
            set {
                if ((object.ReferenceEquals(this.TuiguagmudiField, value) != true)) {
                    this.TuiguagmudiField = value;
                    this.RaisePropertyChanged("Tuiguagmudi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tuiguangjieguo {
            get {
                return this.TuiguangjieguoField;
            }
            set {
                if ((object.ReferenceEquals(this.TuiguangjieguoField, value) != true)) {
                    this.TuiguangjieguoField = value;
                    this.RaisePropertyChanged("Tuiguangjieguo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tuiguangman {
            get {
                return this.TuiguangmanField;
            }
            set {
                if ((object.ReferenceEquals(this.TuiguangmanField, value) != true)) {
                    this.TuiguangmanField = value;
                    this.RaisePropertyChanged("Tuiguangman");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Tuiguangtime {
            get {
                return this.TuiguangtimeField;
            }
            set {
                if ((this.TuiguangtimeField.Equals(value) != true)) {
                    this.TuiguangtimeField = value;
                    this.RaisePropertyChanged("Tuiguangtime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TypeInfo {
            get {
                return this.TypeInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.TypeInfoField, value) != true)) {
                    this.TypeInfoField = value;
                    this.RaisePropertyChanged("TypeInfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UpdateTime {
            get {
                return this.UpdateTimeField;
            }
            set {
                if ((this.UpdateTimeField.Equals(value) != true)) {
                    this.UpdateTimeField = value;
                    this.RaisePropertyChanged("UpdateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> XiaoshoushangId {
            get {
                return this.XiaoshoushangIdField;
            }
            set {
                if ((this.XiaoshoushangIdField.Equals(value) != true)) {
                    this.XiaoshoushangIdField = value;
                    this.RaisePropertyChanged("XiaoshoushangId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XiaoshoushangName {
            get {
                return this.XiaoshoushangNameField;
            }
            set {
                if ((object.ReferenceEquals(this.XiaoshoushangNameField, value) != true)) {
                    this.XiaoshoushangNameField = value;
                    this.RaisePropertyChanged("XiaoshoushangName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> YgId {
            get {
                return this.YgIdField;
            }
            set {
                if ((this.YgIdField.Equals(value) != true)) {
                    this.YgIdField = value;
                    this.RaisePropertyChanged("YgId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YgName {
            get {
                return this.YgNameField;
            }
            set {
                if ((object.ReferenceEquals(this.YgNameField, value) != true)) {
                    this.YgNameField = value;
                    this.RaisePropertyChanged("YgName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ZhuceDays {
            get {
                return this.ZhuceDaysField;
            }
            set {
                if ((this.ZhuceDaysField.Equals(value) != true)) {
                    this.ZhuceDaysField = value;
                    this.RaisePropertyChanged("ZhuceDays");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZhucePre {
            get {
                return this.ZhucePreField;
            }
            set {
                if ((object.ReferenceEquals(this.ZhucePreField, value) != true)) {
                    this.ZhucePreField = value;
                    this.RaisePropertyChanged("ZhucePre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZhuceXinxi {
            get {
                return this.ZhuceXinxiField;
            }
            set {
                if ((object.ReferenceEquals(this.ZhuceXinxiField, value) != true)) {
                    this.ZhuceXinxiField = value;
                    this.RaisePropertyChanged("ZhuceXinxi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Zhucegongju {
            get {
                return this.ZhucegongjuField;
            }
            set {
                if ((object.ReferenceEquals(this.ZhucegongjuField, value) != true)) {
                    this.ZhucegongjuField = value;
                    this.RaisePropertyChanged("Zhucegongju");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ZuofeiTime {
            get {
                return this.ZuofeiTimeField;
            }
            set {
                if ((this.ZuofeiTimeField.Equals(value) != true)) {
                    this.ZuofeiTimeField = value;
                    this.RaisePropertyChanged("ZuofeiTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZuofeiYg {
            get {
                return this.ZuofeiYgField;
            }
            set {
                if ((object.ReferenceEquals(this.ZuofeiYgField, value) != true)) {
                    this.ZuofeiYgField = value;
                    this.RaisePropertyChanged("ZuofeiYg");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="MyMachineInfo", Namespace="http://schemas.datacontract.org/2004/07/Belvolor.Model")]
    [System.SerializableAttribute()]
    public partial class MyMachineInfo : 洗衣收银软件普及版.ServiceMachineInfo.MachineInfo {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CusNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HangyeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShengField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address {
            get {
                return this.AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.AddressField, value) != true)) {
                    this.AddressField = value;
                    this.RaisePropertyChanged("Address");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City {
            get {
                return this.CityField;
            }
            set {
                if ((object.ReferenceEquals(this.CityField, value) != true)) {
                    this.CityField = value;
                    this.RaisePropertyChanged("City");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CusName {
            get {
                return this.CusNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CusNameField, value) != true)) {
                    this.CusNameField = value;
                    this.RaisePropertyChanged("CusName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HangyeName {
            get {
                return this.HangyeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.HangyeNameField, value) != true)) {
                    this.HangyeNameField = value;
                    this.RaisePropertyChanged("HangyeName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sheng {
            get {
                return this.ShengField;
            }
            set {
                if ((object.ReferenceEquals(this.ShengField, value) != true)) {
                    this.ShengField = value;
                    this.RaisePropertyChanged("Sheng");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SelTiaoJian", Namespace="http://schemas.datacontract.org/2004/07/Belvolor.Model")]
    [System.SerializableAttribute()]
    public partial class SelTiaoJian : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GuhuIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GuoqidaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int HuifangDaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsNoGuoQiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShuruinfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ZuiJinMuchdayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ZuiJinMuchdayqiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ZuiJinNewZhuangField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ZuiJinXinZhuangdayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool isHuifangField;
        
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
        public int GuhuId {
            get {
                return this.GuhuIdField;
            }
            set {
                if ((this.GuhuIdField.Equals(value) != true)) {
                    this.GuhuIdField = value;
                    this.RaisePropertyChanged("GuhuId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Guoqidays {
            get {
                return this.GuoqidaysField;
            }
            set {
                if ((this.GuoqidaysField.Equals(value) != true)) {
                    this.GuoqidaysField = value;
                    this.RaisePropertyChanged("Guoqidays");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int HuifangDays {
            get {
                return this.HuifangDaysField;
            }
            set {
                if ((this.HuifangDaysField.Equals(value) != true)) {
                    this.HuifangDaysField = value;
                    this.RaisePropertyChanged("HuifangDays");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsNoGuoQi {
            get {
                return this.IsNoGuoQiField;
            }
            set {
                if ((this.IsNoGuoQiField.Equals(value) != true)) {
                    this.IsNoGuoQiField = value;
                    this.RaisePropertyChanged("IsNoGuoQi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Shuruinfo {
            get {
                return this.ShuruinfoField;
            }
            set {
                if ((object.ReferenceEquals(this.ShuruinfoField, value) != true)) {
                    this.ShuruinfoField = value;
                    this.RaisePropertyChanged("Shuruinfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ZuiJinMuchday {
            get {
                return this.ZuiJinMuchdayField;
            }
            set {
                if ((this.ZuiJinMuchdayField.Equals(value) != true)) {
                    this.ZuiJinMuchdayField = value;
                    this.RaisePropertyChanged("ZuiJinMuchday");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ZuiJinMuchdayqi {
            get {
                return this.ZuiJinMuchdayqiField;
            }
            set {
                if ((this.ZuiJinMuchdayqiField.Equals(value) != true)) {
                    this.ZuiJinMuchdayqiField = value;
                    this.RaisePropertyChanged("ZuiJinMuchdayqi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ZuiJinNewZhuang {
            get {
                return this.ZuiJinNewZhuangField;
            }
            set {
                if ((this.ZuiJinNewZhuangField.Equals(value) != true)) {
                    this.ZuiJinNewZhuangField = value;
                    this.RaisePropertyChanged("ZuiJinNewZhuang");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ZuiJinXinZhuangday {
            get {
                return this.ZuiJinXinZhuangdayField;
            }
            set {
                if ((this.ZuiJinXinZhuangdayField.Equals(value) != true)) {
                    this.ZuiJinXinZhuangdayField = value;
                    this.RaisePropertyChanged("ZuiJinXinZhuangday");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool isHuifang {
            get {
                return this.isHuifangField;
            }
            set {
                if ((this.isHuifangField.Equals(value) != true)) {
                    this.isHuifangField = value;
                    this.RaisePropertyChanged("isHuifang");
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
