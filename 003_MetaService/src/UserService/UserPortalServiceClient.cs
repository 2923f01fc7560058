namespace UserService {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    internal partial class UserPortalServiceClient : System.ServiceModel.ClientBase<UserPortalService>, UserPortalService {
        
        /// <summary>
        /// Implement this partial method to configure the service endpoint.
        /// </summary>
        /// <param name="serviceEndpoint">The endpoint to configure</param>
        /// <param name="clientCredentials">The client credentials</param>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials);
        
        public UserPortalServiceClient(UserPortalServiceClient.EndpointConfiguration endpointConfiguration) : 
                base(UserPortalServiceClient.GetBindingForEndpoint(endpointConfiguration), UserPortalServiceClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public UserPortalServiceClient(UserPortalServiceClient.EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(UserPortalServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public UserPortalServiceClient(UserPortalServiceClient.EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(UserPortalServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public UserPortalServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public GetVersionResponse GetVersion(GetVersionRequest req) {
            return base.Channel.GetVersion(req);
        }
        
        public System.Threading.Tasks.Task<GetVersionResponse> GetVersionAsync(GetVersionRequest req) {
            return base.Channel.GetVersionAsync(req);
        }
        
        public LoginResponse Login(LoginRequest req) {
            return base.Channel.Login(req);
        }
        
        public System.Threading.Tasks.Task<LoginResponse> LoginAsync(LoginRequest req) {
            return base.Channel.LoginAsync(req);
        }
        
        public SessionInfoResponse SessionInfo(SessionInfoRequest req) {
            return base.Channel.SessionInfo(req);
        }
        
        public System.Threading.Tasks.Task<SessionInfoResponse> SessionInfoAsync(SessionInfoRequest req) {
            return base.Channel.SessionInfoAsync(req);
        }
        
        public LogoutResponse Logout(LogoutRequest req) {
            return base.Channel.Logout(req);
        }
        
        public System.Threading.Tasks.Task<LogoutResponse> LogoutAsync(LogoutRequest req) {
            return base.Channel.LogoutAsync(req);
        }
        
        public ChangePasswordResponse ChangePassword(ChangePasswordRequest req) {
            return base.Channel.ChangePassword(req);
        }
        
        public System.Threading.Tasks.Task<ChangePasswordResponse> ChangePasswordAsync(ChangePasswordRequest req) {
            return base.Channel.ChangePasswordAsync(req);
        }
        
        public RegisterNotificationsResponse RegisterNotifications(RegisterNotificationsRequest req) {
            return base.Channel.RegisterNotifications(req);
        }
        
        public System.Threading.Tasks.Task<RegisterNotificationsResponse> RegisterNotificationsAsync(RegisterNotificationsRequest req) {
            return base.Channel.RegisterNotificationsAsync(req);
        }
        
        public UnregisterNotificationsResponse UnregisterNotifications(UnregisterNotificationsRequest req) {
            return base.Channel.UnregisterNotifications(req);
        }
        
        public System.Threading.Tasks.Task<UnregisterNotificationsResponse> UnregisterNotificationsAsync(UnregisterNotificationsRequest req) {
            return base.Channel.UnregisterNotificationsAsync(req);
        }
        
        public GetUsersResponse GetUsers(GetUsersRequest req) {
            return base.Channel.GetUsers(req);
        }
        
        public System.Threading.Tasks.Task<GetUsersResponse> GetUsersAsync(GetUsersRequest req) {
            return base.Channel.GetUsersAsync(req);
        }
        
        public CreateUserResponse CreateUser(CreateUserRequest req) {
            return base.Channel.CreateUser(req);
        }
        
        public System.Threading.Tasks.Task<CreateUserResponse> CreateUserAsync(CreateUserRequest req) {
            return base.Channel.CreateUserAsync(req);
        }
        
        public UpdateUserResponse UpdateUser(UpdateUserRequest req) {
            return base.Channel.UpdateUser(req);
        }
        
        public System.Threading.Tasks.Task<UpdateUserResponse> UpdateUserAsync(UpdateUserRequest req) {
            return base.Channel.UpdateUserAsync(req);
        }
        
        public DeleteUserResponse DeleteUser(DeleteUserRequest req) {
            return base.Channel.DeleteUser(req);
        }
        
        public System.Threading.Tasks.Task<DeleteUserResponse> DeleteUserAsync(DeleteUserRequest req) {
            return base.Channel.DeleteUserAsync(req);
        }
        
        public GetUserGroupsResponse GetUserGroups(GetUserGroupsRequest req) {
            return base.Channel.GetUserGroups(req);
        }
        
        public System.Threading.Tasks.Task<GetUserGroupsResponse> GetUserGroupsAsync(GetUserGroupsRequest req) {
            return base.Channel.GetUserGroupsAsync(req);
        }
        
        public CreateUserGroupResponse CreateUserGroup(CreateUserGroupRequest req) {
            return base.Channel.CreateUserGroup(req);
        }
        
        public System.Threading.Tasks.Task<CreateUserGroupResponse> CreateUserGroupAsync(CreateUserGroupRequest req) {
            return base.Channel.CreateUserGroupAsync(req);
        }
        
        public UpdateUserGroupResponse UpdateUserGroup(UpdateUserGroupRequest req) {
            return base.Channel.UpdateUserGroup(req);
        }
        
        public System.Threading.Tasks.Task<UpdateUserGroupResponse> UpdateUserGroupAsync(UpdateUserGroupRequest req) {
            return base.Channel.UpdateUserGroupAsync(req);
        }
        
        public DeleteUserGroupResponse DeleteUserGroup(DeleteUserGroupRequest req) {
            return base.Channel.DeleteUserGroup(req);
        }
        
        public System.Threading.Tasks.Task<DeleteUserGroupResponse> DeleteUserGroupAsync(DeleteUserGroupRequest req) {
            return base.Channel.DeleteUserGroupAsync(req);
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
                return new System.ServiceModel.EndpointAddress("https://portal.server.example/UserPortalService.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.httpsoap)) {
                return new System.ServiceModel.EndpointAddress("http://portal.server.example/UserPortalService.svc");
            }
            throw new System.InvalidOperationException(string.Format("Es wurde kein Endpunkt mit dem Namen \"{0}\" gefunden.", endpointConfiguration));
        }
        
        public enum EndpointConfiguration {
            
            soap,
            
            httpsoap,
        }
    }
}
