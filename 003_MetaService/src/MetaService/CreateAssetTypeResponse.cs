namespace MetaService {
    using System.Runtime.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateAssetTypeResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Response" +
        "s")]
    internal class CreateAssetTypeResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.AssetType AssetTypeField;
        
        private long AssetTypeIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.AssetType AssetType {
            get {
                return this.AssetTypeField;
            }
            set {
                this.AssetTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal long AssetTypeID {
            get {
                return this.AssetTypeIDField;
            }
            set {
                this.AssetTypeIDField = value;
            }
        }
    }
}
