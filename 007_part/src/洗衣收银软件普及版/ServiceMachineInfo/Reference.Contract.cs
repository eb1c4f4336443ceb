// Written for the build: the service reference's generated contract interface is missing
// (ServiceMachineInfoClient in Reference.Client.cs implements it); its operations are the client's.
namespace 洗衣收银软件普及版.ServiceMachineInfo {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceMachineInfo.IServiceMachineInfo")]
    public interface IServiceMachineInfo {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceMachineInfo/DoWork", ReplyAction="http://tempuri.org/IServiceMachineInfo/DoWorkResponse")]
        void DoWork();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceMachineInfo/AddMachineInfo", ReplyAction="http://tempuri.org/IServiceMachineInfo/AddMachineInfoResponse")]
        bool AddMachineInfo([System.Runtime.InteropServices.OutAttribute()] out string message, MachineInfo info);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceMachineInfo/UpdateMachineInfo", ReplyAction="http://tempuri.org/IServiceMachineInfo/UpdateMachineInfoResponse")]
        bool UpdateMachineInfo([System.Runtime.InteropServices.OutAttribute()] out string message, MachineInfo info, bool IsAddRecord);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceMachineInfo/DelMachineInfo", ReplyAction="http://tempuri.org/IServiceMachineInfo/DelMachineInfoResponse")]
        bool DelMachineInfo(int Id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceMachineInfo/GetAllMachineInfo", ReplyAction="http://tempuri.org/IServiceMachineInfo/GetAllMachineInfoResponse")]
        MyMachineInfo[] GetAllMachineInfo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceMachineInfo/GetAllMachIneInfo4tiaojian", ReplyAction="http://tempuri.org/IServiceMachineInfo/GetAllMachIneInfo4tiaojianResponse")]
        MyMachineInfo[] GetAllMachIneInfo4tiaojian(SelTiaoJian tiaojian);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceMachineInfo/GetInfo", ReplyAction="http://tempuri.org/IServiceMachineInfo/GetInfoResponse")]
        MachineInfo GetInfo(int Id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceMachineInfo/GetlistInfos", ReplyAction="http://tempuri.org/IServiceMachineInfo/GetlistInfosResponse")]
        MachineLiushui[] GetlistInfos(System.DateTime start, System.DateTime end, string tiaojian);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceMachineInfo/GetAllfangwenMach", ReplyAction="http://tempuri.org/IServiceMachineInfo/GetAllfangwenMachResponse")]
        MyMachineInfo[] GetAllfangwenMach(System.DateTime start, System.DateTime end);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceMachineInfo/UpHuifangInfo", ReplyAction="http://tempuri.org/IServiceMachineInfo/UpHuifangInfoResponse")]
        bool UpHuifangInfo(int Id, System.DateTime time, string neirong, string ygname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceMachineInfo/GetMaxXinMach", ReplyAction="http://tempuri.org/IServiceMachineInfo/GetMaxXinMachResponse")]
        MyMachineInfo GetMaxXinMach();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceMachineInfo/Gethuifanglishi", ReplyAction="http://tempuri.org/IServiceMachineInfo/GethuifanglishiResponse")]
        MyMachineInfo[] Gethuifanglishi(System.DateTime st, System.DateTime en);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceMachineInfo/Kehuzhuanyi", ReplyAction="http://tempuri.org/IServiceMachineInfo/KehuzhuanyiResponse")]
        bool Kehuzhuanyi(int[] machIds, int Id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceMachineInfo/PiliangAddMachine", ReplyAction="http://tempuri.org/IServiceMachineInfo/PiliangAddMachineResponse")]
        bool PiliangAddMachine(out string message, Daorumodel[] infos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceMachineInfo/Tuiguang", ReplyAction="http://tempuri.org/IServiceMachineInfo/TuiguangResponse")]
        bool Tuiguang(int Id, string tuiguangmudi, string tuiguangjieguo, string caozuoman);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceMachineInfo/GetTuiguang", ReplyAction="http://tempuri.org/IServiceMachineInfo/GetTuiguangResponse")]
        MyMachineInfo[] GetTuiguang(string state, System.DateTime st, System.DateTime end);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IServiceMachineInfoChannel : 洗衣收银软件普及版.ServiceMachineInfo.IServiceMachineInfo, System.ServiceModel.IClientChannel {
    }
}
