namespace UserService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.dispatch-portal.example/SMART/Services/User", ConfigurationName="UserService.UserPortalService")]
    internal interface UserPortalService {
        
        // CODEGEN: Generating message contract since member GetVersion does not have RPC style
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/GetVersion", ReplyAction="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/GetVersionResponse")]
        GetVersionResponse GetVersion(GetVersionRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/GetVersion", ReplyAction="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/GetVersionResponse")]
        System.Threading.Tasks.Task<GetVersionResponse> GetVersionAsync(GetVersionRequest req);
        
        // CODEGEN: Generating message contract since member Login does not have RPC style
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/Login", ReplyAction="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/LoginResponse")]
        LoginResponse Login(LoginRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/Login", ReplyAction="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/LoginResponse")]
        System.Threading.Tasks.Task<LoginResponse> LoginAsync(LoginRequest req);
        
        // CODEGEN: Generating message contract since member SessionInfo does not have RPC style
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/SessionInfo", ReplyAction="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/SessionInfoResponse")]
        SessionInfoResponse SessionInfo(SessionInfoRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/SessionInfo", ReplyAction="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/SessionInfoResponse")]
        System.Threading.Tasks.Task<SessionInfoResponse> SessionInfoAsync(SessionInfoRequest req);
        
        // CODEGEN: Generating message contract since member Logout does not have RPC style
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/Logout", ReplyAction="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/LogoutResponse")]
        LogoutResponse Logout(LogoutRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/Logout", ReplyAction="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/LogoutResponse")]
        System.Threading.Tasks.Task<LogoutResponse> LogoutAsync(LogoutRequest req);
        
        // CODEGEN: Generating message contract since member ChangePassword does not have RPC style
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/ChangePassword", ReplyAction="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/ChangePasswordResponse")]
        ChangePasswordResponse ChangePassword(ChangePasswordRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/ChangePassword", ReplyAction="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/ChangePasswordResponse")]
        System.Threading.Tasks.Task<ChangePasswordResponse> ChangePasswordAsync(ChangePasswordRequest req);
        
        // CODEGEN: Generating message contract since member RegisterNotifications does not have RPC style
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/RegisterNotifications", ReplyAction="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/RegisterNotificationsResponse")]
        RegisterNotificationsResponse RegisterNotifications(RegisterNotificationsRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/RegisterNotifications", ReplyAction="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/RegisterNotificationsResponse")]
        System.Threading.Tasks.Task<RegisterNotificationsResponse> RegisterNotificationsAsync(RegisterNotificationsRequest req);
        
        // CODEGEN: Generating message contract since member UnregisterNotifications does not have RPC style
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/UnregisterNotificatio" +
            "ns", ReplyAction="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/UnregisterNotificatio" +
            "nsResponse")]
        UnregisterNotificationsResponse UnregisterNotifications(UnregisterNotificationsRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/UnregisterNotificatio" +
            "ns", ReplyAction="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/UnregisterNotificatio" +
            "nsResponse")]
        System.Threading.Tasks.Task<UnregisterNotificationsResponse> UnregisterNotificationsAsync(UnregisterNotificationsRequest req);
        
        // CODEGEN: Generating message contract since member GetUsers does not have RPC style
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/GetUsers", ReplyAction="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/GetUsersResponse")]
        GetUsersResponse GetUsers(GetUsersRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/GetUsers", ReplyAction="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/GetUsersResponse")]
        System.Threading.Tasks.Task<GetUsersResponse> GetUsersAsync(GetUsersRequest req);
        
        // CODEGEN: Generating message contract since member CreateUser does not have RPC style
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/CreateUser", ReplyAction="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/CreateUserResponse")]
        CreateUserResponse CreateUser(CreateUserRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/CreateUser", ReplyAction="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/CreateUserResponse")]
        System.Threading.Tasks.Task<CreateUserResponse> CreateUserAsync(CreateUserRequest req);
        
        // CODEGEN: Generating message contract since member UpdateUser does not have RPC style
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/UpdateUser", ReplyAction="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/UpdateUserResponse")]
        UpdateUserResponse UpdateUser(UpdateUserRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/UpdateUser", ReplyAction="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/UpdateUserResponse")]
        System.Threading.Tasks.Task<UpdateUserResponse> UpdateUserAsync(UpdateUserRequest req);
        
        // CODEGEN: Generating message contract since member DeleteUser does not have RPC style
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/DeleteUser", ReplyAction="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/DeleteUserResponse")]
        DeleteUserResponse DeleteUser(DeleteUserRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/DeleteUser", ReplyAction="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/DeleteUserResponse")]
        System.Threading.Tasks.Task<DeleteUserResponse> DeleteUserAsync(DeleteUserRequest req);
        
        // CODEGEN: Generating message contract since member GetUserGroups does not have RPC style
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/GetUserGroups", ReplyAction="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/GetUserGroupsResponse")]
        GetUserGroupsResponse GetUserGroups(GetUserGroupsRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/GetUserGroups", ReplyAction="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/GetUserGroupsResponse")]
        System.Threading.Tasks.Task<GetUserGroupsResponse> GetUserGroupsAsync(GetUserGroupsRequest req);
        
        // CODEGEN: Generating message contract since member CreateUserGroup does not have RPC style
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/CreateUserGroup", ReplyAction="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/CreateUserGroupResponse")]
        CreateUserGroupResponse CreateUserGroup(CreateUserGroupRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/CreateUserGroup", ReplyAction="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/CreateUserGroupResponse")]
        System.Threading.Tasks.Task<CreateUserGroupResponse> CreateUserGroupAsync(CreateUserGroupRequest req);
        
        // CODEGEN: Generating message contract since member UpdateUserGroup does not have RPC style
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/UpdateUserGroup", ReplyAction="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/UpdateUserGroupResponse")]
        UpdateUserGroupResponse UpdateUserGroup(UpdateUserGroupRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/UpdateUserGroup", ReplyAction="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/UpdateUserGroupResponse")]
        System.Threading.Tasks.Task<UpdateUserGroupResponse> UpdateUserGroupAsync(UpdateUserGroupRequest req);
        
        // CODEGEN: Generating message contract since member DeleteUserGroup does not have RPC style
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/DeleteUserGroup", ReplyAction="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/DeleteUserGroupResponse")]
        DeleteUserGroupResponse DeleteUserGroup(DeleteUserGroupRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/DeleteUserGroup", ReplyAction="http://www.dispatch-portal.example/SMART/Services/User/UserPortalService/DeleteUserGroupResponse")]
        System.Threading.Tasks.Task<DeleteUserGroupResponse> DeleteUserGroupAsync(DeleteUserGroupRequest req);
    }
}
