namespace MetaService {
    using System.Runtime.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateServiceTypeResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Response" +
        "s")]
    internal class UpdateServiceTypeResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.ServiceType ServiceTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.ServiceType ServiceType {
            get {
                return this.ServiceTypeField;
            }
            set {
                this.ServiceTypeField = value;
            }
        }
    }
}
