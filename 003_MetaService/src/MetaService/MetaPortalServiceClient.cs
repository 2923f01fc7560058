namespace MetaService {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    internal partial class MetaPortalServiceClient : System.ServiceModel.ClientBase<MetaPortalService>, MetaPortalService {
        
        /// <summary>
        /// Implement this partial method to configure the service endpoint.
        /// </summary>
        /// <param name="serviceEndpoint">The endpoint to configure</param>
        /// <param name="clientCredentials">The client credentials</param>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials);
        
        public MetaPortalServiceClient(MetaPortalServiceClient.EndpointConfiguration endpointConfiguration) : 
                base(MetaPortalServiceClient.GetBindingForEndpoint(endpointConfiguration), MetaPortalServiceClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public MetaPortalServiceClient(MetaPortalServiceClient.EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(MetaPortalServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public MetaPortalServiceClient(MetaPortalServiceClient.EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(MetaPortalServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public MetaPortalServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public GetAttributeGroupsResponse GetAttributeGroups(GetAttributeGroupsRequest req) {
            return base.Channel.GetAttributeGroups(req);
        }
        
        public System.Threading.Tasks.Task<GetAttributeGroupsResponse> GetAttributeGroupsAsync(GetAttributeGroupsRequest req) {
            return base.Channel.GetAttributeGroupsAsync(req);
        }
        
        public CreateAttributeGroupResponse CreateAttributeGroup(CreateAttributeGroupRequest req) {
            return base.Channel.CreateAttributeGroup(req);
        }
        
        public System.Threading.Tasks.Task<CreateAttributeGroupResponse> CreateAttributeGroupAsync(CreateAttributeGroupRequest req) {
            return base.Channel.CreateAttributeGroupAsync(req);
        }
        
        public UpdateAttributeGroupResponse UpdateAttributeGroup(UpdateAttributeGroupRequest req) {
            return base.Channel.UpdateAttributeGroup(req);
        }
        
        public System.Threading.Tasks.Task<UpdateAttributeGroupResponse> UpdateAttributeGroupAsync(UpdateAttributeGroupRequest req) {
            return base.Channel.UpdateAttributeGroupAsync(req);
        }
        
        public DeleteAttributeGroupResponse DeleteAttributeGroup(DeleteAttributeGroupRequest req) {
            return base.Channel.DeleteAttributeGroup(req);
        }
        
        public System.Threading.Tasks.Task<DeleteAttributeGroupResponse> DeleteAttributeGroupAsync(DeleteAttributeGroupRequest req) {
            return base.Channel.DeleteAttributeGroupAsync(req);
        }
        
        public GetAttributeTypesResponse GetAttributeTypes(GetAttributeTypesRequest req) {
            return base.Channel.GetAttributeTypes(req);
        }
        
        public System.Threading.Tasks.Task<GetAttributeTypesResponse> GetAttributeTypesAsync(GetAttributeTypesRequest req) {
            return base.Channel.GetAttributeTypesAsync(req);
        }
        
        public CreateAttributeTypeResponse CreateAttributeType(CreateAttributeTypeRequest req) {
            return base.Channel.CreateAttributeType(req);
        }
        
        public System.Threading.Tasks.Task<CreateAttributeTypeResponse> CreateAttributeTypeAsync(CreateAttributeTypeRequest req) {
            return base.Channel.CreateAttributeTypeAsync(req);
        }
        
        public UpdateAttributeTypeResponse UpdateAttributeType(UpdateAttributeTypeRequest req) {
            return base.Channel.UpdateAttributeType(req);
        }
        
        public System.Threading.Tasks.Task<UpdateAttributeTypeResponse> UpdateAttributeTypeAsync(UpdateAttributeTypeRequest req) {
            return base.Channel.UpdateAttributeTypeAsync(req);
        }
        
        public DeleteAttributeTypeResponse DeleteAttributeType(DeleteAttributeTypeRequest req) {
            return base.Channel.DeleteAttributeType(req);
        }
        
        public System.Threading.Tasks.Task<DeleteAttributeTypeResponse> DeleteAttributeTypeAsync(DeleteAttributeTypeRequest req) {
            return base.Channel.DeleteAttributeTypeAsync(req);
        }
        
        public GetAttributeTypeUsageResponse GetAttributeTypeUsage(GetAttributeTypeUsageRequest req) {
            return base.Channel.GetAttributeTypeUsage(req);
        }
        
        public System.Threading.Tasks.Task<GetAttributeTypeUsageResponse> GetAttributeTypeUsageAsync(GetAttributeTypeUsageRequest req) {
            return base.Channel.GetAttributeTypeUsageAsync(req);
        }
        
        public GetAssetTypesResponse GetAssetTypes(GetAssetTypesRequest req) {
            return base.Channel.GetAssetTypes(req);
        }
        
        public System.Threading.Tasks.Task<GetAssetTypesResponse> GetAssetTypesAsync(GetAssetTypesRequest req) {
            return base.Channel.GetAssetTypesAsync(req);
        }
        
        public CreateAssetTypeResponse CreateAssetType(CreateAssetTypeRequest req) {
            return base.Channel.CreateAssetType(req);
        }
        
        public System.Threading.Tasks.Task<CreateAssetTypeResponse> CreateAssetTypeAsync(CreateAssetTypeRequest req) {
            return base.Channel.CreateAssetTypeAsync(req);
        }
        
        public UpdateAssetTypeResponse UpdateAssetType(UpdateAssetTypeRequest req) {
            return base.Channel.UpdateAssetType(req);
        }
        
        public System.Threading.Tasks.Task<UpdateAssetTypeResponse> UpdateAssetTypeAsync(UpdateAssetTypeRequest req) {
            return base.Channel.UpdateAssetTypeAsync(req);
        }
        
        public DeleteAssetTypeResponse DeleteAssetType(DeleteAssetTypeRequest req) {
            return base.Channel.DeleteAssetType(req);
        }
        
        public System.Threading.Tasks.Task<DeleteAssetTypeResponse> DeleteAssetTypeAsync(DeleteAssetTypeRequest req) {
            return base.Channel.DeleteAssetTypeAsync(req);
        }
        
        public GetTrackerTypesResponse GetTrackerTypes(GetTrackerTypesRequest req) {
            return base.Channel.GetTrackerTypes(req);
        }
        
        public System.Threading.Tasks.Task<GetTrackerTypesResponse> GetTrackerTypesAsync(GetTrackerTypesRequest req) {
            return base.Channel.GetTrackerTypesAsync(req);
        }
        
        public CreateTrackerTypeResponse CreateTrackerType(CreateTrackerTypeRequest req) {
            return base.Channel.CreateTrackerType(req);
        }
        
        public System.Threading.Tasks.Task<CreateTrackerTypeResponse> CreateTrackerTypeAsync(CreateTrackerTypeRequest req) {
            return base.Channel.CreateTrackerTypeAsync(req);
        }
        
        public UpdateTrackerTypeResponse UpdateTrackerType(UpdateTrackerTypeRequest req) {
            return base.Channel.UpdateTrackerType(req);
        }
        
        public System.Threading.Tasks.Task<UpdateTrackerTypeResponse> UpdateTrackerTypeAsync(UpdateTrackerTypeRequest req) {
            return base.Channel.UpdateTrackerTypeAsync(req);
        }
        
        public DeleteTrackerTypeResponse DeleteTrackerType(DeleteTrackerTypeRequest req) {
            return base.Channel.DeleteTrackerType(req);
        }
        
        public System.Threading.Tasks.Task<DeleteTrackerTypeResponse> DeleteTrackerTypeAsync(DeleteTrackerTypeRequest req) {
            return base.Channel.DeleteTrackerTypeAsync(req);
        }
        
        public GetConfigurationsResponse GetConfigurations(GetConfigurationsRequest req) {
            return base.Channel.GetConfigurations(req);
        }
        
        public System.Threading.Tasks.Task<GetConfigurationsResponse> GetConfigurationsAsync(GetConfigurationsRequest req) {
            return base.Channel.GetConfigurationsAsync(req);
        }
        
        public CreateConfigurationResponse CreateConfiguration(CreateConfigurationRequest req) {
            return base.Channel.CreateConfiguration(req);
        }
        
        public System.Threading.Tasks.Task<CreateConfigurationResponse> CreateConfigurationAsync(CreateConfigurationRequest req) {
            return base.Channel.CreateConfigurationAsync(req);
        }
        
        public UpdateConfigurationResponse UpdateConfiguration(UpdateConfigurationRequest req) {
            return base.Channel.UpdateConfiguration(req);
        }
        
        public System.Threading.Tasks.Task<UpdateConfigurationResponse> UpdateConfigurationAsync(UpdateConfigurationRequest req) {
            return base.Channel.UpdateConfigurationAsync(req);
        }
        
        public DeleteConfigurationResponse DeleteConfiguration(DeleteConfigurationRequest req) {
            return base.Channel.DeleteConfiguration(req);
        }
        
        public System.Threading.Tasks.Task<DeleteConfigurationResponse> DeleteConfigurationAsync(DeleteConfigurationRequest req) {
            return base.Channel.DeleteConfigurationAsync(req);
        }
        
        public DeleteUserConfigurationsResponse DeleteUserConfigurations(DeleteUserConfigurationsRequest req) {
            return base.Channel.DeleteUserConfigurations(req);
        }
        
        public System.Threading.Tasks.Task<DeleteUserConfigurationsResponse> DeleteUserConfigurationsAsync(DeleteUserConfigurationsRequest req) {
            return base.Channel.DeleteUserConfigurationsAsync(req);
        }
        
        public GetCategoriesResponse GetCategories(GetCategoriesRequest req) {
            return base.Channel.GetCategories(req);
        }
        
        public System.Threading.Tasks.Task<GetCategoriesResponse> GetCategoriesAsync(GetCategoriesRequest req) {
            return base.Channel.GetCategoriesAsync(req);
        }
        
        public GetCategoryTreeResponse GetCategoryTree(GetCategoryTreeRequest req) {
            return base.Channel.GetCategoryTree(req);
        }
        
        public System.Threading.Tasks.Task<GetCategoryTreeResponse> GetCategoryTreeAsync(GetCategoryTreeRequest req) {
            return base.Channel.GetCategoryTreeAsync(req);
        }
        
        public CreateCategoryResponse CreateCategory(CreateCategoryRequest req) {
            return base.Channel.CreateCategory(req);
        }
        
        public System.Threading.Tasks.Task<CreateCategoryResponse> CreateCategoryAsync(CreateCategoryRequest req) {
            return base.Channel.CreateCategoryAsync(req);
        }
        
        public UpdateCategoryResponse UpdateCategory(UpdateCategoryRequest req) {
            return base.Channel.UpdateCategory(req);
        }
        
        public System.Threading.Tasks.Task<UpdateCategoryResponse> UpdateCategoryAsync(UpdateCategoryRequest req) {
            return base.Channel.UpdateCategoryAsync(req);
        }
        
        public DeleteCategoryResponse DeleteCategory(DeleteCategoryRequest req) {
            return base.Channel.DeleteCategory(req);
        }
        
        public System.Threading.Tasks.Task<DeleteCategoryResponse> DeleteCategoryAsync(DeleteCategoryRequest req) {
            return base.Channel.DeleteCategoryAsync(req);
        }
        
        public GetHistoryResponse GetHistory(GetHistoryRequest req) {
            return base.Channel.GetHistory(req);
        }
        
        public System.Threading.Tasks.Task<GetHistoryResponse> GetHistoryAsync(GetHistoryRequest req) {
            return base.Channel.GetHistoryAsync(req);
        }
        
        public GetHistoryOperationNamesResponse GetHistoryOperationNames(GetHistoryOperationNamesRequest req) {
            return base.Channel.GetHistoryOperationNames(req);
        }
        
        public System.Threading.Tasks.Task<GetHistoryOperationNamesResponse> GetHistoryOperationNamesAsync(GetHistoryOperationNamesRequest req) {
            return base.Channel.GetHistoryOperationNamesAsync(req);
        }
        
        public AddHistoryResponse AddHistory(AddHistoryRequest req) {
            return base.Channel.AddHistory(req);
        }
        
        public System.Threading.Tasks.Task<AddHistoryResponse> AddHistoryAsync(AddHistoryRequest req) {
            return base.Channel.AddHistoryAsync(req);
        }
        
        public GetVersionCounts2Response GetVersionCounts2(GetVersionCounts2Request req) {
            return base.Channel.GetVersionCounts2(req);
        }
        
        public System.Threading.Tasks.Task<GetVersionCounts2Response> GetVersionCounts2Async(GetVersionCounts2Request req) {
            return base.Channel.GetVersionCounts2Async(req);
        }
        
        public GetSchedulerTasksResponse GetSchedulerTasks(GetSchedulerTasksRequest req) {
            return base.Channel.GetSchedulerTasks(req);
        }
        
        public System.Threading.Tasks.Task<GetSchedulerTasksResponse> GetSchedulerTasksAsync(GetSchedulerTasksRequest req) {
            return base.Channel.GetSchedulerTasksAsync(req);
        }
        
        public CreateSchedulerTaskResponse CreateSchedulerTask(CreateSchedulerTaskRequest req) {
            return base.Channel.CreateSchedulerTask(req);
        }
        
        public System.Threading.Tasks.Task<CreateSchedulerTaskResponse> CreateSchedulerTaskAsync(CreateSchedulerTaskRequest req) {
            return base.Channel.CreateSchedulerTaskAsync(req);
        }
        
        public UpdateSchedulerTaskResponse UpdateSchedulerTask(UpdateSchedulerTaskRequest req) {
            return base.Channel.UpdateSchedulerTask(req);
        }
        
        public System.Threading.Tasks.Task<UpdateSchedulerTaskResponse> UpdateSchedulerTaskAsync(UpdateSchedulerTaskRequest req) {
            return base.Channel.UpdateSchedulerTaskAsync(req);
        }
        
        public DeleteSchedulerTaskResponse DeleteSchedulerTask(DeleteSchedulerTaskRequest req) {
            return base.Channel.DeleteSchedulerTask(req);
        }
        
        public System.Threading.Tasks.Task<DeleteSchedulerTaskResponse> DeleteSchedulerTaskAsync(DeleteSchedulerTaskRequest req) {
            return base.Channel.DeleteSchedulerTaskAsync(req);
        }
        
        public GetFormsResponse GetForms(GetFormsRequest req) {
            return base.Channel.GetForms(req);
        }
        
        public System.Threading.Tasks.Task<GetFormsResponse> GetFormsAsync(GetFormsRequest req) {
            return base.Channel.GetFormsAsync(req);
        }
        
        public CreateFormResponse CreateForm(CreateFormRequest req) {
            return base.Channel.CreateForm(req);
        }
        
        public System.Threading.Tasks.Task<CreateFormResponse> CreateFormAsync(CreateFormRequest req) {
            return base.Channel.CreateFormAsync(req);
        }
        
        public UpdateFormResponse UpdateForm(UpdateFormRequest req) {
            return base.Channel.UpdateForm(req);
        }
        
        public System.Threading.Tasks.Task<UpdateFormResponse> UpdateFormAsync(UpdateFormRequest req) {
            return base.Channel.UpdateFormAsync(req);
        }
        
        public DeleteFormResponse DeleteForm(DeleteFormRequest req) {
            return base.Channel.DeleteForm(req);
        }
        
        public System.Threading.Tasks.Task<DeleteFormResponse> DeleteFormAsync(DeleteFormRequest req) {
            return base.Channel.DeleteFormAsync(req);
        }
        
        public GetServiceTypesResponse GetServiceTypes(GetServiceTypesRequest req) {
            return base.Channel.GetServiceTypes(req);
        }
        
        public System.Threading.Tasks.Task<GetServiceTypesResponse> GetServiceTypesAsync(GetServiceTypesRequest req) {
            return base.Channel.GetServiceTypesAsync(req);
        }
        
        public CreateServiceTypeResponse CreateServiceType(CreateServiceTypeRequest req) {
            return base.Channel.CreateServiceType(req);
        }
        
        public System.Threading.Tasks.Task<CreateServiceTypeResponse> CreateServiceTypeAsync(CreateServiceTypeRequest req) {
            return base.Channel.CreateServiceTypeAsync(req);
        }
        
        public UpdateServiceTypeResponse UpdateServiceType(UpdateServiceTypeRequest req) {
            return base.Channel.UpdateServiceType(req);
        }
        
        public System.Threading.Tasks.Task<UpdateServiceTypeResponse> UpdateServiceTypeAsync(UpdateServiceTypeRequest req) {
            return base.Channel.UpdateServiceTypeAsync(req);
        }
        
        public DeleteServiceTypeResponse DeleteServiceType(DeleteServiceTypeRequest req) {
            return base.Channel.DeleteServiceType(req);
        }
        
        public System.Threading.Tasks.Task<DeleteServiceTypeResponse> DeleteServiceTypeAsync(DeleteServiceTypeRequest req) {
            return base.Channel.DeleteServiceTypeAsync(req);
        }
        
        public GetCountryInfoResponse GetCountryInfos() {
            return base.Channel.GetCountryInfos();
        }
        
        public System.Threading.Tasks.Task<GetCountryInfoResponse> GetCountryInfosAsync() {
            return base.Channel.GetCountryInfosAsync();
        }
        
        public RenderEntityResponse RenderEntity(RenderEntityRequest req) {
            return base.Channel.RenderEntity(req);
        }
        
        public System.Threading.Tasks.Task<RenderEntityResponse> RenderEntityAsync(RenderEntityRequest req) {
            return base.Channel.RenderEntityAsync(req);
        }
        
        public SendMailResponse SendMail(SendMailRequest req) {
            return base.Channel.SendMail(req);
        }
        
        public System.Threading.Tasks.Task<SendMailResponse> SendMailAsync(SendMailRequest req) {
            return base.Channel.SendMailAsync(req);
        }
        
        public LockEntityResponse LockEntity(LockEntityRequest req) {
            return base.Channel.LockEntity(req);
        }
        
        public System.Threading.Tasks.Task<LockEntityResponse> LockEntityAsync(LockEntityRequest req) {
            return base.Channel.LockEntityAsync(req);
        }
        
        public UnlockEntityResponse UnlockEntity(UnlockEntityRequest req) {
            return base.Channel.UnlockEntity(req);
        }
        
        public System.Threading.Tasks.Task<UnlockEntityResponse> UnlockEntityAsync(UnlockEntityRequest req) {
            return base.Channel.UnlockEntityAsync(req);
        }
        
        public GetLockEntityResponse GetLockEntity(GetLockEntityRequest req) {
            return base.Channel.GetLockEntity(req);
        }
        
        public System.Threading.Tasks.Task<GetLockEntityResponse> GetLockEntityAsync(GetLockEntityRequest req) {
            return base.Channel.GetLockEntityAsync(req);
        }
        
        public GetLockedEntitiesResponse GetLockedEntities(GetLockedEntitiesRequest req) {
            return base.Channel.GetLockedEntities(req);
        }
        
        public System.Threading.Tasks.Task<GetLockedEntitiesResponse> GetLockedEntitiesAsync(GetLockedEntitiesRequest req) {
            return base.Channel.GetLockedEntitiesAsync(req);
        }
        
        public GetOrganizationalUnitsResponse GetOrganizationalUnits(GetOrganizationalUnitsRequest req) {
            return base.Channel.GetOrganizationalUnits(req);
        }
        
        public System.Threading.Tasks.Task<GetOrganizationalUnitsResponse> GetOrganizationalUnitsAsync(GetOrganizationalUnitsRequest req) {
            return base.Channel.GetOrganizationalUnitsAsync(req);
        }
        
        public GetOrganizationalUnitTreeResponse GetOrganizationalUnitTree(GetOrganizationalUnitTreeRequest req) {
            return base.Channel.GetOrganizationalUnitTree(req);
        }
        
        public System.Threading.Tasks.Task<GetOrganizationalUnitTreeResponse> GetOrganizationalUnitTreeAsync(GetOrganizationalUnitTreeRequest req) {
            return base.Channel.GetOrganizationalUnitTreeAsync(req);
        }
        
        public CreateOrganizationalUnitResponse CreateOrganizationalUnit(CreateOrganizationalUnitRequest req) {
            return base.Channel.CreateOrganizationalUnit(req);
        }
        
        public System.Threading.Tasks.Task<CreateOrganizationalUnitResponse> CreateOrganizationalUnitAsync(CreateOrganizationalUnitRequest req) {
            return base.Channel.CreateOrganizationalUnitAsync(req);
        }
        
        public UpdateOrganizationalUnitResponse UpdateOrganizationalUnit(UpdateOrganizationalUnitRequest req) {
            return base.Channel.UpdateOrganizationalUnit(req);
        }
        
        public System.Threading.Tasks.Task<UpdateOrganizationalUnitResponse> UpdateOrganizationalUnitAsync(UpdateOrganizationalUnitRequest req) {
            return base.Channel.UpdateOrganizationalUnitAsync(req);
        }
        
        public DeleteOrganizationalUnitResponse DeleteOrganizationalUnit(DeleteOrganizationalUnitRequest req) {
            return base.Channel.DeleteOrganizationalUnit(req);
        }
        
        public System.Threading.Tasks.Task<DeleteOrganizationalUnitResponse> DeleteOrganizationalUnitAsync(DeleteOrganizationalUnitRequest req) {
            return base.Channel.DeleteOrganizationalUnitAsync(req);
        }
        
        public GetEnumerationsResponse GetEnumerations(GetEnumerationsRequest req) {
            return base.Channel.GetEnumerations(req);
        }
        
        public System.Threading.Tasks.Task<GetEnumerationsResponse> GetEnumerationsAsync(GetEnumerationsRequest req) {
            return base.Channel.GetEnumerationsAsync(req);
        }
        
        public CreateEnumerationResponse CreateEnumeration(CreateEnumerationRequest req) {
            return base.Channel.CreateEnumeration(req);
        }
        
        public System.Threading.Tasks.Task<CreateEnumerationResponse> CreateEnumerationAsync(CreateEnumerationRequest req) {
            return base.Channel.CreateEnumerationAsync(req);
        }
        
        public UpdateEnumerationResponse UpdateEnumeration(UpdateEnumerationRequest req) {
            return base.Channel.UpdateEnumeration(req);
        }
        
        public System.Threading.Tasks.Task<UpdateEnumerationResponse> UpdateEnumerationAsync(UpdateEnumerationRequest req) {
            return base.Channel.UpdateEnumerationAsync(req);
        }
        
        public DeleteEnumerationResponse DeleteEnumeration(DeleteEnumerationRequest req) {
            return base.Channel.DeleteEnumeration(req);
        }
        
        public System.Threading.Tasks.Task<DeleteEnumerationResponse> DeleteEnumerationAsync(DeleteEnumerationRequest req) {
            return base.Channel.DeleteEnumerationAsync(req);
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
                return new System.ServiceModel.EndpointAddress("https://portal.server.example/MetaPortalService.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.httpsoap)) {
                return new System.ServiceModel.EndpointAddress("http://portal.server.example/MetaPortalService.svc");
            }
            throw new System.InvalidOperationException(string.Format("Es wurde kein Endpunkt mit dem Namen \"{0}\" gefunden.", endpointConfiguration));
        }
        
        public enum EndpointConfiguration {
            
            soap,
            
            httpsoap,
        }
    }
}
