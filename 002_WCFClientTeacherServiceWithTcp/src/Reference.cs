namespace WCFClient.TeacherServiceWithTcp {
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="Teacher", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class Teacher {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string AppId;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string SeeeionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int Age;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int Id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string Name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string Teach;
        
        public Teacher() {
        }
        
        public Teacher(string AppId, string SeeeionId, int Age, int Id, string Name, string Teach) {
            this.AppId = AppId;
            this.SeeeionId = SeeeionId;
            this.Age = Age;
            this.Id = Id;
            this.Name = Name;
            this.Teach = Teach;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TeacherServiceWithTcp.ITeacherService")]
    public interface ITeacherService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITeacherService/GetTeacherNameWithId", ReplyAction="http://tempuri.org/ITeacherService/GetTeacherNameWithIdResponse")]
        WCFClient.TeacherServiceWithTcp.Teacher GetTeacherNameWithId(WCFClient.TeacherServiceWithTcp.Teacher request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITeacherService/GetTeacherNameWithId", ReplyAction="http://tempuri.org/ITeacherService/GetTeacherNameWithIdResponse")]
        System.Threading.Tasks.Task<WCFClient.TeacherServiceWithTcp.Teacher> GetTeacherNameWithIdAsync(WCFClient.TeacherServiceWithTcp.Teacher request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITeacherService/GetTeacherWithId", ReplyAction="http://tempuri.org/ITeacherService/GetTeacherWithIdResponse")]
        WCFClient.TeacherServiceWithTcp.Teacher GetTeacherWithId(WCFClient.TeacherServiceWithTcp.Teacher request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITeacherService/GetTeacherWithId", ReplyAction="http://tempuri.org/ITeacherService/GetTeacherWithIdResponse")]
        System.Threading.Tasks.Task<WCFClient.TeacherServiceWithTcp.Teacher> GetTeacherWithIdAsync(WCFClient.TeacherServiceWithTcp.Teacher request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class TeacherServiceClient : System.ServiceModel.ClientBase<WCFClient.TeacherServiceWithTcp.ITeacherService>, WCFClient.TeacherServiceWithTcp.ITeacherService {
        
        public TeacherServiceClient() {
        }
        
        public TeacherServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TeacherServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TeacherServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TeacherServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WCFClient.TeacherServiceWithTcp.Teacher WCFClient.TeacherServiceWithTcp.ITeacherService.GetTeacherNameWithId(WCFClient.TeacherServiceWithTcp.Teacher request) {
            return base.Channel.GetTeacherNameWithId(request);
        }
        
        public void GetTeacherNameWithId(ref string AppId, ref string SeeeionId, ref int Age, ref int Id, ref string Name, ref string Teach) {
            WCFClient.TeacherServiceWithTcp.Teacher inValue = new WCFClient.TeacherServiceWithTcp.Teacher();
            inValue.AppId = AppId;
            inValue.SeeeionId = SeeeionId;
            inValue.Age = Age;
            inValue.Id = Id;
            inValue.Name = Name;
            inValue.Teach = Teach;
            WCFClient.TeacherServiceWithTcp.Teacher retVal = ((WCFClient.TeacherServiceWithTcp.ITeacherService)(this)).GetTeacherNameWithId(inValue);
            AppId = retVal.AppId;
            SeeeionId = retVal.SeeeionId;
            Age = retVal.Age;
            Id = retVal.Id;
            Name = retVal.Name;
            Teach = retVal.Teach;
        }
        
        public System.Threading.Tasks.Task<WCFClient.TeacherServiceWithTcp.Teacher> GetTeacherNameWithIdAsync(WCFClient.TeacherServiceWithTcp.Teacher request) {
            return base.Channel.GetTeacherNameWithIdAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WCFClient.TeacherServiceWithTcp.Teacher WCFClient.TeacherServiceWithTcp.ITeacherService.GetTeacherWithId(WCFClient.TeacherServiceWithTcp.Teacher request) {
            return base.Channel.GetTeacherWithId(request);
        }
        
        public void GetTeacherWithId(ref string AppId, ref string SeeeionId, ref int Age, ref int Id, ref string Name, ref string Teach) {
            WCFClient.TeacherServiceWithTcp.Teacher inValue = new WCFClient.TeacherServiceWithTcp.Teacher();
            inValue.AppId = AppId;
            inValue.SeeeionId = SeeeionId;
            inValue.Age = Age;
            inValue.Id = Id;
            inValue.Name = Name;
            inValue.Teach = Teach;
            WCFClient.TeacherServiceWithTcp.Teacher retVal = ((WCFClient.TeacherServiceWithTcp.ITeacherService)(this)).GetTeacherWithId(inValue);
            AppId = retVal.AppId;
            SeeeionId = retVal.SeeeionId;
            Age = retVal.Age;
            Id = retVal.Id;
            Name = retVal.Name;
            Teach = retVal.Teach;
        }
        
        public System.Threading.Tasks.Task<WCFClient.TeacherServiceWithTcp.Teacher> GetTeacherWithIdAsync(WCFClient.TeacherServiceWithTcp.Teacher request) {
            return base.Channel.GetTeacherWithIdAsync(request);
        }
    }
}
