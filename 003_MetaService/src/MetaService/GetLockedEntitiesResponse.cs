namespace MetaService {
    using System.Runtime.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetLockedEntitiesResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Response" +
        "s")]
    internal class GetLockedEntitiesResponse : ResponseBase {
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.EntityLock> LockedObjectsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.EntityLock> LockedObjects {
            get {
                return this.LockedObjectsField;
            }
            set {
                this.LockedObjectsField = value;
            }
        }
    }
}
