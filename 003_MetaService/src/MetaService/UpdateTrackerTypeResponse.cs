namespace MetaService {
    using System.Runtime.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateTrackerTypeResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Response" +
        "s")]
    internal class UpdateTrackerTypeResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.TrackerType TrackerTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.TrackerType TrackerType {
            get {
                return this.TrackerTypeField;
            }
            set {
                this.TrackerTypeField = value;
            }
        }
    }
}
