namespace WinUI.ServiceZb {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceZb.IZbService")]
    public interface IZbService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IZbService/DoWork", ReplyAction="http://tempuri.org/IZbService/DoWorkResponse")]
        void DoWork();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IZbService/GetAllmendians", ReplyAction="http://tempuri.org/IZbService/GetAllmendiansResponse")]
        WinUI.ServiceZb.Mendian[] GetAllmendians();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IZbService/Getallyiwus", ReplyAction="http://tempuri.org/IZbService/GetallyiwusResponse")]
        WinUI.ServiceZb.GukeYiwu[] Getallyiwus(System.DateTime st, System.DateTime end);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IZbService/Getdianbill", ReplyAction="http://tempuri.org/IZbService/GetdianbillResponse")]
        WinUI.ServiceZb.DianBill[] Getdianbill(System.DateTime st, System.DateTime end);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IZbService/getnums", ReplyAction="http://tempuri.org/IZbService/getnumsResponse")]
        int getnums(int a, int b);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IZbService/Yuangonglogin", ReplyAction="http://tempuri.org/IZbService/YuangongloginResponse")]
        bool Yuangonglogin(out string message, string code, string pwd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IZbService/Getvips", ReplyAction="http://tempuri.org/IZbService/GetvipsResponse")]
        WinUI.ServiceZb.Vip[] Getvips();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IZbService/Setdianmaremark", ReplyAction="http://tempuri.org/IZbService/SetdianmaremarkResponse")]
        bool Setdianmaremark(int Id, string remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IZbService/Getvipbill", ReplyAction="http://tempuri.org/IZbService/GetvipbillResponse")]
        WinUI.ServiceZb.VipBill[] Getvipbill(string kahao);
    }
}
