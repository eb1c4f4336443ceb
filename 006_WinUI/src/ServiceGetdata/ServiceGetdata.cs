namespace WinUI.ServiceGetdata {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ServiceGetdataClient : System.ServiceModel.ClientBase<WinUI.ServiceGetdata.IServiceGetdata>, WinUI.ServiceGetdata.IServiceGetdata {
        public ServiceGetdataClient() {
        }

        public ServiceGetdataClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public ServiceGetdataClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public ServiceGetdataClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public ServiceGetdataClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public string GetData(int value) {
            return base.Channel.GetData(value);
        }

        public t_banka[] Getallbanka(System.DateTime start, System.DateTime end, string quyu, string cardname, int[] mendianId) {
            return base.Channel.Getallbanka(start, end, quyu, cardname, mendianId);
        }

        public CardIssueRecord[] Getallxuka(System.DateTime start, System.DateTime end, string quyu, int[] mendianId) {
            return base.Channel.Getallxuka(start, end, quyu, mendianId);
        }

        public t_quzou_yiwu[] Getallquzou_yiwu(System.DateTime start, System.DateTime end, string quyu, string yiwutype, int[] mendianId) {
            return base.Channel.Getallquzou_yiwu(start, end, quyu, yiwutype, mendianId);
        }

        public Mendian[] GetallMendians() {
            return base.Channel.GetallMendians();
        }

        public Userinfo Getlogin(string code) {
            return base.Channel.Getlogin(code);
        }

        public string[] Getallcardtypes() {
            return base.Channel.Getallcardtypes();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceGetdata.IServiceGetdata")]
    public interface IServiceGetdata {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceGetdata/GetData", ReplyAction="http://tempuri.org/IServiceGetdata/GetDataResponse")]
        string GetData(int value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceGetdata/Getallbanka", ReplyAction="http://tempuri.org/IServiceGetdata/GetallbankaResponse")]
        WinUI.ServiceGetdata.t_banka[] Getallbanka(System.DateTime start, System.DateTime end, string quyu, string cardname, int[] mendianId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceGetdata/Getallxuka", ReplyAction="http://tempuri.org/IServiceGetdata/GetallxukaResponse")]
        WinUI.ServiceGetdata.CardIssueRecord[] Getallxuka(System.DateTime start, System.DateTime end, string quyu, int[] mendianId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceGetdata/Getallquzou_yiwu", ReplyAction="http://tempuri.org/IServiceGetdata/Getallquzou_yiwuResponse")]
        WinUI.ServiceGetdata.t_quzou_yiwu[] Getallquzou_yiwu(System.DateTime start, System.DateTime end, string quyu, string yiwutype, int[] mendianId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceGetdata/GetallMendians", ReplyAction="http://tempuri.org/IServiceGetdata/GetallMendiansResponse")]
        WinUI.ServiceGetdata.Mendian[] GetallMendians();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceGetdata/Getlogin", ReplyAction="http://tempuri.org/IServiceGetdata/GetloginResponse")]
        WinUI.ServiceGetdata.Userinfo Getlogin(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceGetdata/Getallcardtypes", ReplyAction="http://tempuri.org/IServiceGetdata/GetallcardtypesResponse")]
        string[] Getallcardtypes();
    }
}
