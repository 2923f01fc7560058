namespace ImportService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://services.example/SMART/Services/Import", ConfigurationName="ImportService.ImportPortalService")]
    public interface ImportPortalService {
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/SMART/Services/Import/ImportPortalService/ImportObjects", ReplyAction="http://services.example/SMART/Services/Import/ImportPortalService/ImportObjectsRespo" +
            "nse")]
        ImportObjectsResponse ImportObjects(ImportObjectsRequest req);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/SMART/Services/Import/ImportPortalService/ImportObjects", ReplyAction="http://services.example/SMART/Services/Import/ImportPortalService/ImportObjectsRespo" +
            "nse")]
        System.Threading.Tasks.Task<ImportObjectsResponse> ImportObjectsAsync(ImportObjectsRequest req);
    }
}
