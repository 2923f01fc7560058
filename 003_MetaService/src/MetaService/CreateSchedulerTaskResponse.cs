namespace MetaService {
    using System.Runtime.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateSchedulerTaskResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Response" +
        "s")]
    internal class CreateSchedulerTaskResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.SchedulerTask TaskField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.SchedulerTask Task {
            get {
                return this.TaskField;
            }
            set {
                this.TaskField = value;
            }
        }
    }
}
