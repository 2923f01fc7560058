namespace FileService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://services.example/SMART/Services/File", ConfigurationName="FileService.FilePortalService")]
    internal interface FilePortalService {
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/SMART/Services/File/FilePortalService/PreCreateFileReference", ReplyAction="http://services.example/SMART/Services/File/FilePortalService/PreCreateFileReferenceRespon" +
            "se")]
        PreCreateFileReferenceResponse PreCreateFileReference(PreCreateFileReferenceRequest req);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/SMART/Services/File/FilePortalService/PreCreateFileReference", ReplyAction="http://services.example/SMART/Services/File/FilePortalService/PreCreateFileReferenceRespon" +
            "se")]
        System.Threading.Tasks.Task<PreCreateFileReferenceResponse> PreCreateFileReferenceAsync(PreCreateFileReferenceRequest req);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/SMART/Services/File/FilePortalService/UpdateFileReference", ReplyAction="http://services.example/SMART/Services/File/FilePortalService/UpdateFileReferenceResponse" +
            "")]
        UpdateFileReferenceResponse UpdateFileReference(UpdateFileReferenceRequest req);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/SMART/Services/File/FilePortalService/UpdateFileReference", ReplyAction="http://services.example/SMART/Services/File/FilePortalService/UpdateFileReferenceResponse" +
            "")]
        System.Threading.Tasks.Task<UpdateFileReferenceResponse> UpdateFileReferenceAsync(UpdateFileReferenceRequest req);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/SMART/Services/File/FilePortalService/GetFileReference", ReplyAction="http://services.example/SMART/Services/File/FilePortalService/GetFileReferenceRespons" +
            "e")]
        GetFileReferenceResponse GetFileReference(GetFileReferenceRequest req);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/SMART/Services/File/FilePortalService/GetFileReference", ReplyAction="http://services.example/SMART/Services/File/FilePortalService/GetFileReferenceRespons" +
            "e")]
        System.Threading.Tasks.Task<GetFileReferenceResponse> GetFileReferenceAsync(GetFileReferenceRequest req);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/SMART/Services/File/FilePortalService/DeleteFileReference", ReplyAction="http://services.example/SMART/Services/File/FilePortalService/DeleteFileReferenceRespo" +
            "nse")]
        DeleteFileReferenceResponse DeleteFileReference(DeleteFileReferenceRequest req);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/SMART/Services/File/FilePortalService/DeleteFileReference", ReplyAction="http://services.example/SMART/Services/File/FilePortalService/DeleteFileReferenceRespo" +
            "nse")]
        System.Threading.Tasks.Task<DeleteFileReferenceResponse> DeleteFileReferenceAsync(DeleteFileReferenceRequest req);
    }
}
