namespace UserService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseBase", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetVersionResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LoginResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SessionInfoResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LogoutResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ChangePasswordResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RegisterNotificationsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UnregisterNotificationsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetUsersResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateUserResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateUserResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteUserResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetUserGroupsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateUserGroupResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateUserGroupResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteUserGroupResponse))]
    internal class ResponseBase {
        
        private string ErrorMessageField;
        
        private string StackTraceField;
        
        private int StatusField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        internal string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                this.ErrorMessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        internal string StackTrace {
            get {
                return this.StackTraceField;
            }
            set {
                this.StackTraceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetVersionResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class GetVersionResponse : ResponseBase {
        
        private string ServiceVersionField;
        
        private string VersionTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string ServiceVersion {
            get {
                return this.ServiceVersionField;
            }
            set {
                this.ServiceVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string VersionType {
            get {
                return this.VersionTypeField;
            }
            set {
                this.VersionTypeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoginResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class LoginResponse : ResponseBase {
        
        private string AvailableClientVersionField;
        
        private string ClientInstallerField;
        
        private int ClientVersionStateField;
        
        private ElneRel.SmartDispo.BusinessObjects.User CurrentUserField;
        
        private string InstanceIdentifierField;
        
        private bool InventoryRunningField;
        
        private ElneRel.SmartDispo.BusinessObjects.LicenseInfo LicenseField;
        
        private System.Nullable<bool> ServiceUpdateAvailableField;
        
        private string ServiceUpdateVersionField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string AvailableClientVersion {
            get {
                return this.AvailableClientVersionField;
            }
            set {
                this.AvailableClientVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string ClientInstaller {
            get {
                return this.ClientInstallerField;
            }
            set {
                this.ClientInstallerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int ClientVersionState {
            get {
                return this.ClientVersionStateField;
            }
            set {
                this.ClientVersionStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.User CurrentUser {
            get {
                return this.CurrentUserField;
            }
            set {
                this.CurrentUserField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string InstanceIdentifier {
            get {
                return this.InstanceIdentifierField;
            }
            set {
                this.InstanceIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal bool InventoryRunning {
            get {
                return this.InventoryRunningField;
            }
            set {
                this.InventoryRunningField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.LicenseInfo License {
            get {
                return this.LicenseField;
            }
            set {
                this.LicenseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> ServiceUpdateAvailable {
            get {
                return this.ServiceUpdateAvailableField;
            }
            set {
                this.ServiceUpdateAvailableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string ServiceUpdateVersion {
            get {
                return this.ServiceUpdateVersionField;
            }
            set {
                this.ServiceUpdateVersionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SessionInfoResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class SessionInfoResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.User CurrentUserField;
        
        private string InstanceIdentifierField;
        
        private bool InventoryRunningField;
        
        private ElneRel.SmartDispo.BusinessObjects.LicenseInfo LicenseField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.User CurrentUser {
            get {
                return this.CurrentUserField;
            }
            set {
                this.CurrentUserField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string InstanceIdentifier {
            get {
                return this.InstanceIdentifierField;
            }
            set {
                this.InstanceIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal bool InventoryRunning {
            get {
                return this.InventoryRunningField;
            }
            set {
                this.InventoryRunningField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.LicenseInfo License {
            get {
                return this.LicenseField;
            }
            set {
                this.LicenseField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LogoutResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class LogoutResponse : ResponseBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChangePasswordResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class ChangePasswordResponse : ResponseBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegisterNotificationsResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class RegisterNotificationsResponse : ResponseBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UnregisterNotificationsResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class UnregisterNotificationsResponse : ResponseBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetUsersResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class GetUsersResponse : ResponseBase {
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.User> UsersField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.User> Users {
            get {
                return this.UsersField;
            }
            set {
                this.UsersField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateUserResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class CreateUserResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.User UserField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.User User {
            get {
                return this.UserField;
            }
            set {
                this.UserField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateUserResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class UpdateUserResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.User UserField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.User User {
            get {
                return this.UserField;
            }
            set {
                this.UserField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteUserResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class DeleteUserResponse : ResponseBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetUserGroupsResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class GetUserGroupsResponse : ResponseBase {
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.UserGroup> UserGroupsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.UserGroup> UserGroups {
            get {
                return this.UserGroupsField;
            }
            set {
                this.UserGroupsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateUserGroupResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class CreateUserGroupResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.UserGroup UserGroupField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.UserGroup UserGroup {
            get {
                return this.UserGroupField;
            }
            set {
                this.UserGroupField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateUserGroupResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class UpdateUserGroupResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.UserGroup UserGroupField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.UserGroup UserGroup {
            get {
                return this.UserGroupField;
            }
            set {
                this.UserGroupField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteUserGroupResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class DeleteUserGroupResponse : ResponseBase {
    }
}
