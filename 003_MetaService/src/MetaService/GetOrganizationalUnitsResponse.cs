namespace MetaService {
    using System.Runtime.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetOrganizationalUnitsResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Response" +
        "s")]
    internal class GetOrganizationalUnitsResponse : ResponseBase {
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrganizationalUnit> OrganizationalUnitsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrganizationalUnit> OrganizationalUnits {
            get {
                return this.OrganizationalUnitsField;
            }
            set {
                this.OrganizationalUnitsField = value;
            }
        }
    }
}
