namespace MetaService {
    using System.Runtime.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateTrackerTypeResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Response" +
        "s")]
    internal class CreateTrackerTypeResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.TrackerType TrackerTypeField;
        
        private long TrackerTypeIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.TrackerType TrackerType {
            get {
                return this.TrackerTypeField;
            }
            set {
                this.TrackerTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal long TrackerTypeID {
            get {
                return this.TrackerTypeIDField;
            }
            set {
                this.TrackerTypeIDField = value;
            }
        }
    }
}
