namespace ReportService {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    internal partial class ReportPortalServiceClient : System.ServiceModel.ClientBase<ReportPortalService>, ReportPortalService {
        
        /// <summary>
        /// Implement this partial method to configure the service endpoint.
        /// </summary>
        /// <param name="serviceEndpoint">The endpoint to configure</param>
        /// <param name="clientCredentials">The client credentials</param>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials);
        
        public ReportPortalServiceClient(ReportPortalServiceClient.EndpointConfiguration endpointConfiguration) : 
                base(ReportPortalServiceClient.GetBindingForEndpoint(endpointConfiguration), ReportPortalServiceClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public ReportPortalServiceClient(ReportPortalServiceClient.EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(ReportPortalServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public ReportPortalServiceClient(ReportPortalServiceClient.EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(ReportPortalServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public ReportPortalServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TestReportResponse TestReport(TestReportRequest req) {
            return base.Channel.TestReport(req);
        }
        
        public System.Threading.Tasks.Task<TestReportResponse> TestReportAsync(TestReportRequest req) {
            return base.Channel.TestReportAsync(req);
        }
        
        public CostsReportResponse CostsReport(CostsReportRequest req) {
            return base.Channel.CostsReport(req);
        }
        
        public System.Threading.Tasks.Task<CostsReportResponse> CostsReportAsync(CostsReportRequest req) {
            return base.Channel.CostsReportAsync(req);
        }
        
        public OperationTimeReportResponse OperationTimeReport(OperationTimeReportRequest req) {
            return base.Channel.OperationTimeReport(req);
        }
        
        public System.Threading.Tasks.Task<OperationTimeReportResponse> OperationTimeReportAsync(OperationTimeReportRequest req) {
            return base.Channel.OperationTimeReportAsync(req);
        }
        
        public CostsPerAssetReportResponse CostsPerAssetReport(CostsPerAssetReportRequest req) {
            return base.Channel.CostsPerAssetReport(req);
        }
        
        public System.Threading.Tasks.Task<CostsPerAssetReportResponse> CostsPerAssetReportAsync(CostsPerAssetReportRequest req) {
            return base.Channel.CostsPerAssetReportAsync(req);
        }
        
        public SearchAssetsWithNullLocationsResponse SearchAssetsWithNullLocations(SearchAssetsWithNullLocationsRequest req) {
            return base.Channel.SearchAssetsWithNullLocations(req);
        }
        
        public System.Threading.Tasks.Task<SearchAssetsWithNullLocationsResponse> SearchAssetsWithNullLocationsAsync(SearchAssetsWithNullLocationsRequest req) {
            return base.Channel.SearchAssetsWithNullLocationsAsync(req);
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
                return new System.ServiceModel.EndpointAddress("https://portal.server.example/ReportPortalService.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.httpsoap)) {
                return new System.ServiceModel.EndpointAddress("http://portal.server.example/ReportPortalService.svc");
            }
            throw new System.InvalidOperationException(string.Format("Es wurde kein Endpunkt mit dem Namen \"{0}\" gefunden.", endpointConfiguration));
        }
        
        public enum EndpointConfiguration {
            
            soap,
            
            httpsoap,
        }
    }
}
