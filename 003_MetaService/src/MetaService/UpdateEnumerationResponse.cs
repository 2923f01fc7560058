namespace MetaService {
    using System.Runtime.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateEnumerationResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Response" +
        "s")]
    internal class UpdateEnumerationResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.Enumerations EnumerationField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.Enumerations Enumeration {
            get {
                return this.EnumerationField;
            }
            set {
                this.EnumerationField = value;
            }
        }
    }
}
