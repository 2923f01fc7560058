namespace MetaService {
    using System.Runtime.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateAssetTypeResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Response" +
        "s")]
    internal class UpdateAssetTypeResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.AssetType AssetTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.AssetType AssetType {
            get {
                return this.AssetTypeField;
            }
            set {
                this.AssetTypeField = value;
            }
        }
    }
}
