namespace MetaService {
    using System.Runtime.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetHistoryResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Response" +
        "s")]
    internal class GetHistoryResponse : ResponseBase {
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.History> HistoryDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.History> HistoryData {
            get {
                return this.HistoryDataField;
            }
            set {
                this.HistoryDataField = value;
            }
        }
    }
}
