namespace MetaService {
    using System.Runtime.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetVersionCounts2Response", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Response" +
        "s")]
    internal class GetVersionCounts2Response : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.VersionCounts2 VersionCountsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.VersionCounts2 VersionCounts {
            get {
                return this.VersionCountsField;
            }
            set {
                this.VersionCountsField = value;
            }
        }
    }
}
