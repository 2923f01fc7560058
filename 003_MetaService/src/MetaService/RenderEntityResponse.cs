namespace MetaService {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RenderEntityResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Response" +
        "s")]
    internal class RenderEntityResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.FileReference DocumentFileReferenceField;
        
        private ElneRel.SmartDispo.BusinessObjects.EntityReference TargetEntityField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.FileReference DocumentFileReference {
            get {
                return this.DocumentFileReferenceField;
            }
            set {
                this.DocumentFileReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.EntityReference TargetEntity {
            get {
                return this.TargetEntityField;
            }
            set {
                this.TargetEntityField = value;
            }
        }
    }
}
