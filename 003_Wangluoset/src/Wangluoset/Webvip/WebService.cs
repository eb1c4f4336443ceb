namespace Wangluoset.Webvip {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Vip {
        
        private int idField;
        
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
        
        private string bankayuanField;
        
        private System.Nullable<System.DateTime> buka_shijianField;
        
        private System.Nullable<decimal> banka_jineField;
        
        private string jiezhi_shijianField;
        
        private string stateField;
        
        private System.Nullable<int> mendianIdField;
        
        private string wlbdianmaField;
        
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> huiyuan_id {
            get {
                return this.huiyuan_idField;
            }
            set {
                this.huiyuan_idField = value;
            }
        }
        
        public string huiyuan_xingming {
            get {
                return this.huiyuan_xingmingField;
            }
            set {
                this.huiyuan_xingmingField = value;
            }
        }
        
        public string huiyuan_shouji {
            get {
                return this.huiyuan_shoujiField;
            }
            set {
                this.huiyuan_shoujiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> xiaofei_jine {
            get {
                return this.xiaofei_jineField;
            }
            set {
                this.xiaofei_jineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> xiaofei_cishu {
            get {
                return this.xiaofei_cishuField;
            }
            set {
                this.xiaofei_cishuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> zuihou_xiaofeishijian {
            get {
                return this.zuihou_xiaofeishijianField;
            }
            set {
                this.zuihou_xiaofeishijianField = value;
            }
        }
        
        public string huiyuan_kahao {
            get {
                return this.huiyuan_kahaoField;
            }
            set {
                this.huiyuan_kahaoField = value;
            }
        }
        
        public string ka_name {
            get {
                return this.ka_nameField;
            }
            set {
                this.ka_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ka_yue {
            get {
                return this.ka_yueField;
            }
            set {
                this.ka_yueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> faka_shijian {
            get {
                return this.faka_shijianField;
            }
            set {
                this.faka_shijianField = value;
            }
        }
        
        public string xingbie {
            get {
                return this.xingbieField;
            }
            set {
                this.xingbieField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> kadazhelv {
            get {
                return this.kadazhelvField;
            }
            set {
                this.kadazhelvField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> faka_shoufei {
            get {
                return this.faka_shoufeiField;
            }
            set {
                this.faka_shoufeiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> chongzhi_jine {
            get {
                return this.chongzhi_jineField;
            }
            set {
                this.chongzhi_jineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> zengkuan_jine {
            get {
                return this.zengkuan_jineField;
            }
            set {
                this.zengkuan_jineField = value;
            }
        }
        
        public string faka_leixing {
            get {
                return this.faka_leixingField;
            }
            set {
                this.faka_leixingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ka_keyongfei {
            get {
                return this.ka_keyongfeiField;
            }
            set {
                this.ka_keyongfeiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> chongzhi_shijian {
            get {
                return this.chongzhi_shijianField;
            }
            set {
                this.chongzhi_shijianField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> guashi {
            get {
                return this.guashiField;
            }
            set {
                this.guashiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> guashi_shijian {
            get {
                return this.guashi_shijianField;
            }
            set {
                this.guashi_shijianField = value;
            }
        }
        
        public string shenfenzheng {
            get {
                return this.shenfenzhengField;
            }
            set {
                this.shenfenzhengField = value;
            }
        }
        
        public string dizhi {
            get {
                return this.dizhiField;
            }
            set {
                this.dizhiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> shengri {
            get {
                return this.shengriField;
            }
            set {
                this.shengriField = value;
            }
        }
        
        public string huiyuan_mima {
            get {
                return this.huiyuan_mimaField;
            }
            set {
                this.huiyuan_mimaField = value;
            }
        }
        
        public string fakayuan {
            get {
                return this.fakayuanField;
            }
            set {
                this.fakayuanField = value;
            }
        }
        
        public string dianming {
            get {
                return this.dianmingField;
            }
            set {
                this.dianmingField = value;
            }
        }
        
        public string luming {
            get {
                return this.lumingField;
            }
            set {
                this.lumingField = value;
            }
        }
        
        public string chongzhiyuan {
            get {
                return this.chongzhiyuanField;
            }
            set {
                this.chongzhiyuanField = value;
            }
        }
        
        public string bankayuan {
            get {
                return this.bankayuanField;
            }
            set {
                this.bankayuanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> buka_shijian {
            get {
                return this.buka_shijianField;
            }
            set {
                this.buka_shijianField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> banka_jine {
            get {
                return this.banka_jineField;
            }
            set {
                this.banka_jineField = value;
            }
        }
        
        public string jiezhi_shijian {
            get {
                return this.jiezhi_shijianField;
            }
            set {
                this.jiezhi_shijianField = value;
            }
        }
        
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> MendianId {
            get {
                return this.mendianIdField;
            }
            set {
                this.mendianIdField = value;
            }
        }
        
        public string Wlbdianma {
            get {
                return this.wlbdianmaField;
            }
            set {
                this.wlbdianmaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Mendian {
        
        private int idField;
        
        private string dinahuaField;
        
        private string dihziField;
        
        private string gukexuzhiField;
        
        private string dianmingField;
        
        private string lumingField;
        
        private string dianmaField;
        
        private string remarkField;
        
        private string quyuField;
        
        private string isWaidiancardField;
        
        private string waidiancardField;
        
        private string remark2Field;
        
        private string wlbdianmaField;
        
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string dinahua {
            get {
                return this.dinahuaField;
            }
            set {
                this.dinahuaField = value;
            }
        }
        
        public string dihzi {
            get {
                return this.dihziField;
            }
            set {
                this.dihziField = value;
            }
        }
        
        public string gukexuzhi {
            get {
                return this.gukexuzhiField;
            }
            set {
                this.gukexuzhiField = value;
            }
        }
        
        public string dianming {
            get {
                return this.dianmingField;
            }
            set {
                this.dianmingField = value;
            }
        }
        
        public string luming {
            get {
                return this.lumingField;
            }
            set {
                this.lumingField = value;
            }
        }
        
        public string dianma {
            get {
                return this.dianmaField;
            }
            set {
                this.dianmaField = value;
            }
        }
        
        public string remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        public string quyu {
            get {
                return this.quyuField;
            }
            set {
                this.quyuField = value;
            }
        }
        
        public string IsWaidiancard {
            get {
                return this.isWaidiancardField;
            }
            set {
                this.isWaidiancardField = value;
            }
        }
        
        public string Waidiancard {
            get {
                return this.waidiancardField;
            }
            set {
                this.waidiancardField = value;
            }
        }
        
        public string Remark2 {
            get {
                return this.remark2Field;
            }
            set {
                this.remark2Field = value;
            }
        }
        
        public string Wlbdianma {
            get {
                return this.wlbdianmaField;
            }
            set {
                this.wlbdianmaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DianBill {
        
        private int idField;
        
        private System.Nullable<decimal> shouyiField;
        
        private System.Nullable<decimal> shouyi_xianjinField;
        
        private System.Nullable<decimal> shouyi_chuzhikaField;
        
        private System.Nullable<decimal> quyiField;
        
        private System.Nullable<decimal> quyi_xianjinField;
        
        private System.Nullable<decimal> quyi_chuzhikaField;
        
        private System.Nullable<decimal> bankajineField;
        
        private System.Nullable<decimal> chongzhijineField;
        
        private System.Nullable<decimal> bukajineField;
        
        private System.Nullable<decimal> tuikajineField;
        
        private System.Nullable<decimal> tuikuanjineField;
        
        private System.Nullable<decimal> weifukuanField;
        
        private System.Nullable<decimal> chuzhikaField;
        
        private System.Nullable<decimal> xianjin_zongeField;
        
        private System.Nullable<decimal> yingyeeField;
        
        private System.Nullable<decimal> diannei_shouruField;
        
        private System.Nullable<decimal> diannei_zhichuField;
        
        private string dianmingField;
        
        private string lumingField;
        
        private System.Nullable<decimal> qitaField;
        
        private System.Nullable<decimal> tuikuan_xianjinField;
        
        private System.Nullable<decimal> tuikuan_chuzhiField;
        
        private System.Nullable<decimal> qita_xianjinField;
        
        private System.Nullable<decimal> qita_chuzhiField;
        
        private System.Nullable<decimal> shouyiYinLianField;
        
        private System.Nullable<decimal> shouyiYinQuanField;
        
        private System.Nullable<decimal> quYiYinLianField;
        
        private System.Nullable<decimal> quYiQuanField;
        
        private System.Nullable<decimal> banKaYinLianField;
        
        private System.Nullable<decimal> chongZhiYinLianField;
        
        private System.Nullable<decimal> banKaXianJinField;
        
        private System.Nullable<decimal> chongZhiXianJinField;
        
        private System.Nullable<System.DateTime> createtimeField;
        
        private string shuomingField;
        
        private System.Nullable<System.DateTime> billTimeField;
        
        private string stateField;
        
        private string wlbdianmaField;
        
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> shouyi {
            get {
                return this.shouyiField;
            }
            set {
                this.shouyiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> shouyi_xianjin {
            get {
                return this.shouyi_xianjinField;
            }
            set {
                this.shouyi_xianjinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> shouyi_chuzhika {
            get {
                return this.shouyi_chuzhikaField;
            }
            set {
                this.shouyi_chuzhikaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> quyi {
            get {
                return this.quyiField;
            }
            set {
                this.quyiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> quyi_xianjin {
            get {
                return this.quyi_xianjinField;
            }
            set {
                this.quyi_xianjinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> quyi_chuzhika {
            get {
                return this.quyi_chuzhikaField;
            }
            set {
                this.quyi_chuzhikaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> bankajine {
            get {
                return this.bankajineField;
            }
            set {
                this.bankajineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> chongzhijine {
            get {
                return this.chongzhijineField;
            }
            set {
                this.chongzhijineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> bukajine {
            get {
                return this.bukajineField;
            }
            set {
                this.bukajineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> tuikajine {
            get {
                return this.tuikajineField;
            }
            set {
                this.tuikajineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> tuikuanjine {
            get {
                return this.tuikuanjineField;
            }
            set {
                this.tuikuanjineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> weifukuan {
            get {
                return this.weifukuanField;
            }
            set {
                this.weifukuanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> chuzhika {
            get {
                return this.chuzhikaField;
            }
            set {
                this.chuzhikaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> xianjin_zonge {
            get {
                return this.xianjin_zongeField;
            }
            set {
                this.xianjin_zongeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> yingyee {
            get {
                return this.yingyeeField;
            }
            set {
                this.yingyeeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> diannei_shouru {
            get {
                return this.diannei_shouruField;
            }
            set {
                this.diannei_shouruField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> diannei_zhichu {
            get {
                return this.diannei_zhichuField;
            }
            set {
                this.diannei_zhichuField = value;
            }
        }
        
        public string dianming {
            get {
                return this.dianmingField;
            }
            set {
                this.dianmingField = value;
            }
        }
        
        public string luming {
            get {
                return this.lumingField;
            }
            set {
                this.lumingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> qita {
            get {
                return this.qitaField;
            }
            set {
                this.qitaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> tuikuan_xianjin {
            get {
                return this.tuikuan_xianjinField;
            }
            set {
                this.tuikuan_xianjinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> tuikuan_chuzhi {
            get {
                return this.tuikuan_chuzhiField;
            }
            set {
                this.tuikuan_chuzhiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> qita_xianjin {
            get {
                return this.qita_xianjinField;
            }
            set {
                this.qita_xianjinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> qita_chuzhi {
            get {
                return this.qita_chuzhiField;
            }
            set {
                this.qita_chuzhiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ShouyiYinLian {
            get {
                return this.shouyiYinLianField;
            }
            set {
                this.shouyiYinLianField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ShouyiYinQuan {
            get {
                return this.shouyiYinQuanField;
            }
            set {
                this.shouyiYinQuanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> QuYiYinLian {
            get {
                return this.quYiYinLianField;
            }
            set {
                this.quYiYinLianField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> QuYiQuan {
            get {
                return this.quYiQuanField;
            }
            set {
                this.quYiQuanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> BanKaYinLian {
            get {
                return this.banKaYinLianField;
            }
            set {
                this.banKaYinLianField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ChongZhiYinLian {
            get {
                return this.chongZhiYinLianField;
            }
            set {
                this.chongZhiYinLianField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> BanKaXianJin {
            get {
                return this.banKaXianJinField;
            }
            set {
                this.banKaXianJinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ChongZhiXianJin {
            get {
                return this.chongZhiXianJinField;
            }
            set {
                this.chongZhiXianJinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Createtime {
            get {
                return this.createtimeField;
            }
            set {
                this.createtimeField = value;
            }
        }
        
        public string Shuoming {
            get {
                return this.shuomingField;
            }
            set {
                this.shuomingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> BillTime {
            get {
                return this.billTimeField;
            }
            set {
                this.billTimeField = value;
            }
        }
        
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public string Wlbdianma {
            get {
                return this.wlbdianmaField;
            }
            set {
                this.wlbdianmaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GukeYiwu {
        
        private int idField;
        
        private System.Nullable<int> huiyuan_idField;
        
        private string yw_nameField;
        
        private string yw_fuwuField;
        
        private string yw_yanseField;
        
        private string yw_pinpaiField;
        
        private string yw_zhuangtaiField;
        
        private string yw_tezhengField;
        
        private string yw_fujianField;
        
        private string yw_jiageField;
        
        private string shifou_songxiField;
        
        private string songxi_idField;
        
        private System.Nullable<System.DateTime> songxi_shijianField;
        
        private System.Nullable<decimal> heji_jineField;
        
        private System.Nullable<decimal> yingshou_jineField;
        
        private System.Nullable<decimal> xiaofei_jineField;
        
        private string quyuField;
        
        private System.Nullable<int> quyu_yijiahaoField;
        
        private System.Nullable<System.DateTime> shanggua_shijianField;
        
        private string tiaomahaoField;
        
        private System.Nullable<System.DateTime> shouyi_shijianField;
        
        private System.Nullable<System.DateTime> quyi_shijianField;
        
        private System.Nullable<System.DateTime> quzou_shijianField;
        
        private string piaodanhaoField;
        
        private string fukuan_fangshiField;
        
        private System.Nullable<System.DateTime> fanxi_shijianField;
        
        private System.Nullable<decimal> tuikuan_jineField;
        
        private string tuikuan_fangshiField;
        
        private System.Nullable<System.DateTime> tuikuan_shijianField;
        
        private System.Nullable<int> yiwujianshuField;
        
        private string huiyuan_kahaoField;
        
        private string shouyinyuanField;
        
        private string quyiyuanField;
        
        private string fanxiyuanField;
        
        private string songxiyuanField;
        
        private string tuikuanyuanField;
        
        private string dianmingField;
        
        private string yw_daleiField;
        
        private string lumingField;
        
        private System.Nullable<decimal> xianJinMoneyField;
        
        private System.Nullable<decimal> yinLianMoneyField;
        
        private System.Nullable<decimal> qiTaMoneyField;
        
        private string remarkField;
        
        private System.Nullable<decimal> quanMoneyField;
        
        private string shiFouDingJiaField;
        
        private string shiFouDianneiDaZheField;
        
        private string stateField;
        
        private string mendianIdField;
        
        private string wlbdianmaField;
        
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> huiyuan_id {
            get {
                return this.huiyuan_idField;
            }
            set {
                this.huiyuan_idField = value;
            }
        }
        
        public string yw_name {
            get {
                return this.yw_nameField;
            }
            set {
                this.yw_nameField = value;
            }
        }
        
        public string yw_fuwu {
            get {
                return this.yw_fuwuField;
            }
            set {
                this.yw_fuwuField = value;
            }
        }
        
        public string yw_yanse {
            get {
                return this.yw_yanseField;
            }
            set {
                this.yw_yanseField = value;
            }
        }
        
        public string yw_pinpai {
            get {
                return this.yw_pinpaiField;
            }
            set {
                this.yw_pinpaiField = value;
            }
        }
        
        public string yw_zhuangtai {
            get {
                return this.yw_zhuangtaiField;
            }
            set {
                this.yw_zhuangtaiField = value;
            }
        }
        
        public string yw_tezheng {
            get {
                return this.yw_tezhengField;
            }
            set {
                this.yw_tezhengField = value;
            }
        }
        
        public string yw_fujian {
            get {
                return this.yw_fujianField;
            }
            set {
                this.yw_fujianField = value;
            }
        }
        
        public string yw_jiage {
            get {
                return this.yw_jiageField;
            }
            set {
                this.yw_jiageField = value;
            }
        }
        
        public string shifou_songxi {
            get {
                return this.shifou_songxiField;
            }
            set {
                this.shifou_songxiField = value;
            }
        }
        
        public string songxi_id {
            get {
                return this.songxi_idField;
            }
            set {
                this.songxi_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> songxi_shijian {
            get {
                return this.songxi_shijianField;
            }
            set {
                this.songxi_shijianField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> heji_jine {
            get {
                return this.heji_jineField;
            }
            set {
                this.heji_jineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> yingshou_jine {
            get {
                return this.yingshou_jineField;
            }
            set {
                this.yingshou_jineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> xiaofei_jine {
            get {
                return this.xiaofei_jineField;
            }
            set {
                this.xiaofei_jineField = value;
            }
        }
        
        public string quyu {
            get {
                return this.quyuField;
            }
            set {
                this.quyuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> quyu_yijiahao {
            get {
                return this.quyu_yijiahaoField;
            }
            set {
                this.quyu_yijiahaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> shanggua_shijian {
            get {
                return this.shanggua_shijianField;
            }
            set {
                this.shanggua_shijianField = value;
            }
        }
        
        public string tiaomahao {
            get {
                return this.tiaomahaoField;
            }
            set {
                this.tiaomahaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> shouyi_shijian {
            get {
                return this.shouyi_shijianField;
            }
            set {
                this.shouyi_shijianField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> quyi_shijian {
            get {
                return this.quyi_shijianField;
            }
            set {
                this.quyi_shijianField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> quzou_shijian {
            get {
                return this.quzou_shijianField;
            }
            set {
                this.quzou_shijianField = value;
            }
        }
        
        public string piaodanhao {
            get {
                return this.piaodanhaoField;
            }
            set {
                this.piaodanhaoField = value;
            }
        }
        
        public string fukuan_fangshi {
            get {
                return this.fukuan_fangshiField;
            }
            set {
                this.fukuan_fangshiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> fanxi_shijian {
            get {
                return this.fanxi_shijianField;
            }
            set {
                this.fanxi_shijianField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> tuikuan_jine {
            get {
                return this.tuikuan_jineField;
            }
            set {
                this.tuikuan_jineField = value;
            }
        }
        
        public string tuikuan_fangshi {
            get {
                return this.tuikuan_fangshiField;
            }
            set {
                this.tuikuan_fangshiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> tuikuan_shijian {
            get {
                return this.tuikuan_shijianField;
            }
            set {
                this.tuikuan_shijianField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> yiwujianshu {
            get {
                return this.yiwujianshuField;
            }
            set {
                this.yiwujianshuField = value;
            }
        }
        
        public string huiyuan_kahao {
            get {
                return this.huiyuan_kahaoField;
            }
            set {
                this.huiyuan_kahaoField = value;
            }
        }
        
        public string shouyinyuan {
            get {
                return this.shouyinyuanField;
            }
            set {
                this.shouyinyuanField = value;
            }
        }
        
        public string quyiyuan {
            get {
                return this.quyiyuanField;
            }
            set {
                this.quyiyuanField = value;
            }
        }
        
        public string fanxiyuan {
            get {
                return this.fanxiyuanField;
            }
            set {
                this.fanxiyuanField = value;
            }
        }
        
        public string songxiyuan {
            get {
                return this.songxiyuanField;
            }
            set {
                this.songxiyuanField = value;
            }
        }
        
        public string tuikuanyuan {
            get {
                return this.tuikuanyuanField;
            }
            set {
                this.tuikuanyuanField = value;
            }
        }
        
        public string dianming {
            get {
                return this.dianmingField;
            }
            set {
                this.dianmingField = value;
            }
        }
        
        public string yw_dalei {
            get {
                return this.yw_daleiField;
            }
            set {
                this.yw_daleiField = value;
            }
        }
        
        public string luming {
            get {
                return this.lumingField;
            }
            set {
                this.lumingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> XianJinMoney {
            get {
                return this.xianJinMoneyField;
            }
            set {
                this.xianJinMoneyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> YinLianMoney {
            get {
                return this.yinLianMoneyField;
            }
            set {
                this.yinLianMoneyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> QiTaMoney {
            get {
                return this.qiTaMoneyField;
            }
            set {
                this.qiTaMoneyField = value;
            }
        }
        
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> QuanMoney {
            get {
                return this.quanMoneyField;
            }
            set {
                this.quanMoneyField = value;
            }
        }
        
        public string ShiFouDingJia {
            get {
                return this.shiFouDingJiaField;
            }
            set {
                this.shiFouDingJiaField = value;
            }
        }
        
        public string ShiFouDianneiDaZhe {
            get {
                return this.shiFouDianneiDaZheField;
            }
            set {
                this.shiFouDianneiDaZheField = value;
            }
        }
        
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public string MendianId {
            get {
                return this.mendianIdField;
            }
            set {
                this.mendianIdField = value;
            }
        }
        
        public string Wlbdianma {
            get {
                return this.wlbdianmaField;
            }
            set {
                this.wlbdianmaField = value;
            }
        }
        
        public string Gukename {
            get {
                return this.gukenameField;
            }
            set {
                this.gukenameField = value;
            }
        }
        
        public string Gukephone {
            get {
                return this.gukephoneField;
            }
            set {
                this.gukephoneField = value;
            }
        }
        
        private string gukenameField;
        
        private string gukephoneField;
    }
}
