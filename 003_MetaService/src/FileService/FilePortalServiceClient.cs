namespace FileService {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    internal partial class FilePortalServiceClient : System.ServiceModel.ClientBase<FilePortalService>, FilePortalService {
        
        /// <summary>
        /// Implement this partial method to configure the service endpoint.
        /// </summary>
        /// <param name="serviceEndpoint">The endpoint to configure</param>
        /// <param name="clientCredentials">The client credentials</param>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials);
        
        public FilePortalServiceClient(FilePortalServiceClient.EndpointConfiguration endpointConfiguration) : 
                base(FilePortalServiceClient.GetBindingForEndpoint(endpointConfiguration), FilePortalServiceClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public FilePortalServiceClient(FilePortalServiceClient.EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(FilePortalServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public FilePortalServiceClient(FilePortalServiceClient.EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(FilePortalServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public FilePortalServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public PreCreateFileReferenceResponse PreCreateFileReference(PreCreateFileReferenceRequest req) {
            return base.Channel.PreCreateFileReference(req);
        }
        
        public System.Threading.Tasks.Task<PreCreateFileReferenceResponse> PreCreateFileReferenceAsync(PreCreateFileReferenceRequest req) {
            return base.Channel.PreCreateFileReferenceAsync(req);
        }
        
        public UpdateFileReferenceResponse UpdateFileReference(UpdateFileReferenceRequest req) {
            return base.Channel.UpdateFileReference(req);
        }
        
        public System.Threading.Tasks.Task<UpdateFileReferenceResponse> UpdateFileReferenceAsync(UpdateFileReferenceRequest req) {
            return base.Channel.UpdateFileReferenceAsync(req);
        }
        
        public GetFileReferenceResponse GetFileReference(GetFileReferenceRequest req) {
            return base.Channel.GetFileReference(req);
        }
        
        public System.Threading.Tasks.Task<GetFileReferenceResponse> GetFileReferenceAsync(GetFileReferenceRequest req) {
            return base.Channel.GetFileReferenceAsync(req);
        }
        
        public DeleteFileReferenceResponse DeleteFileReference(DeleteFileReferenceRequest req) {
            return base.Channel.DeleteFileReference(req);
        }
        
        public System.Threading.Tasks.Task<DeleteFileReferenceResponse> DeleteFileReferenceAsync(DeleteFileReferenceRequest req) {
            return base.Channel.DeleteFileReferenceAsync(req);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.soap)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.httpsoap)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Es wurde kein Endpunkt mit dem Namen \"{0}\" gefunden.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.soap)) {
                return new System.ServiceModel.EndpointAddress("https://portal.server.example/FilePortalService.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.httpsoap)) {
                return new System.ServiceModel.EndpointAddress("http://portal.server.example/FilePortalService.svc");
            }
            throw new System.InvalidOperationException(string.Format("Es wurde kein Endpunkt mit dem Namen \"{0}\" gefunden.", endpointConfiguration));
        }
        
        public enum EndpointConfiguration {
            
            soap,
            
            httpsoap,
        }
    }
}
