namespace MetaService {
    using System.Runtime.Serialization;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="RequestBase", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    [KnownType(typeof(CreateAttributeGroupRequest))]
    [KnownType(typeof(UpdateAttributeGroupRequest))]
    [KnownType(typeof(DeleteAttributeGroupRequest))]
    [KnownType(typeof(GetAttributeTypesRequest))]
    [KnownType(typeof(CreateAttributeTypeRequest))]
    [KnownType(typeof(UpdateAttributeTypeRequest))]
    [KnownType(typeof(DeleteAttributeTypeRequest))]
    [KnownType(typeof(GetAttributeTypeUsageRequest))]
    [KnownType(typeof(GetAssetTypesRequest))]
    [KnownType(typeof(CreateAssetTypeRequest))]
    [KnownType(typeof(UpdateAssetTypeRequest))]
    [KnownType(typeof(DeleteAssetTypeRequest))]
    [KnownType(typeof(GetTrackerTypesRequest))]
    [KnownType(typeof(CreateTrackerTypeRequest))]
    [KnownType(typeof(UpdateTrackerTypeRequest))]
    [KnownType(typeof(DeleteTrackerTypeRequest))]
    [KnownType(typeof(GetConfigurationsRequest))]
    [KnownType(typeof(CreateConfigurationRequest))]
    [KnownType(typeof(UpdateConfigurationRequest))]
    [KnownType(typeof(DeleteConfigurationRequest))]
    [KnownType(typeof(DeleteUserConfigurationsRequest))]
    [KnownType(typeof(GetCategoriesRequest))]
    [KnownType(typeof(GetCategoryTreeRequest))]
    [KnownType(typeof(CreateCategoryRequest))]
    [KnownType(typeof(UpdateCategoryRequest))]
    [KnownType(typeof(DeleteCategoryRequest))]
    [KnownType(typeof(GetHistoryRequest))]
    [KnownType(typeof(GetHistoryOperationNamesRequest))]
    [KnownType(typeof(AddHistoryRequest))]
    [KnownType(typeof(GetVersionCounts2Request))]
    [KnownType(typeof(GetSchedulerTasksRequest))]
    [KnownType(typeof(CreateSchedulerTaskRequest))]
    [KnownType(typeof(UpdateSchedulerTaskRequest))]
    [KnownType(typeof(DeleteSchedulerTaskRequest))]
    [KnownType(typeof(GetFormsRequest))]
    [KnownType(typeof(CreateFormRequest))]
    [KnownType(typeof(UpdateFormRequest))]
    [KnownType(typeof(DeleteFormRequest))]
    [KnownType(typeof(GetServiceTypesRequest))]
    [KnownType(typeof(CreateServiceTypeRequest))]
    [KnownType(typeof(UpdateServiceTypeRequest))]
    [KnownType(typeof(DeleteServiceTypeRequest))]
    [KnownType(typeof(RenderEntityRequest))]
    [KnownType(typeof(SendMailRequest))]
    [KnownType(typeof(LockEntityRequest))]
    [KnownType(typeof(UnlockEntityRequest))]
    [KnownType(typeof(GetLockEntityRequest))]
    [KnownType(typeof(GetLockedEntitiesRequest))]
    [KnownType(typeof(GetOrganizationalUnitsRequest))]
    [KnownType(typeof(GetOrganizationalUnitTreeRequest))]
    [KnownType(typeof(CreateOrganizationalUnitRequest))]
    [KnownType(typeof(UpdateOrganizationalUnitRequest))]
    [KnownType(typeof(DeleteOrganizationalUnitRequest))]
    [KnownType(typeof(GetEnumerationsRequest))]
    [KnownType(typeof(CreateEnumerationRequest))]
    [KnownType(typeof(UpdateEnumerationRequest))]
    [KnownType(typeof(DeleteEnumerationRequest))]


    [KnownType(typeof(GetAttributeGroupsRequest))]
    internal class RequestBase {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="CreateAttributeGroupRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class CreateAttributeGroupRequest : RequestBase {

        private ElneRel.SmartDispo.BusinessObjects.AttributeGroup AttributeGroupField;
        
        [DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.AttributeGroup AttributeGroup {
            get {
                return this.AttributeGroupField;
            }
            set {
                this.AttributeGroupField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="UpdateAttributeGroupRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class UpdateAttributeGroupRequest : RequestBase {

        private ElneRel.SmartDispo.BusinessObjects.AttributeGroup AttributeGroupField;
        
        [DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.AttributeGroup AttributeGroup {
            get {
                return this.AttributeGroupField;
            }
            set {
                this.AttributeGroupField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="DeleteAttributeGroupRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class DeleteAttributeGroupRequest : RequestBase {

        private long AttributeGroupIDField;
        
        [DataMemberAttribute()]
        internal long AttributeGroupID {
            get {
                return this.AttributeGroupIDField;
            }
            set {
                this.AttributeGroupIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="GetAttributeTypesRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class GetAttributeTypesRequest : RequestBase {

        private System.Nullable<long> AttributeTypeIDField;
        
        private System.Nullable<int> EntityTypeField;
        
        private System.Nullable<bool> IncludeDeletedField;
        
        private string KeyField;
        
        private ElneRel.SmartDispo.BusinessObjects.SelectLimit LimitField;
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderByField;
        
        private System.Nullable<long> VersionField;
        
        [DataMemberAttribute()]
        internal System.Nullable<long> AttributeTypeID {
            get {
                return this.AttributeTypeIDField;
            }
            set {
                this.AttributeTypeIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<int> EntityType {
            get {
                return this.EntityTypeField;
            }
            set {
                this.EntityTypeField = value;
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
        internal string Key {
            get {
                return this.KeyField;
            }
            set {
                this.KeyField = value;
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
    [DataContractAttribute(Name="CreateAttributeTypeRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class CreateAttributeTypeRequest : RequestBase {

        private ElneRel.SmartDispo.BusinessObjects.AttributeType AttributeTypeField;
        
        [DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.AttributeType AttributeType {
            get {
                return this.AttributeTypeField;
            }
            set {
                this.AttributeTypeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="UpdateAttributeTypeRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class UpdateAttributeTypeRequest : RequestBase {

        private ElneRel.SmartDispo.BusinessObjects.AttributeType AttributeTypeField;
        
        [DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.AttributeType AttributeType {
            get {
                return this.AttributeTypeField;
            }
            set {
                this.AttributeTypeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="DeleteAttributeTypeRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class DeleteAttributeTypeRequest : RequestBase {

        private long AttributeTypeIDField;
        
        [DataMemberAttribute()]
        internal long AttributeTypeID {
            get {
                return this.AttributeTypeIDField;
            }
            set {
                this.AttributeTypeIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="GetAttributeTypeUsageRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class GetAttributeTypeUsageRequest : RequestBase {

        private long AttributeTypeIDField;
        
        [DataMemberAttribute()]
        internal long AttributeTypeID {
            get {
                return this.AttributeTypeIDField;
            }
            set {
                this.AttributeTypeIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="GetAssetTypesRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class GetAssetTypesRequest : RequestBase {

        private System.Nullable<long> AssetTypeIDField;
        
        private string ImportKeyField;
        
        private System.Nullable<bool> IncludeDeletedField;
        
        private ElneRel.SmartDispo.BusinessObjects.SelectLimit LimitField;
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderByField;
        
        private System.Nullable<long> VersionField;
        
        [DataMemberAttribute()]
        internal System.Nullable<long> AssetTypeID {
            get {
                return this.AssetTypeIDField;
            }
            set {
                this.AssetTypeIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal string ImportKey {
            get {
                return this.ImportKeyField;
            }
            set {
                this.ImportKeyField = value;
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
    [DataContractAttribute(Name="CreateAssetTypeRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class CreateAssetTypeRequest : RequestBase {

        private ElneRel.SmartDispo.BusinessObjects.AssetType AssetTypeField;
        
        [DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.AssetType AssetType {
            get {
                return this.AssetTypeField;
            }
            set {
                this.AssetTypeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="UpdateAssetTypeRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class UpdateAssetTypeRequest : RequestBase {

        private ElneRel.SmartDispo.BusinessObjects.AssetType AssetTypeField;
        
        [DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.AssetType AssetType {
            get {
                return this.AssetTypeField;
            }
            set {
                this.AssetTypeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="DeleteAssetTypeRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class DeleteAssetTypeRequest : RequestBase {

        private long AssetTypeIDField;
        
        [DataMemberAttribute()]
        internal long AssetTypeID {
            get {
                return this.AssetTypeIDField;
            }
            set {
                this.AssetTypeIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="GetTrackerTypesRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class GetTrackerTypesRequest : RequestBase {

        private System.Nullable<bool> IncludeDeletedField;
        
        private ElneRel.SmartDispo.BusinessObjects.SelectLimit LimitField;
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderByField;
        
        private System.Nullable<long> TrackerTypeIDField;
        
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
        internal System.Nullable<long> TrackerTypeID {
            get {
                return this.TrackerTypeIDField;
            }
            set {
                this.TrackerTypeIDField = value;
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
    [DataContractAttribute(Name="CreateTrackerTypeRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class CreateTrackerTypeRequest : RequestBase {

        private ElneRel.SmartDispo.BusinessObjects.TrackerType TrackerTypeField;
        
        [DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.TrackerType TrackerType {
            get {
                return this.TrackerTypeField;
            }
            set {
                this.TrackerTypeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="UpdateTrackerTypeRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class UpdateTrackerTypeRequest : RequestBase {

        private ElneRel.SmartDispo.BusinessObjects.TrackerType TrackerTypeField;
        
        [DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.TrackerType TrackerType {
            get {
                return this.TrackerTypeField;
            }
            set {
                this.TrackerTypeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContractAttribute(Name="DeleteTrackerTypeRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Reques" +
        "ts")]
    internal class DeleteTrackerTypeRequest : RequestBase {

        private long TrackerTypeIDField;
        
        [DataMemberAttribute()]
        internal long TrackerTypeID {
            get {
                return this.TrackerTypeIDField;
            }
            set {
                this.TrackerTypeIDField = value;
            }
        }
    }
}
