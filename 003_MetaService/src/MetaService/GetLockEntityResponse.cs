namespace MetaService {
    using System.Runtime.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetLockEntityResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Response" +
        "s")]
    internal class GetLockEntityResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.EntityLock LockObjectField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.EntityLock LockObject {
            get {
                return this.LockObjectField;
            }
            set {
                this.LockObjectField = value;
            }
        }
    }
}
