namespace MetaService {
    using System.Runtime.Serialization;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="GetConfigurationsRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class GetConfigurationsRequest : RequestBase {

        private System.Nullable<long> ConfigurationIDField;
        
        private System.Nullable<bool> IncludeDeletedField;
        
        private ElneRel.SmartDispo.BusinessObjects.SelectLimit LimitField;
        
        private string NameField;
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderByField;
        
        private System.Nullable<long> UserIDField;
        
        private System.Nullable<long> VersionField;
        
        [DataMemberAttribute()]
        internal System.Nullable<long> ConfigurationID {
            get {
                return this.ConfigurationIDField;
            }
            set {
                this.ConfigurationIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<bool> IncludeDeleted {
            get {
                return this.IncludeDeletedField;
            }
            set {
                this.IncludeDeletedField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.SelectLimit Limit {
            get {
                return this.LimitField;
            }
            set {
                this.LimitField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderBy {
            get {
                return this.OrderByField;
            }
            set {
                this.OrderByField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<long> UserID {
            get {
                return this.UserIDField;
            }
            set {
                this.UserIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<long> Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="CreateConfigurationRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class CreateConfigurationRequest : RequestBase {

        private ElneRel.SmartDispo.BusinessObjects.Configuration ConfigurationField;
        
        [DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.Configuration Configuration {
            get {
                return this.ConfigurationField;
            }
            set {
                this.ConfigurationField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="UpdateConfigurationRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class UpdateConfigurationRequest : RequestBase {

        private ElneRel.SmartDispo.BusinessObjects.Configuration ConfigurationField;
        
        [DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.Configuration Configuration {
            get {
                return this.ConfigurationField;
            }
            set {
                this.ConfigurationField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="DeleteConfigurationRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class DeleteConfigurationRequest : RequestBase {

        private long ConfigurationIDField;
        
        [DataMemberAttribute()]
        internal long ConfigurationID {
            get {
                return this.ConfigurationIDField;
            }
            set {
                this.ConfigurationIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="DeleteUserConfigurationsRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class DeleteUserConfigurationsRequest : RequestBase {

        private long UserIDField;
        
        [DataMemberAttribute()]
        internal long UserID {
            get {
                return this.UserIDField;
            }
            set {
                this.UserIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="GetCategoriesRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class GetCategoriesRequest : RequestBase {

        private System.Nullable<long> CategoryIDField;
        
        private System.Nullable<bool> IncludeDeletedField;
        
        private ElneRel.SmartDispo.BusinessObjects.SelectLimit LimitField;
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderByField;
        
        private System.Nullable<long> VersionField;
        
        [DataMemberAttribute()]
        internal System.Nullable<long> CategoryID {
            get {
                return this.CategoryIDField;
            }
            set {
                this.CategoryIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<bool> IncludeDeleted {
            get {
                return this.IncludeDeletedField;
            }
            set {
                this.IncludeDeletedField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.SelectLimit Limit {
            get {
                return this.LimitField;
            }
            set {
                this.LimitField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderBy {
            get {
                return this.OrderByField;
            }
            set {
                this.OrderByField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<long> Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="GetCategoryTreeRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class GetCategoryTreeRequest : RequestBase {

        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderByField;
        
        [DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderBy {
            get {
                return this.OrderByField;
            }
            set {
                this.OrderByField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="CreateCategoryRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class CreateCategoryRequest : RequestBase {

        private ElneRel.SmartDispo.BusinessObjects.Category CategoryField;
        
        [DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.Category Category {
            get {
                return this.CategoryField;
            }
            set {
                this.CategoryField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="UpdateCategoryRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class UpdateCategoryRequest : RequestBase {

        private ElneRel.SmartDispo.BusinessObjects.Category CategoryField;
        
        [DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.Category Category {
            get {
                return this.CategoryField;
            }
            set {
                this.CategoryField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="DeleteCategoryRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class DeleteCategoryRequest : RequestBase {

        private long CategoryIDField;
        
        [DataMemberAttribute()]
        internal long CategoryID {
            get {
                return this.CategoryIDField;
            }
            set {
                this.CategoryIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="GetHistoryRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class GetHistoryRequest : RequestBase {

        private System.Nullable<long> CreatedByField;
        
        private System.Nullable<System.DateTime> EndDateField;
        
        private ElneRel.SmartDispo.BusinessObjects.SelectLimit LimitField;
        
        private System.Nullable<ElneRel.SmartDispo.BusinessObjects.HistoryMessageTypes> MessageTypeField;
        
        private string OperationField;
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderByField;
        
        private System.Nullable<long> ResourceIDField;
        
        private System.Nullable<ElneRel.SmartDispo.BusinessObjects.ResourceTypes> ResourceTypeField;
        
        private System.Nullable<System.DateTime> StartDateField;
        
        [DataMemberAttribute()]
        internal System.Nullable<long> CreatedBy {
            get {
                return this.CreatedByField;
            }
            set {
                this.CreatedByField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<System.DateTime> EndDate {
            get {
                return this.EndDateField;
            }
            set {
                this.EndDateField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.SelectLimit Limit {
            get {
                return this.LimitField;
            }
            set {
                this.LimitField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<ElneRel.SmartDispo.BusinessObjects.HistoryMessageTypes> MessageType {
            get {
                return this.MessageTypeField;
            }
            set {
                this.MessageTypeField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal string Operation {
            get {
                return this.OperationField;
            }
            set {
                this.OperationField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderBy {
            get {
                return this.OrderByField;
            }
            set {
                this.OrderByField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<long> ResourceID {
            get {
                return this.ResourceIDField;
            }
            set {
                this.ResourceIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<ElneRel.SmartDispo.BusinessObjects.ResourceTypes> ResourceType {
            get {
                return this.ResourceTypeField;
            }
            set {
                this.ResourceTypeField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<System.DateTime> StartDate {
            get {
                return this.StartDateField;
            }
            set {
                this.StartDateField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="GetHistoryOperationNamesRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class GetHistoryOperationNamesRequest : RequestBase {

        private System.Nullable<System.DateTime> StartDateField;
        
        [DataMemberAttribute()]
        internal System.Nullable<System.DateTime> StartDate {
            get {
                return this.StartDateField;
            }
            set {
                this.StartDateField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="AddHistoryRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class AddHistoryRequest : RequestBase {

        private ElneRel.SmartDispo.BusinessObjects.History HistoryItemField;
        
        [DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.History HistoryItem {
            get {
                return this.HistoryItemField;
            }
            set {
                this.HistoryItemField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="GetVersionCounts2Request", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class GetVersionCounts2Request : RequestBase {

        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.TableVersion> TablesField;
        
        [DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.TableVersion> Tables {
            get {
                return this.TablesField;
            }
            set {
                this.TablesField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="GetSchedulerTasksRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class GetSchedulerTasksRequest : RequestBase {

        private System.Nullable<int> ActionField;
        
        [DataMemberAttribute()]
        internal System.Nullable<int> Action {
            get {
                return this.ActionField;
            }
            set {
                this.ActionField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="CreateSchedulerTaskRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class CreateSchedulerTaskRequest : RequestBase {

        private ElneRel.SmartDispo.BusinessObjects.SchedulerTask TaskField;
        
        [DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.SchedulerTask Task {
            get {
                return this.TaskField;
            }
            set {
                this.TaskField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="UpdateSchedulerTaskRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class UpdateSchedulerTaskRequest : RequestBase {

        private ElneRel.SmartDispo.BusinessObjects.SchedulerTask TaskField;
        
        [DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.SchedulerTask Task {
            get {
                return this.TaskField;
            }
            set {
                this.TaskField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="DeleteSchedulerTaskRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class DeleteSchedulerTaskRequest : RequestBase {

        private long TaskIDField;
        
        [DataMemberAttribute()]
        internal long TaskID {
            get {
                return this.TaskIDField;
            }
            set {
                this.TaskIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="GetFormsRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class GetFormsRequest : RequestBase {

        private System.Nullable<ElneRel.SmartDispo.BusinessObjects.EntityTypes> FormEntityTypeField;
        
        private System.Nullable<long> FormIDField;
        
        private System.Nullable<bool> IncludeDeletedField;
        
        private System.Nullable<bool> IsTemplateField;
        
        private ElneRel.SmartDispo.BusinessObjects.SelectLimit LimitField;
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderByField;
        
        private System.Nullable<long> VersionField;
        
        [DataMemberAttribute()]
        internal System.Nullable<ElneRel.SmartDispo.BusinessObjects.EntityTypes> FormEntityType {
            get {
                return this.FormEntityTypeField;
            }
            set {
                this.FormEntityTypeField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<long> FormID {
            get {
                return this.FormIDField;
            }
            set {
                this.FormIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<bool> IncludeDeleted {
            get {
                return this.IncludeDeletedField;
            }
            set {
                this.IncludeDeletedField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<bool> IsTemplate {
            get {
                return this.IsTemplateField;
            }
            set {
                this.IsTemplateField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.SelectLimit Limit {
            get {
                return this.LimitField;
            }
            set {
                this.LimitField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderBy {
            get {
                return this.OrderByField;
            }
            set {
                this.OrderByField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<long> Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="CreateFormRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class CreateFormRequest : RequestBase {

        private ElneRel.SmartDispo.BusinessObjects.Form FormField;
        
        [DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.Form Form {
            get {
                return this.FormField;
            }
            set {
                this.FormField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="UpdateFormRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class UpdateFormRequest : RequestBase {

        private ElneRel.SmartDispo.BusinessObjects.Form FormField;
        
        [DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.Form Form {
            get {
                return this.FormField;
            }
            set {
                this.FormField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="DeleteFormRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class DeleteFormRequest : RequestBase {

        private long FormIDField;
        
        [DataMemberAttribute()]
        internal long FormID {
            get {
                return this.FormIDField;
            }
            set {
                this.FormIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="GetServiceTypesRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class GetServiceTypesRequest : RequestBase {

        private System.Nullable<bool> IncludeDeletedField;
        
        private ElneRel.SmartDispo.BusinessObjects.SelectLimit LimitField;
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderByField;
        
        private System.Nullable<long> ServiceTypeIDField;
        
        private System.Nullable<long> VersionField;
        
        [DataMemberAttribute()]
        internal System.Nullable<bool> IncludeDeleted {
            get {
                return this.IncludeDeletedField;
            }
            set {
                this.IncludeDeletedField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.SelectLimit Limit {
            get {
                return this.LimitField;
            }
            set {
                this.LimitField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderBy {
            get {
                return this.OrderByField;
            }
            set {
                this.OrderByField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<long> ServiceTypeID {
            get {
                return this.ServiceTypeIDField;
            }
            set {
                this.ServiceTypeIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<long> Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="CreateServiceTypeRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class CreateServiceTypeRequest : RequestBase {

        private ElneRel.SmartDispo.BusinessObjects.ServiceType ServiceTypeField;
        
        [DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.ServiceType ServiceType {
            get {
                return this.ServiceTypeField;
            }
            set {
                this.ServiceTypeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="UpdateServiceTypeRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class UpdateServiceTypeRequest : RequestBase {

        private ElneRel.SmartDispo.BusinessObjects.ServiceType ServiceTypeField;
        
        [DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.ServiceType ServiceType {
            get {
                return this.ServiceTypeField;
            }
            set {
                this.ServiceTypeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="DeleteServiceTypeRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class DeleteServiceTypeRequest : RequestBase {

        private long ServiceTypeIDField;
        
        [DataMemberAttribute()]
        internal long ServiceTypeID {
            get {
                return this.ServiceTypeIDField;
            }
            set {
                this.ServiceTypeIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="RenderEntityRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class RenderEntityRequest : RequestBase {

        private string DocumentTypeField;
        
        private string FilenameField;
        
        private string FormatField;
        
        private string LanguageField;
        
        private ElneRel.SmartDispo.BusinessObjects.EntityReference RenderEntityField;
        
        private ElneRel.SmartDispo.BusinessObjects.EntityReference TargetEntityField;
        
        [DataMemberAttribute()]
        internal string DocumentType {
            get {
                return this.DocumentTypeField;
            }
            set {
                this.DocumentTypeField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal string Filename {
            get {
                return this.FilenameField;
            }
            set {
                this.FilenameField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal string Format {
            get {
                return this.FormatField;
            }
            set {
                this.FormatField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal string Language {
            get {
                return this.LanguageField;
            }
            set {
                this.LanguageField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.EntityReference RenderEntity {
            get {
                return this.RenderEntityField;
            }
            set {
                this.RenderEntityField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.EntityReference TargetEntity {
            get {
                return this.TargetEntityField;
            }
            set {
                this.TargetEntityField = value;
            }
        }
    }
}
