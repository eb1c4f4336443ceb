namespace 洗衣收银软件普及版.velritix {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class t_banka {
        
        private int idField;
        
        private System.Nullable<int> bankaidField;
        
        private System.Nullable<int> huiyuan_idField;
        
        private string huiyuan_xingmingField;
        
        private string huiyuan_shoujiField;
        
        private System.Nullable<decimal> xiaofei_jineField;
        
        private System.Nullable<int> xiaofei_cishuField;
        
        private System.Nullable<System.DateTime> zuihou_xiaofeishijianField;
        
        private string huiyuan_kahaoField;
        
        private string ka_nameField;
        
        private System.Nullable<decimal> ka_yueField;
        
        private System.Nullable<System.DateTime> faka_shijianField;
        
        private string xingbieField;
        
        private System.Nullable<decimal> kadazhelvField;
        
        private System.Nullable<decimal> faka_shoufeiField;
        
        private System.Nullable<decimal> chongzhi_jineField;
        
        private System.Nullable<decimal> zengkuan_jineField;
        
        private string faka_leixingField;
        
        private System.Nullable<decimal> ka_keyongfeiField;
        
        private System.Nullable<System.DateTime> chongzhi_shijianField;
        
        private System.Nullable<int> guashiField;
        
        private System.Nullable<System.DateTime> guashi_shijianField;
        
        private string shenfenzhengField;
        
        private string dizhiField;
        
        private System.Nullable<System.DateTime> shengriField;
        
        private string huiyuan_mimaField;
        
        private string fakayuanField;
        
        private string dianmingField;
        
        private string lumingField;
        
        private string chongzhiyuanField;
        
        private string bukayuanField;
        
        private System.Nullable<System.DateTime> buka_shijianField;
        
        private System.Nullable<decimal> banka_jineField;
        
        private System.Nullable<decimal> xianJinMoneyField;
        
        private System.Nullable<decimal> yinLianMoneyField;
        
        private System.Nullable<decimal> qiTaMoneyField;
        
        private string remarkField;
        
        private string stateField;
        
        private System.Nullable<int> mendianIdField;
        
        /// <remarks/>
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> bankaid {
            get {
                return this.bankaidField;
            }
            set {
                this.bankaidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> huiyuan_id {
            get {
                return this.huiyuan_idField;
            }
            set {
                this.huiyuan_idField = value;
            }
        }
        
        /// <remarks/>
        public string huiyuan_xingming {
            get {
                return this.huiyuan_xingmingField;
            }
            set {
                this.huiyuan_xingmingField = value;
            }
        }
        
        /// <remarks/>
        public string huiyuan_shouji {
            get {
                return this.huiyuan_shoujiField;
            }
            set {
                this.huiyuan_shoujiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> xiaofei_jine {
            get {
                return this.xiaofei_jineField;
            }
            set {
                this.xiaofei_jineField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> xiaofei_cishu {
            get {
                return this.xiaofei_cishuField;
            }
            set {
                this.xiaofei_cishuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> zuihou_xiaofeishijian {
            get {
                return this.zuihou_xiaofeishijianField;
            }
            set {
                this.zuihou_xiaofeishijianField = value;
            }
        }
        
        /// <remarks/>
        public string huiyuan_kahao {
            get {
                return this.huiyuan_kahaoField;
            }
            set {
                this.huiyuan_kahaoField = value;
            }
        }
        
        /// <remarks/>
        public string ka_name {
            get {
                return this.ka_nameField;
            }
            set {
                this.ka_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ka_yue {
            get {
                return this.ka_yueField;
            }
            set {
                this.ka_yueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> faka_shijian {
            get {
                return this.faka_shijianField;
            }
            set {
                this.faka_shijianField = value;
            }
        }
        
        /// <remarks/>
        public string xingbie {
            get {
                return this.xingbieField;
            }
            set {
                this.xingbieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> kadazhelv {
            get {
                return this.kadazhelvField;
            }
            set {
                this.kadazhelvField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> faka_shoufei {
            get {
                return this.faka_shoufeiField;
            }
            set {
                this.faka_shoufeiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> chongzhi_jine {
            get {
                return this.chongzhi_jineField;
            }
            set {
                this.chongzhi_jineField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> zengkuan_jine {
            get {
                return this.zengkuan_jineField;
            }
            set {
                this.zengkuan_jineField = value;
            }
        }
        
        /// <remarks/>
        public string faka_leixing {
            get {
                return this.faka_leixingField;
            }
            set {
                this.faka_leixingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ka_keyongfei {
            get {
                return this.ka_keyongfeiField;
            }
            set {
                this.ka_keyongfeiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> chongzhi_shijian {
            get {
                return this.chongzhi_shijianField;
            }
            set {
                this.chongzhi_shijianField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> guashi {
            get {
                return this.guashiField;
            }
            set {
                this.guashiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> guashi_shijian {
            get {
                return this.guashi_shijianField;
            }
            set {
                this.guashi_shijianField = value;
            }
        }
        
        /// <remarks/>
        public string shenfenzheng {
            get {
                return this.shenfenzhengField;
            }
            set {
                this.shenfenzhengField = value;
            }
        }
        
        /// <remarks/>
        public string dizhi {
            get {
                return this.dizhiField;
            }
            set {
                this.dizhiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> shengri {
            get {
                return this.shengriField;
            }
            set {
                this.shengriField = value;
            }
        }
        
        /// <remarks/>
        public string huiyuan_mima {
            get {
                return this.huiyuan_mimaField;
            }
            set {
                this.huiyuan_mimaField = value;
            }
        }
        
        /// <remarks/>
        public string fakayuan {
            get {
                return this.fakayuanField;
            }
            set {
                this.fakayuanField = value;
            }
        }
        
        /// <remarks/>
        public string dianming {
            get {
                return this.dianmingField;
            }
            set {
                this.dianmingField = value;
            }
        }
        
        /// <remarks/>
        public string luming {
            get {
                return this.lumingField;
            }
            set {
                this.lumingField = value;
            }
        }
        
        /// <remarks/>
        public string chongzhiyuan {
            get {
                return this.chongzhiyuanField;
            }
            set {
                this.chongzhiyuanField = value;
            }
        }
        
        /// <remarks/>
        public string bukayuan {
            get {
                return this.bukayuanField;
            }
            set {
                this.bukayuanField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> buka_shijian {
            get {
                return this.buka_shijianField;
            }
            set {
                this.buka_shijianField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> banka_jine {
            get {
                return this.banka_jineField;
            }
            set {
                this.banka_jineField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> XianJinMoney {
            get {
                return this.xianJinMoneyField;
            }
            set {
                this.xianJinMoneyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> YinLianMoney {
            get {
                return this.yinLianMoneyField;
            }
            set {
                this.yinLianMoneyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> QiTaMoney {
            get {
                return this.qiTaMoneyField;
            }
            set {
                this.qiTaMoneyField = value;
            }
        }
        
        /// <remarks/>
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        /// <remarks/>
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> MendianId {
            get {
                return this.mendianIdField;
            }
            set {
                this.mendianIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class t_huiyuan_faka {
        
        private int idField;
        
        private System.Nullable<int> fakaidField;
        
        private System.Nullable<int> huiyuan_idField;
        
        private string huiyuan_xingmingField;
        
        private string huiyuan_shoujiField;
        
        private System.Nullable<decimal> xiaofei_jineField;
        
        private System.Nullable<int> xiaofei_cishuField;
        
        private System.Nullable<System.DateTime> zuihou_xiaofeishijianField;
        
        private string huiyuan_kahaoField;
        
        private string ka_nameField;
        
        private System.Nullable<decimal> ka_yueField;
        
        private System.Nullable<System.DateTime> faka_shijianField;
        
        private string xingbieField;
        
        private System.Nullable<decimal> kadazhelvField;
        
        private System.Nullable<decimal> faka_shoufeiField;
        
        private System.Nullable<decimal> chongzhi_jineField;
        
        private System.Nullable<decimal> zengkuan_jineField;
        
        private string faka_leixingField;
        
        private System.Nullable<decimal> ka_keyongfeiField;
        
        private System.Nullable<System.DateTime> chongzhi_shijianField;
        
        private System.Nullable<int> guashiField;
        
        private System.Nullable<System.DateTime> guashi_shijianField;
        
        private string shenfenzhengField;
        
        private string dizhiField;
        
        private System.Nullable<System.DateTime> shengriField;
        
        private string huiyuan_mimaField;
        
        private string fakayuanField;
        
        private string dianmingField;
        
        private string lumingField;
        
        private string chongzhiyuanField;
        
        private string bukayuanField;
        
        private System.Nullable<System.DateTime> buka_shijianField;
        
        private System.Nullable<decimal> banka_jineField;
        
        private System.Nullable<System.DateTime> jiezhi_shijianField;
        
        private string stateField;
        
        private System.Nullable<int> mendianIdField;
        
        /// <remarks/>
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> fakaid {
            get {
                return this.fakaidField;
            }
            set {
                this.fakaidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> huiyuan_id {
            get {
                return this.huiyuan_idField;
            }
            set {
                this.huiyuan_idField = value;
            }
        }
        
        /// <remarks/>
        public string huiyuan_xingming {
            get {
                return this.huiyuan_xingmingField;
            }
            set {
                this.huiyuan_xingmingField = value;
            }
        }
        
        /// <remarks/>
        public string huiyuan_shouji {
            get {
                return this.huiyuan_shoujiField;
            }
            set {
                this.huiyuan_shoujiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> xiaofei_jine {
            get {
                return this.xiaofei_jineField;
            }
            set {
                this.xiaofei_jineField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> xiaofei_cishu {
            get {
                return this.xiaofei_cishuField;
            }
            set {
                this.xiaofei_cishuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> zuihou_xiaofeishijian {
            get {
                return this.zuihou_xiaofeishijianField;
            }
            set {
                this.zuihou_xiaofeishijianField = value;
            }
        }
        
        /// <remarks/>
        public string huiyuan_kahao {
            get {
                return this.huiyuan_kahaoField;
            }
            set {
                this.huiyuan_kahaoField = value;
            }
        }
        
        /// <remarks/>
        public string ka_name {
            get {
                return this.ka_nameField;
            }
            set {
                this.ka_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ka_yue {
            get {
                return this.ka_yueField;
            }
            set {
                this.ka_yueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> faka_shijian {
            get {
                return this.faka_shijianField;
            }
            set {
                this.faka_shijianField = value;
            }
        }
        
        /// <remarks/>
        public string xingbie {
            get {
                return this.xingbieField;
            }
            set {
                this.xingbieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> kadazhelv {
            get {
                return this.kadazhelvField;
            }
            set {
                this.kadazhelvField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> faka_shoufei {
            get {
                return this.faka_shoufeiField;
            }
            set {
                this.faka_shoufeiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> chongzhi_jine {
            get {
                return this.chongzhi_jineField;
            }
            set {
                this.chongzhi_jineField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> zengkuan_jine {
            get {
                return this.zengkuan_jineField;
            }
            set {
                this.zengkuan_jineField = value;
            }
        }
        
        /// <remarks/>
        public string faka_leixing {
            get {
                return this.faka_leixingField;
            }
            set {
                this.faka_leixingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ka_keyongfei {
            get {
                return this.ka_keyongfeiField;
            }
            set {
                this.ka_keyongfeiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> chongzhi_shijian {
            get {
                return this.chongzhi_shijianField;
            }
            set {
                this.chongzhi_shijianField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> guashi {
            get {
                return this.guashiField;
            }
            set {
                this.guashiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> guashi_shijian {
            get {
                return this.guashi_shijianField;
            }
            set {
                this.guashi_shijianField = value;
            }
        }
        
        /// <remarks/>
        public string shenfenzheng {
            get {
                return this.shenfenzhengField;
            }
            set {
                this.shenfenzhengField = value;
            }
        }
        
        /// <remarks/>
        public string dizhi {
            get {
                return this.dizhiField;
            }
            set {
                this.dizhiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> shengri {
            get {
                return this.shengriField;
            }
            set {
                this.shengriField = value;
            }
        }
        
        /// <remarks/>
        public string huiyuan_mima {
            get {
                return this.huiyuan_mimaField;
            }
            set {
                this.huiyuan_mimaField = value;
            }
        }
        
        /// <remarks/>
        public string fakayuan {
            get {
                return this.fakayuanField;
            }
            set {
                this.fakayuanField = value;
            }
        }
        
        /// <remarks/>
        public string dianming {
            get {
                return this.dianmingField;
            }
            set {
                this.dianmingField = value;
            }
        }
        
        /// <remarks/>
        public string luming {
            get {
                return this.lumingField;
            }
            set {
                this.lumingField = value;
            }
        }
        
        /// <remarks/>
        public string chongzhiyuan {
            get {
                return this.chongzhiyuanField;
            }
            set {
                this.chongzhiyuanField = value;
            }
        }
        
        /// <remarks/>
        public string bukayuan {
            get {
                return this.bukayuanField;
            }
            set {
                this.bukayuanField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> buka_shijian {
            get {
                return this.buka_shijianField;
            }
            set {
                this.buka_shijianField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> banka_jine {
            get {
                return this.banka_jineField;
            }
            set {
                this.banka_jineField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> jiezhi_shijian {
            get {
                return this.jiezhi_shijianField;
            }
            set {
                this.jiezhi_shijianField = value;
            }
        }
        
        /// <remarks/>
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> MendianId {
            get {
                return this.mendianIdField;
            }
            set {
                this.mendianIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JisuanheCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal JisuanheCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
}
