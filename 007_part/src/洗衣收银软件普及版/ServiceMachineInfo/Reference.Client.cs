namespace 洗衣收银软件普及版.ServiceMachineInfo {


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MachineLiushui", Namespace="http://schemas.datacontract.org/2004/07/Belvolor.Model")]
    [System.SerializableAttribute()]
    public partial class MachineLiushui : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BendiancityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BendianshengField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CaozuoRemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreateTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CustoIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustoNameField;
        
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
        private string HangyeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HuifangJieguoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> HuifangTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsabliveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JiqiInfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MachIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QiyeDaimaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QiyeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShengfenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShifoufukuaiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypeInfoField;
        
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
        private string ZuofeiygField;
        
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
        public string CustoName {
            get {
                return this.CustoNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CustoNameField, value) != true)) {
                    this.CustoNameField = value;
                    this.RaisePropertyChanged("CustoName");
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
        public string Hangye {
            get {
                return this.HangyeField;
            }
            set {
                if ((object.ReferenceEquals(this.HangyeField, value) != true)) {
                    this.HangyeField = value;
                    this.RaisePropertyChanged("Hangye");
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
        public System.Nullable<int> MachId {
            get {
                return this.MachIdField;
            }
            set {
                if ((this.MachIdField.Equals(value) != true)) {
                    this.MachIdField = value;
                    this.RaisePropertyChanged("MachId");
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
        public string Shengfen {
            get {
                return this.ShengfenField;
            }
            set {
                if ((object.ReferenceEquals(this.ShengfenField, value) != true)) {
                    this.ShengfenField = value;
                    this.RaisePropertyChanged("Shengfen");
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
        public string Zuofeiyg {
            get {
                return this.ZuofeiygField;
            }
            set {
                if ((object.ReferenceEquals(this.ZuofeiygField, value) != true)) {
                    this.ZuofeiygField = value;
                    this.RaisePropertyChanged("Zuofeiyg");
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
namespace 洗衣收银软件普及版.ServiceMachineInfo {


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Daorumodel", Namespace="http://schemas.datacontract.org/2004/07/Belvolor.Model")]
    [System.SerializableAttribute()]
    public partial class Daorumodel : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BanbenhaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DaoqitimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JiqiinfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KehunameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QiyedaimaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QiyenameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZhucemaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ZhucetimeField;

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
        public System.Nullable<System.DateTime> Daoqitime {
            get {
                return this.DaoqitimeField;
            }
            set {
                if ((this.DaoqitimeField.Equals(value) != true)) {
                    this.DaoqitimeField = value;
                    this.RaisePropertyChanged("Daoqitime");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Jiqiinfo {
            get {
                return this.JiqiinfoField;
            }
            set {
                if ((object.ReferenceEquals(this.JiqiinfoField, value) != true)) {
                    this.JiqiinfoField = value;
                    this.RaisePropertyChanged("Jiqiinfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Kehuname {
            get {
                return this.KehunameField;
            }
            set {
                if ((object.ReferenceEquals(this.KehunameField, value) != true)) {
                    this.KehunameField = value;
                    this.RaisePropertyChanged("Kehuname");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Qiyedaima {
            get {
                return this.QiyedaimaField;
            }
            set {
                if ((object.ReferenceEquals(this.QiyedaimaField, value) != true)) {
                    this.QiyedaimaField = value;
                    this.RaisePropertyChanged("Qiyedaima");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Qiyename {
            get {
                return this.QiyenameField;
            }
            set {
                if ((object.ReferenceEquals(this.QiyenameField, value) != true)) {
                    this.QiyenameField = value;
                    this.RaisePropertyChanged("Qiyename");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Zhucema {
            get {
                return this.ZhucemaField;
            }
            set {
                if ((object.ReferenceEquals(this.ZhucemaField, value) != true)) {
                    this.ZhucemaField = value;
                    this.RaisePropertyChanged("Zhucema");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Zhucetime {
            get {
                return this.ZhucetimeField;
            }
            set {
                if ((this.ZhucetimeField.Equals(value) != true)) {
                    this.ZhucetimeField = value;
                    this.RaisePropertyChanged("Zhucetime");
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
namespace 洗衣收银软件普及版.ServiceMachineInfo {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ServiceMachineInfoClient : System.ServiceModel.ClientBase<IServiceMachineInfo>, IServiceMachineInfo {
        
        public ServiceMachineInfoClient() {
        }
        
        public ServiceMachineInfoClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServiceMachineInfoClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceMachineInfoClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceMachineInfoClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void DoWork() {
            base.Channel.DoWork();
        }
        
        public bool AddMachineInfo([System.Runtime.InteropServices.OutAttribute()] out string message, MachineInfo info) {
            return base.Channel.AddMachineInfo(out message, info);
        }
        
        public bool UpdateMachineInfo([System.Runtime.InteropServices.OutAttribute()] out string message, MachineInfo info, bool IsAddRecord) {
            return base.Channel.UpdateMachineInfo(out message, info, IsAddRecord);
        }
        
        public bool DelMachineInfo(int Id) {
            return base.Channel.DelMachineInfo(Id);
        }
        
        public MyMachineInfo[] GetAllMachineInfo() {
            return base.Channel.GetAllMachineInfo();
        }
        
        public MyMachineInfo[] GetAllMachIneInfo4tiaojian(SelTiaoJian tiaojian) {
            return base.Channel.GetAllMachIneInfo4tiaojian(tiaojian);
        }
        
        public MachineInfo GetInfo(int Id) {
            return base.Channel.GetInfo(Id);
        }
        
        public MachineLiushui[] GetlistInfos(System.DateTime start, System.DateTime end, string tiaojian) {
            return base.Channel.GetlistInfos(start, end, tiaojian);
        }
        
        public MyMachineInfo[] GetAllfangwenMach(System.DateTime start, System.DateTime end) {
            return base.Channel.GetAllfangwenMach(start, end);
        }
        
        public bool UpHuifangInfo(int Id, System.DateTime time, string neirong, string ygname) {
            return base.Channel.UpHuifangInfo(Id, time, neirong, ygname);
        }
        
        public MyMachineInfo GetMaxXinMach() {
            return base.Channel.GetMaxXinMach();
        }
        
        public MyMachineInfo[] Gethuifanglishi(System.DateTime st, System.DateTime en) {
            return base.Channel.Gethuifanglishi(st, en);
        }
        
        public bool Kehuzhuanyi(int[] machIds, int Id) {
            return base.Channel.Kehuzhuanyi(machIds, Id);
        }
        
        public bool PiliangAddMachine(out string message, Daorumodel[] infos) {
            return base.Channel.PiliangAddMachine(out message, infos);
        }
        
        public bool Tuiguang(int Id, string tuiguangmudi, string tuiguangjieguo, string caozuoman) {
            return base.Channel.Tuiguang(Id, tuiguangmudi, tuiguangjieguo, caozuoman);
        }
        
        public MyMachineInfo[] GetTuiguang(string state, System.DateTime st, System.DateTime end) {
            return base.Channel.GetTuiguang(state, st, end);
        }
    }
}
