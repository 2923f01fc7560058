using System.Xml.Serialization;

#pragma warning disable
namespace MetaService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.dispo-portal.example/SMART/Services/Meta", ConfigurationName="MetaService.MetaPortalService")]
    internal interface MetaPortalService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetAttributeGro" +
            "ups", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetAttributeGro" +
            "upsResponse")]
        GetAttributeGroupsResponse GetAttributeGroups(GetAttributeGroupsRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetAttributeGro" +
            "ups", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetAttributeGro" +
            "upsResponse")]
        System.Threading.Tasks.Task<GetAttributeGroupsResponse> GetAttributeGroupsAsync(GetAttributeGroupsRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateAttribut" +
            "eGroup", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateAttribut" +
            "eGroupResponse")]
        CreateAttributeGroupResponse CreateAttributeGroup(CreateAttributeGroupRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateAttribut" +
            "eGroup", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateAttribut" +
            "eGroupResponse")]
        System.Threading.Tasks.Task<CreateAttributeGroupResponse> CreateAttributeGroupAsync(CreateAttributeGroupRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateAttribut" +
            "eGroup", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateAttribut" +
            "eGroupResponse")]
        UpdateAttributeGroupResponse UpdateAttributeGroup(UpdateAttributeGroupRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateAttribut" +
            "eGroup", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateAttribut" +
            "eGroupResponse")]
        System.Threading.Tasks.Task<UpdateAttributeGroupResponse> UpdateAttributeGroupAsync(UpdateAttributeGroupRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteAttribut" +
            "eGroup", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteAttribut" +
            "eGroupResponse")]
        DeleteAttributeGroupResponse DeleteAttributeGroup(DeleteAttributeGroupRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteAttribut" +
            "eGroup", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteAttribut" +
            "eGroupResponse")]
        System.Threading.Tasks.Task<DeleteAttributeGroupResponse> DeleteAttributeGroupAsync(DeleteAttributeGroupRequest req);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetAttributeTyp" +
            "es", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetAttributeTyp" +
            "esResponse")]
        GetAttributeTypesResponse GetAttributeTypes(GetAttributeTypesRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetAttributeTyp" +
            "es", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetAttributeTyp" +
            "esResponse")]
        System.Threading.Tasks.Task<GetAttributeTypesResponse> GetAttributeTypesAsync(GetAttributeTypesRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateAttribut" +
            "eType", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateAttribut" +
            "eTypeResponse")]
        CreateAttributeTypeResponse CreateAttributeType(CreateAttributeTypeRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateAttribut" +
            "eType", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateAttribut" +
            "eTypeResponse")]
        System.Threading.Tasks.Task<CreateAttributeTypeResponse> CreateAttributeTypeAsync(CreateAttributeTypeRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateAttribut" +
            "eType", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateAttribut" +
            "eTypeResponse")]
        UpdateAttributeTypeResponse UpdateAttributeType(UpdateAttributeTypeRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateAttribut" +
            "eType", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateAttribut" +
            "eTypeResponse")]
        System.Threading.Tasks.Task<UpdateAttributeTypeResponse> UpdateAttributeTypeAsync(UpdateAttributeTypeRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteAttribut" +
            "eType", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteAttribut" +
            "eTypeResponse")]
        DeleteAttributeTypeResponse DeleteAttributeType(DeleteAttributeTypeRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteAttribut" +
            "eType", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteAttribut" +
            "eTypeResponse")]
        System.Threading.Tasks.Task<DeleteAttributeTypeResponse> DeleteAttributeTypeAsync(DeleteAttributeTypeRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetAttributeTyp" +
            "eUsage", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetAttributeTyp" +
            "eUsageResponse")]
        GetAttributeTypeUsageResponse GetAttributeTypeUsage(GetAttributeTypeUsageRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetAttributeTyp" +
            "eUsage", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetAttributeTyp" +
            "eUsageResponse")]
        System.Threading.Tasks.Task<GetAttributeTypeUsageResponse> GetAttributeTypeUsageAsync(GetAttributeTypeUsageRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetAssetTypes", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetAssetTypesResponse")]
        GetAssetTypesResponse GetAssetTypes(GetAssetTypesRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetAssetTypes", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetAssetTypesResponse")]
        System.Threading.Tasks.Task<GetAssetTypesResponse> GetAssetTypesAsync(GetAssetTypesRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateAssetType" +
            "", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateAssetType" +
            "Response")]
        CreateAssetTypeResponse CreateAssetType(CreateAssetTypeRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateAssetType" +
            "", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateAssetType" +
            "Response")]
        System.Threading.Tasks.Task<CreateAssetTypeResponse> CreateAssetTypeAsync(CreateAssetTypeRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateAssetType" +
            "", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateAssetType" +
            "Response")]
        UpdateAssetTypeResponse UpdateAssetType(UpdateAssetTypeRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateAssetType" +
            "", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateAssetType" +
            "Response")]
        System.Threading.Tasks.Task<UpdateAssetTypeResponse> UpdateAssetTypeAsync(UpdateAssetTypeRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteAssetType" +
            "", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteAssetType" +
            "Response")]
        DeleteAssetTypeResponse DeleteAssetType(DeleteAssetTypeRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteAssetType" +
            "", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteAssetType" +
            "Response")]
        System.Threading.Tasks.Task<DeleteAssetTypeResponse> DeleteAssetTypeAsync(DeleteAssetTypeRequest req);
       
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetTrackerTypes", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetTrackerTypesResponse")]
        GetTrackerTypesResponse GetTrackerTypes(GetTrackerTypesRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetTrackerTypes", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetTrackerTypesResponse")]
        System.Threading.Tasks.Task<GetTrackerTypesResponse> GetTrackerTypesAsync(GetTrackerTypesRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateTrackerTyp" +
            "e", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateTrackerTyp" +
            "eResponse")]
        CreateTrackerTypeResponse CreateTrackerType(CreateTrackerTypeRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateTrackerTyp" +
            "e", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateTrackerTyp" +
            "eResponse")]
        System.Threading.Tasks.Task<CreateTrackerTypeResponse> CreateTrackerTypeAsync(CreateTrackerTypeRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateTrackerTyp" +
            "e", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateTrackerTyp" +
            "eResponse")]
        UpdateTrackerTypeResponse UpdateTrackerType(UpdateTrackerTypeRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateTrackerTyp" +
            "e", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateTrackerTyp" +
            "eResponse")]
        System.Threading.Tasks.Task<UpdateTrackerTypeResponse> UpdateTrackerTypeAsync(UpdateTrackerTypeRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteTrackerTyp" +
            "e", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteTrackerTyp" +
            "eResponse")]
        DeleteTrackerTypeResponse DeleteTrackerType(DeleteTrackerTypeRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteTrackerTyp" +
            "e", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteTrackerTyp" +
            "eResponse")]
        System.Threading.Tasks.Task<DeleteTrackerTypeResponse> DeleteTrackerTypeAsync(DeleteTrackerTypeRequest req);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetConfiguratio" +
            "ns", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetConfiguratio" +
            "nsResponse")]
        GetConfigurationsResponse GetConfigurations(GetConfigurationsRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetConfiguratio" +
            "ns", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetConfiguratio" +
            "nsResponse")]
        System.Threading.Tasks.Task<GetConfigurationsResponse> GetConfigurationsAsync(GetConfigurationsRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateConfigura" +
            "tion", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateConfigura" +
            "tionResponse")]
        CreateConfigurationResponse CreateConfiguration(CreateConfigurationRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateConfigura" +
            "tion", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateConfigura" +
            "tionResponse")]
        System.Threading.Tasks.Task<CreateConfigurationResponse> CreateConfigurationAsync(CreateConfigurationRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateConfigura" +
            "tion", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateConfigura" +
            "tionResponse")]
        UpdateConfigurationResponse UpdateConfiguration(UpdateConfigurationRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateConfigura" +
            "tion", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateConfigura" +
            "tionResponse")]
        System.Threading.Tasks.Task<UpdateConfigurationResponse> UpdateConfigurationAsync(UpdateConfigurationRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteConfigura" +
            "tion", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteConfigura" +
            "tionResponse")]
        DeleteConfigurationResponse DeleteConfiguration(DeleteConfigurationRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteConfigura" +
            "tion", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteConfigura" +
            "tionResponse")]
        System.Threading.Tasks.Task<DeleteConfigurationResponse> DeleteConfigurationAsync(DeleteConfigurationRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteUserConfi" +
            "gurations", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteUserConfi" +
            "gurationsResponse")]
        DeleteUserConfigurationsResponse DeleteUserConfigurations(DeleteUserConfigurationsRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteUserConfi" +
            "gurations", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteUserConfi" +
            "gurationsResponse")]
        System.Threading.Tasks.Task<DeleteUserConfigurationsResponse> DeleteUserConfigurationsAsync(DeleteUserConfigurationsRequest req);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetCategories", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetCategoriesResponse")]
        GetCategoriesResponse GetCategories(GetCategoriesRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetCategories", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetCategoriesResponse")]
        System.Threading.Tasks.Task<GetCategoriesResponse> GetCategoriesAsync(GetCategoriesRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetCategoryTree", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetCategoryTreeResponse")]
        GetCategoryTreeResponse GetCategoryTree(GetCategoryTreeRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetCategoryTree", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetCategoryTreeResponse")]
        System.Threading.Tasks.Task<GetCategoryTreeResponse> GetCategoryTreeAsync(GetCategoryTreeRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateCategory" +
            "", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateCategory" +
            "Response")]
        CreateCategoryResponse CreateCategory(CreateCategoryRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateCategory" +
            "", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateCategory" +
            "Response")]
        System.Threading.Tasks.Task<CreateCategoryResponse> CreateCategoryAsync(CreateCategoryRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateCategory" +
            "", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateCategory" +
            "Response")]
        UpdateCategoryResponse UpdateCategory(UpdateCategoryRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateCategory" +
            "", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateCategory" +
            "Response")]
        System.Threading.Tasks.Task<UpdateCategoryResponse> UpdateCategoryAsync(UpdateCategoryRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteCategory" +
            "", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteCategory" +
            "Response")]
        DeleteCategoryResponse DeleteCategory(DeleteCategoryRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteCategory" +
            "", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteCategory" +
            "Response")]
        System.Threading.Tasks.Task<DeleteCategoryResponse> DeleteCategoryAsync(DeleteCategoryRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetHistory", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetHistoryResponse")]
        GetHistoryResponse GetHistory(GetHistoryRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetHistory", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetHistoryResponse")]
        System.Threading.Tasks.Task<GetHistoryResponse> GetHistoryAsync(GetHistoryRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetHistoryOper" +
            "ationNames", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetHistoryOper" +
            "ationNamesResponse")]
        GetHistoryOperationNamesResponse GetHistoryOperationNames(GetHistoryOperationNamesRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetHistoryOper" +
            "ationNames", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetHistoryOper" +
            "ationNamesResponse")]
        System.Threading.Tasks.Task<GetHistoryOperationNamesResponse> GetHistoryOperationNamesAsync(GetHistoryOperationNamesRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/AddHistory", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/AddHistoryResponse")]
        AddHistoryResponse AddHistory(AddHistoryRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/AddHistory", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/AddHistoryResponse")]
        System.Threading.Tasks.Task<AddHistoryResponse> AddHistoryAsync(AddHistoryRequest req);
       
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetVersionCounts2", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetVersionCounts2Response")]
        GetVersionCounts2Response GetVersionCounts2(GetVersionCounts2Request req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetVersionCounts2", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetVersionCounts2Response")]
        System.Threading.Tasks.Task<GetVersionCounts2Response> GetVersionCounts2Async(GetVersionCounts2Request req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetScheduler" +
            "Tasks", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetScheduler" +
            "TasksResponse")]
        GetSchedulerTasksResponse GetSchedulerTasks(GetSchedulerTasksRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetScheduler" +
            "Tasks", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetScheduler" +
            "TasksResponse")]
        System.Threading.Tasks.Task<GetSchedulerTasksResponse> GetSchedulerTasksAsync(GetSchedulerTasksRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateSchedule" +
            "rTask", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateSchedule" +
            "rTaskResponse")]
        CreateSchedulerTaskResponse CreateSchedulerTask(CreateSchedulerTaskRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateSchedule" +
            "rTask", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateSchedule" +
            "rTaskResponse")]
        System.Threading.Tasks.Task<CreateSchedulerTaskResponse> CreateSchedulerTaskAsync(CreateSchedulerTaskRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateSchedule" +
            "rTask", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateSchedule" +
            "rTaskResponse")]
        UpdateSchedulerTaskResponse UpdateSchedulerTask(UpdateSchedulerTaskRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateSchedule" +
            "rTask", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateSchedule" +
            "rTaskResponse")]
        System.Threading.Tasks.Task<UpdateSchedulerTaskResponse> UpdateSchedulerTaskAsync(UpdateSchedulerTaskRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteSchedule" +
            "rTask", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteSchedule" +
            "rTaskResponse")]
        DeleteSchedulerTaskResponse DeleteSchedulerTask(DeleteSchedulerTaskRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteSchedule" +
            "rTask", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteSchedule" +
            "rTaskResponse")]
        System.Threading.Tasks.Task<DeleteSchedulerTaskResponse> DeleteSchedulerTaskAsync(DeleteSchedulerTaskRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetForms", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetFormsResponse")]
        GetFormsResponse GetForms(GetFormsRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetForms", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetFormsResponse")]
        System.Threading.Tasks.Task<GetFormsResponse> GetFormsAsync(GetFormsRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateForm", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateFormResponse")]
        CreateFormResponse CreateForm(CreateFormRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateForm", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateFormResponse")]
        System.Threading.Tasks.Task<CreateFormResponse> CreateFormAsync(CreateFormRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateForm", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateFormResponse")]
        UpdateFormResponse UpdateForm(UpdateFormRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateForm", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateFormResponse")]
        System.Threading.Tasks.Task<UpdateFormResponse> UpdateFormAsync(UpdateFormRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteForm", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteFormResponse")]
        DeleteFormResponse DeleteForm(DeleteFormRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteForm", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteFormResponse")]
        System.Threading.Tasks.Task<DeleteFormResponse> DeleteFormAsync(DeleteFormRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetServiceType" +
            "s", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetServiceType" +
            "sResponse")]
        GetServiceTypesResponse GetServiceTypes(GetServiceTypesRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetServiceType" +
            "s", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetServiceType" +
            "sResponse")]
        System.Threading.Tasks.Task<GetServiceTypesResponse> GetServiceTypesAsync(GetServiceTypesRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateServiceTy" +
            "pe", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateServiceTy" +
            "peResponse")]
        CreateServiceTypeResponse CreateServiceType(CreateServiceTypeRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateServiceTy" +
            "pe", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateServiceTy" +
            "peResponse")]
        System.Threading.Tasks.Task<CreateServiceTypeResponse> CreateServiceTypeAsync(CreateServiceTypeRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateServiceTy" +
            "pe", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateServiceTy" +
            "peResponse")]
        UpdateServiceTypeResponse UpdateServiceType(UpdateServiceTypeRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateServiceTy" +
            "pe", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateServiceTy" +
            "peResponse")]
        System.Threading.Tasks.Task<UpdateServiceTypeResponse> UpdateServiceTypeAsync(UpdateServiceTypeRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteServiceTy" +
            "pe", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteServiceTy" +
            "peResponse")]
        DeleteServiceTypeResponse DeleteServiceType(DeleteServiceTypeRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteServiceTy" +
            "pe", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteServiceTy" +
            "peResponse")]
        System.Threading.Tasks.Task<DeleteServiceTypeResponse> DeleteServiceTypeAsync(DeleteServiceTypeRequest req);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetCountryInfos" +
            "", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetCountryInfos" +
            "Response")]
        GetCountryInfoResponse GetCountryInfos();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetCountryInfos" +
            "", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetCountryInfos" +
            "Response")]
        System.Threading.Tasks.Task<GetCountryInfoResponse> GetCountryInfosAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/RenderEntity", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/RenderEntityResponse")]
        RenderEntityResponse RenderEntity(RenderEntityRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/RenderEntity", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/RenderEntityResponse")]
        System.Threading.Tasks.Task<RenderEntityResponse> RenderEntityAsync(RenderEntityRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/SendMail", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/SendMailResponse")]
        SendMailResponse SendMail(SendMailRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/SendMail", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/SendMailResponse")]
        System.Threading.Tasks.Task<SendMailResponse> SendMailAsync(SendMailRequest req);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/LockEntity", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/LockEntityResponse")]
        LockEntityResponse LockEntity(LockEntityRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/LockEntity", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/LockEntityResponse")]
        System.Threading.Tasks.Task<LockEntityResponse> LockEntityAsync(LockEntityRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UnlockEntity", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UnlockEntityResponse")]
        UnlockEntityResponse UnlockEntity(UnlockEntityRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UnlockEntity", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UnlockEntityResponse")]
        System.Threading.Tasks.Task<UnlockEntityResponse> UnlockEntityAsync(UnlockEntityRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetLockEntity", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetLockEntityResponse")]
        GetLockEntityResponse GetLockEntity(GetLockEntityRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetLockEntity", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetLockEntityResponse")]
        System.Threading.Tasks.Task<GetLockEntityResponse> GetLockEntityAsync(GetLockEntityRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetLockedEntiti" +
            "es", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetLockedEntiti" +
            "esResponse")]
        GetLockedEntitiesResponse GetLockedEntities(GetLockedEntitiesRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetLockedEntiti" +
            "es", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetLockedEntiti" +
            "esResponse")]
        System.Threading.Tasks.Task<GetLockedEntitiesResponse> GetLockedEntitiesAsync(GetLockedEntitiesRequest req);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetOrganizatio" +
            "nalUnits", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetOrganizatio" +
            "nalUnitsResponse")]
        GetOrganizationalUnitsResponse GetOrganizationalUnits(GetOrganizationalUnitsRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetOrganizatio" +
            "nalUnits", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetOrganizatio" +
            "nalUnitsResponse")]
        System.Threading.Tasks.Task<GetOrganizationalUnitsResponse> GetOrganizationalUnitsAsync(GetOrganizationalUnitsRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetOrganizatio" +
            "nalUnitTree", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetOrganizatio" +
            "nalUnitTreeResponse")]
        GetOrganizationalUnitTreeResponse GetOrganizationalUnitTree(GetOrganizationalUnitTreeRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetOrganizatio" +
            "nalUnitTree", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetOrganizatio" +
            "nalUnitTreeResponse")]
        System.Threading.Tasks.Task<GetOrganizationalUnitTreeResponse> GetOrganizationalUnitTreeAsync(GetOrganizationalUnitTreeRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateOrganiza" +
            "tionalUnit", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateOrganiza" +
            "tionalUnitResponse")]
        CreateOrganizationalUnitResponse CreateOrganizationalUnit(CreateOrganizationalUnitRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateOrganiza" +
            "tionalUnit", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateOrganiza" +
            "tionalUnitResponse")]
        System.Threading.Tasks.Task<CreateOrganizationalUnitResponse> CreateOrganizationalUnitAsync(CreateOrganizationalUnitRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateOrganiza" +
            "tionalUnit", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateOrganiza" +
            "tionalUnitResponse")]
        UpdateOrganizationalUnitResponse UpdateOrganizationalUnit(UpdateOrganizationalUnitRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateOrganiza" +
            "tionalUnit", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateOrganiza" +
            "tionalUnitResponse")]
        System.Threading.Tasks.Task<UpdateOrganizationalUnitResponse> UpdateOrganizationalUnitAsync(UpdateOrganizationalUnitRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteOrganiza" +
            "tionalUnit", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteOrganiza" +
            "tionalUnitResponse")]
        DeleteOrganizationalUnitResponse DeleteOrganizationalUnit(DeleteOrganizationalUnitRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteOrganiza" +
            "tionalUnit", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteOrganiza" +
            "tionalUnitResponse")]
        System.Threading.Tasks.Task<DeleteOrganizationalUnitResponse> DeleteOrganizationalUnitAsync(DeleteOrganizationalUnitRequest req);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetEnumeration" +
            "s", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetEnumeration" +
            "sResponse")]
        GetEnumerationsResponse GetEnumerations(GetEnumerationsRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetEnumeration" +
            "s", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/GetEnumeration" +
            "sResponse")]
        System.Threading.Tasks.Task<GetEnumerationsResponse> GetEnumerationsAsync(GetEnumerationsRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateEnumerat" +
            "ion", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateEnumerat" +
            "ionResponse")]
        CreateEnumerationResponse CreateEnumeration(CreateEnumerationRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateEnumerat" +
            "ion", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/CreateEnumerat" +
            "ionResponse")]
        System.Threading.Tasks.Task<CreateEnumerationResponse> CreateEnumerationAsync(CreateEnumerationRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateEnumerat" +
            "ion", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateEnumerat" +
            "ionResponse")]
        UpdateEnumerationResponse UpdateEnumeration(UpdateEnumerationRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateEnumerat" +
            "ion", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/UpdateEnumerat" +
            "ionResponse")]
        System.Threading.Tasks.Task<UpdateEnumerationResponse> UpdateEnumerationAsync(UpdateEnumerationRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteEnumerat" +
            "ion", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteEnumerat" +
            "ionResponse")]
        DeleteEnumerationResponse DeleteEnumeration(DeleteEnumerationRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteEnumerat" +
            "ion", ReplyAction="http://www.dispo-portal.example/SMART/Services/Meta/MetaPortalService/DeleteEnumerat" +
            "ionResponse")]
        System.Threading.Tasks.Task<DeleteEnumerationResponse> DeleteEnumerationAsync(DeleteEnumerationRequest req);
    }
}
#pragma warning restore
