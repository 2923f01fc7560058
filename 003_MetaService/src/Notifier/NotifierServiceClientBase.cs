namespace Notifier {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    public partial class NotifierServiceClientBase : System.ServiceModel.DuplexClientBase<Notifier.INotifierService>, Notifier.INotifierService {
        
        /// <summary>
        /// Implement this partial method to configure the service endpoint.
        /// </summary>
        /// <param name="serviceEndpoint">The endpoint to configure</param>
        /// <param name="clientCredentials">The client credentials</param>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials);
        
        public NotifierServiceClientBase(System.ServiceModel.InstanceContext callbackInstance) : 
                base(callbackInstance, NotifierServiceClientBase.GetDefaultBinding(), NotifierServiceClientBase.GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.soap.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public NotifierServiceClientBase(System.ServiceModel.InstanceContext callbackInstance, NotifierServiceClientBase.EndpointConfiguration endpointConfiguration) : 
                base(callbackInstance, NotifierServiceClientBase.GetBindingForEndpoint(endpointConfiguration), NotifierServiceClientBase.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public NotifierServiceClientBase(System.ServiceModel.InstanceContext callbackInstance, NotifierServiceClientBase.EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(callbackInstance, NotifierServiceClientBase.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public NotifierServiceClientBase(System.ServiceModel.InstanceContext callbackInstance, NotifierServiceClientBase.EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, NotifierServiceClientBase.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public NotifierServiceClientBase(System.ServiceModel.InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, binding, remoteAddress) {
        }
        
        public void Subscribe(string sessionID) {
            base.Channel.Subscribe(sessionID);
        }
        
        public System.Threading.Tasks.Task SubscribeAsync(string sessionID) {
            return base.Channel.SubscribeAsync(sessionID);
        }
        
        public void Unsubscribe() {
            base.Channel.Unsubscribe();
        }
        
        public System.Threading.Tasks.Task UnsubscribeAsync() {
            return base.Channel.UnsubscribeAsync();
        }
        
        public void SubscribeLivePosition(ElneRel.SmartDispo.BusinessObjects.EntityReference entity) {
            base.Channel.SubscribeLivePosition(entity);
        }
        
        public System.Threading.Tasks.Task SubscribeLivePositionAsync(ElneRel.SmartDispo.BusinessObjects.EntityReference entity) {
            return base.Channel.SubscribeLivePositionAsync(entity);
        }
        
        public void UnsubscribeLivePosition(ElneRel.SmartDispo.BusinessObjects.EntityReference entity) {
            base.Channel.UnsubscribeLivePosition(entity);
        }
        
        public System.Threading.Tasks.Task UnsubscribeLivePositionAsync(ElneRel.SmartDispo.BusinessObjects.EntityReference entity) {
            return base.Channel.UnsubscribeLivePositionAsync(entity);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.soap)) {
                System.ServiceModel.NetHttpsBinding result = new System.ServiceModel.NetHttpsBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.WebSocketSettings.TransportUsage = System.ServiceModel.Channels.WebSocketTransportUsage.Always;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Es wurde kein Endpunkt mit dem Namen \"{0}\" gefunden.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.soap)) {
                return new System.ServiceModel.EndpointAddress("wss://portal.server.example/NotifierService.svc");
            }
            throw new System.InvalidOperationException(string.Format("Es wurde kein Endpunkt mit dem Namen \"{0}\" gefunden.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return NotifierServiceClientBase.GetBindingForEndpoint(EndpointConfiguration.soap);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return NotifierServiceClientBase.GetEndpointAddress(EndpointConfiguration.soap);
        }
        
        public enum EndpointConfiguration {
            
            soap,
        }
    }
}
