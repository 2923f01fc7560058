namespace MetaService {
    using System.Runtime.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetCountryInfoResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Response" +
        "s")]
    internal class GetCountryInfoResponse : ResponseBase {
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.CountryInfo> CountryInfosField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.CountryInfo> CountryInfos {
            get {
                return this.CountryInfosField;
            }
            set {
                this.CountryInfosField = value;
            }
        }
    }
}
