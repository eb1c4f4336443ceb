namespace WinUI.ServiceZb {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GukeYiwu", Namespace="http://schemas.datacontract.org/2004/07/Dq.Model")]
    [System.SerializableAttribute()]
    public class GukeYiwu : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GukenameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GukephoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MendianIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QiTaMoneyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QuanMoneyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShiFouDianneiDaZheField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShiFouDingJiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WlbdianmaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> XianJinMoneyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YinLianMoneyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dianmingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> fanxi_shijianField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fanxiyuanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fukuan_fangshiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> heji_jineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> huiyuan_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string huiyuan_kahaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string lumingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string piaodanhaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> quyi_shijianField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string quyiyuanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string quyuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> quyu_yijiahaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> quzou_shijianField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> shanggua_shijianField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string shifou_songxiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> shouyi_shijianField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string shouyinyuanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string songxi_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> songxi_shijianField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string songxiyuanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tiaomahaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tuikuan_fangshiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> tuikuan_jineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> tuikuan_shijianField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tuikuanyuanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> xiaofei_jineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> yingshou_jineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> yiwujianshuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string yw_daleiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string yw_fujianField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string yw_fuwuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string yw_jiageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string yw_nameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string yw_pinpaiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string yw_tezhengField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string yw_yanseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string yw_zhuangtaiField;
        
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
        public string Gukename {
            get {
                return this.GukenameField;
            }
            set {
                if ((object.ReferenceEquals(this.GukenameField, value) != true)) {
                    this.GukenameField = value;
                    this.RaisePropertyChanged("Gukename");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Gukephone {
            get {
                return this.GukephoneField;
            }
            set {
                if ((object.ReferenceEquals(this.GukephoneField, value) != true)) {
                    this.GukephoneField = value;
                    this.RaisePropertyChanged("Gukephone");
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
        public string MendianId {
            get {
                return this.MendianIdField;
            }
            set {
                if ((object.ReferenceEquals(this.MendianIdField, value) != true)) {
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
        public System.Nullable<decimal> QuanMoney {
            get {
                return this.QuanMoneyField;
            }
            set {
                if ((this.QuanMoneyField.Equals(value) != true)) {
                    this.QuanMoneyField = value;
                    this.RaisePropertyChanged("QuanMoney");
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
        public string ShiFouDianneiDaZhe {
            get {
                return this.ShiFouDianneiDaZheField;
            }
            set {
                if ((object.ReferenceEquals(this.ShiFouDianneiDaZheField, value) != true)) {
                    this.ShiFouDianneiDaZheField = value;
                    this.RaisePropertyChanged("ShiFouDianneiDaZhe");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShiFouDingJia {
            get {
                return this.ShiFouDingJiaField;
            }
            set {
                if ((object.ReferenceEquals(this.ShiFouDingJiaField, value) != true)) {
                    this.ShiFouDingJiaField = value;
                    this.RaisePropertyChanged("ShiFouDingJia");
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
        public System.Nullable<System.DateTime> fanxi_shijian {
            get {
                return this.fanxi_shijianField;
            }
            set {
                if ((this.fanxi_shijianField.Equals(value) != true)) {
                    this.fanxi_shijianField = value;
                    this.RaisePropertyChanged("fanxi_shijian");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string fanxiyuan {
            get {
                return this.fanxiyuanField;
            }
            set {
                if ((object.ReferenceEquals(this.fanxiyuanField, value) != true)) {
                    this.fanxiyuanField = value;
                    this.RaisePropertyChanged("fanxiyuan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string fukuan_fangshi {
            get {
                return this.fukuan_fangshiField;
            }
            set {
                if ((object.ReferenceEquals(this.fukuan_fangshiField, value) != true)) {
                    this.fukuan_fangshiField = value;
                    this.RaisePropertyChanged("fukuan_fangshi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> heji_jine {
            get {
                return this.heji_jineField;
            }
            set {
                if ((this.heji_jineField.Equals(value) != true)) {
                    this.heji_jineField = value;
                    this.RaisePropertyChanged("heji_jine");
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
        public string piaodanhao {
            get {
                return this.piaodanhaoField;
            }
            set {
                if ((object.ReferenceEquals(this.piaodanhaoField, value) != true)) {
                    this.piaodanhaoField = value;
                    this.RaisePropertyChanged("piaodanhao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> quyi_shijian {
            get {
                return this.quyi_shijianField;
            }
            set {
                if ((this.quyi_shijianField.Equals(value) != true)) {
                    this.quyi_shijianField = value;
                    this.RaisePropertyChanged("quyi_shijian");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string quyiyuan {
            get {
                return this.quyiyuanField;
            }
            set {
                if ((object.ReferenceEquals(this.quyiyuanField, value) != true)) {
                    this.quyiyuanField = value;
                    this.RaisePropertyChanged("quyiyuan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string quyu {
            get {
                return this.quyuField;
            }
            set {
                if ((object.ReferenceEquals(this.quyuField, value) != true)) {
                    this.quyuField = value;
                    this.RaisePropertyChanged("quyu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> quyu_yijiahao {
            get {
                return this.quyu_yijiahaoField;
            }
            set {
                if ((this.quyu_yijiahaoField.Equals(value) != true)) {
                    this.quyu_yijiahaoField = value;
                    this.RaisePropertyChanged("quyu_yijiahao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> quzou_shijian {
            get {
                return this.quzou_shijianField;
            }
            set {
                if ((this.quzou_shijianField.Equals(value) != true)) {
                    this.quzou_shijianField = value;
                    this.RaisePropertyChanged("quzou_shijian");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> shanggua_shijian {
            get {
                return this.shanggua_shijianField;
            }
            set {
                if ((this.shanggua_shijianField.Equals(value) != true)) {
                    this.shanggua_shijianField = value;
                    this.RaisePropertyChanged("shanggua_shijian");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string shifou_songxi {
            get {
                return this.shifou_songxiField;
            }
            set {
                if ((object.ReferenceEquals(this.shifou_songxiField, value) != true)) {
                    this.shifou_songxiField = value;
                    this.RaisePropertyChanged("shifou_songxi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> shouyi_shijian {
            get {
                return this.shouyi_shijianField;
            }
            set {
                if ((this.shouyi_shijianField.Equals(value) != true)) {
                    this.shouyi_shijianField = value;
                    this.RaisePropertyChanged("shouyi_shijian");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string shouyinyuan {
            get {
                return this.shouyinyuanField;
            }
            set {
                if ((object.ReferenceEquals(this.shouyinyuanField, value) != true)) {
                    this.shouyinyuanField = value;
                    this.RaisePropertyChanged("shouyinyuan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string songxi_id {
            get {
                return this.songxi_idField;
            }
            set {
                if ((object.ReferenceEquals(this.songxi_idField, value) != true)) {
                    this.songxi_idField = value;
                    this.RaisePropertyChanged("songxi_id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> songxi_shijian {
            get {
                return this.songxi_shijianField;
            }
            set {
                if ((this.songxi_shijianField.Equals(value) != true)) {
                    this.songxi_shijianField = value;
                    this.RaisePropertyChanged("songxi_shijian");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string songxiyuan {
            get {
                return this.songxiyuanField;
            }
            set {
                if ((object.ReferenceEquals(this.songxiyuanField, value) != true)) {
                    this.songxiyuanField = value;
                    this.RaisePropertyChanged("songxiyuan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string tiaomahao {
            get {
                return this.tiaomahaoField;
            }
            set {
                if ((object.ReferenceEquals(this.tiaomahaoField, value) != true)) {
                    this.tiaomahaoField = value;
                    this.RaisePropertyChanged("tiaomahao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string tuikuan_fangshi {
            get {
                return this.tuikuan_fangshiField;
            }
            set {
                if ((object.ReferenceEquals(this.tuikuan_fangshiField, value) != true)) {
                    this.tuikuan_fangshiField = value;
                    this.RaisePropertyChanged("tuikuan_fangshi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> tuikuan_jine {
            get {
                return this.tuikuan_jineField;
            }
            set {
                if ((this.tuikuan_jineField.Equals(value) != true)) {
                    this.tuikuan_jineField = value;
                    this.RaisePropertyChanged("tuikuan_jine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> tuikuan_shijian {
            get {
                return this.tuikuan_shijianField;
            }
            set {
                if ((this.tuikuan_shijianField.Equals(value) != true)) {
                    this.tuikuan_shijianField = value;
                    this.RaisePropertyChanged("tuikuan_shijian");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string tuikuanyuan {
            get {
                return this.tuikuanyuanField;
            }
            set {
                if ((object.ReferenceEquals(this.tuikuanyuanField, value) != true)) {
                    this.tuikuanyuanField = value;
                    this.RaisePropertyChanged("tuikuanyuan");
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
        public System.Nullable<decimal> yingshou_jine {
            get {
                return this.yingshou_jineField;
            }
            set {
                if ((this.yingshou_jineField.Equals(value) != true)) {
                    this.yingshou_jineField = value;
                    this.RaisePropertyChanged("yingshou_jine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> yiwujianshu {
            get {
                return this.yiwujianshuField;
            }
            set {
                if ((this.yiwujianshuField.Equals(value) != true)) {
                    this.yiwujianshuField = value;
                    this.RaisePropertyChanged("yiwujianshu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string yw_dalei {
            get {
                return this.yw_daleiField;
            }
            set {
                if ((object.ReferenceEquals(this.yw_daleiField, value) != true)) {
                    this.yw_daleiField = value;
                    this.RaisePropertyChanged("yw_dalei");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string yw_fujian {
            get {
                return this.yw_fujianField;
            }
            set {
                if ((object.ReferenceEquals(this.yw_fujianField, value) != true)) {
                    this.yw_fujianField = value;
                    this.RaisePropertyChanged("yw_fujian");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string yw_fuwu {
            get {
                return this.yw_fuwuField;
            }
            set {
                if ((object.ReferenceEquals(this.yw_fuwuField, value) != true)) {
                    this.yw_fuwuField = value;
                    this.RaisePropertyChanged("yw_fuwu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string yw_jiage {
            get {
                return this.yw_jiageField;
            }
            set {
                if ((object.ReferenceEquals(this.yw_jiageField, value) != true)) {
                    this.yw_jiageField = value;
                    this.RaisePropertyChanged("yw_jiage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string yw_name {
            get {
                return this.yw_nameField;
            }
            set {
                if ((object.ReferenceEquals(this.yw_nameField, value) != true)) {
                    this.yw_nameField = value;
                    this.RaisePropertyChanged("yw_name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string yw_pinpai {
            get {
                return this.yw_pinpaiField;
            }
            set {
                if ((object.ReferenceEquals(this.yw_pinpaiField, value) != true)) {
                    this.yw_pinpaiField = value;
                    this.RaisePropertyChanged("yw_pinpai");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string yw_tezheng {
            get {
                return this.yw_tezhengField;
            }
            set {
                if ((object.ReferenceEquals(this.yw_tezhengField, value) != true)) {
                    this.yw_tezhengField = value;
                    this.RaisePropertyChanged("yw_tezheng");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string yw_yanse {
            get {
                return this.yw_yanseField;
            }
            set {
                if ((object.ReferenceEquals(this.yw_yanseField, value) != true)) {
                    this.yw_yanseField = value;
                    this.RaisePropertyChanged("yw_yanse");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string yw_zhuangtai {
            get {
                return this.yw_zhuangtaiField;
            }
            set {
                if ((object.ReferenceEquals(this.yw_zhuangtaiField, value) != true)) {
                    this.yw_zhuangtaiField = value;
                    this.RaisePropertyChanged("yw_zhuangtai");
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
