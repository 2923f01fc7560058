using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ElneRel.SmartDispo.BusinessObjects;

namespace MetaService
{
    [System.Diagnostics.DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "SendMailRequest", Namespace = "http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal partial class SendMailRequest : RequestBase {
        private EntityReference AttachEntityField;
        private string AttachmentFilenameField;
        private string AttachmentFormatField;
        private string HTMLContentField;
        private string LanguageField;
        private string PlainContentField;
        private string SubjectField;
        private string ToMailAddressField;
        private string ToNameField;

        [DataMember]
        internal EntityReference AttachEntity { get { return AttachEntityField; } set { AttachEntityField = value; } }
        [DataMember]
        internal string AttachmentFilename { get { return AttachmentFilenameField; } set { AttachmentFilenameField = value; } }
        [DataMember]
        internal string AttachmentFormat { get { return AttachmentFormatField; } set { AttachmentFormatField = value; } }
        [DataMember]
        internal string HTMLContent { get { return HTMLContentField; } set { HTMLContentField = value; } }
        [DataMember]
        internal string Language { get { return LanguageField; } set { LanguageField = value; } }
        [DataMember]
        internal string PlainContent { get { return PlainContentField; } set { PlainContentField = value; } }
        [DataMember]
        internal string Subject { get { return SubjectField; } set { SubjectField = value; } }
        [DataMember]
        internal string ToMailAddress { get { return ToMailAddressField; } set { ToMailAddressField = value; } }
        [DataMember]
        internal string ToName { get { return ToNameField; } set { ToNameField = value; } }

        public SendMailRequest() { }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "LockEntityRequest", Namespace = "http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal partial class LockEntityRequest : RequestBase {
        private long EntityIDField;
        private EntityTypes EntityTypeField;

        [DataMember]
        internal long EntityID { get { return EntityIDField; } set { EntityIDField = value; } }
        [DataMember]
        internal EntityTypes EntityType { get { return EntityTypeField; } set { EntityTypeField = value; } }

        public LockEntityRequest() { }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "UnlockEntityRequest", Namespace = "http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal partial class UnlockEntityRequest : RequestBase {
        private long EntityIDField;
        private EntityTypes EntityTypeField;

        [DataMember]
        internal long EntityID { get { return EntityIDField; } set { EntityIDField = value; } }
        [DataMember]
        internal EntityTypes EntityType { get { return EntityTypeField; } set { EntityTypeField = value; } }

        public UnlockEntityRequest() { }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "GetLockEntityRequest", Namespace = "http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal partial class GetLockEntityRequest : RequestBase {
        private long EntityIDField;
        private EntityTypes EntityTypeField;

        [DataMember]
        internal long EntityID { get { return EntityIDField; } set { EntityIDField = value; } }
        [DataMember]
        internal EntityTypes EntityType { get { return EntityTypeField; } set { EntityTypeField = value; } }

        public GetLockEntityRequest() { }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "GetLockedEntitiesRequest", Namespace = "http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal partial class GetLockedEntitiesRequest : RequestBase {
        public GetLockedEntitiesRequest() { }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "GetOrganizationalUnitsRequest", Namespace = "http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal partial class GetOrganizationalUnitsRequest : RequestBase {
        private bool? IncludeDeletedField;
        private SelectLimit LimitField;
        private List<OrderByItem> OrderByField;
        private long? OrganizationalUnitIDField;
        private long? ParentIDField;
        private long? VersionField;

        [DataMember]
        internal bool? IncludeDeleted { get { return IncludeDeletedField; } set { IncludeDeletedField = value; } }
        [DataMember]
        internal SelectLimit Limit { get { return LimitField; } set { LimitField = value; } }
        [DataMember]
        internal List<OrderByItem> OrderBy { get { return OrderByField; } set { OrderByField = value; } }
        [DataMember]
        internal long? OrganizationalUnitID { get { return OrganizationalUnitIDField; } set { OrganizationalUnitIDField = value; } }
        [DataMember]
        internal long? ParentID { get { return ParentIDField; } set { ParentIDField = value; } }
        [DataMember]
        internal long? Version { get { return VersionField; } set { VersionField = value; } }

        public GetOrganizationalUnitsRequest() { }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "GetOrganizationalUnitTreeRequest", Namespace = "http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal partial class GetOrganizationalUnitTreeRequest : RequestBase {
        private List<OrderByItem> OrderByField;

        [DataMember]
        internal List<OrderByItem> OrderBy { get { return OrderByField; } set { OrderByField = value; } }

        public GetOrganizationalUnitTreeRequest() { }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "CreateOrganizationalUnitRequest", Namespace = "http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal partial class CreateOrganizationalUnitRequest : RequestBase {
        private OrganizationalUnit OrganizationalUnitField;

        [DataMember]
        internal OrganizationalUnit OrganizationalUnit { get { return OrganizationalUnitField; } set { OrganizationalUnitField = value; } }

        public CreateOrganizationalUnitRequest() { }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "UpdateOrganizationalUnitRequest", Namespace = "http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal partial class UpdateOrganizationalUnitRequest : RequestBase {
        private OrganizationalUnit OrganizationalUnitField;

        [DataMember]
        internal OrganizationalUnit OrganizationalUnit { get { return OrganizationalUnitField; } set { OrganizationalUnitField = value; } }

        public UpdateOrganizationalUnitRequest() { }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "DeleteOrganizationalUnitRequest", Namespace = "http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal partial class DeleteOrganizationalUnitRequest : RequestBase {
        private long OrganizationalUnitIDField;

        [DataMember]
        internal long OrganizationalUnitID { get { return OrganizationalUnitIDField; } set { OrganizationalUnitIDField = value; } }

        public DeleteOrganizationalUnitRequest() { }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "GetEnumerationsRequest", Namespace = "http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal partial class GetEnumerationsRequest : RequestBase {
        private string EnumTypeKeyField;
        private long? EnumerationIDField;
        private SelectFilter FilterField;
        private string ImportKeyField;
        private bool? IncludeDeletedField;
        private string LanguageKeyField;
        private SelectLimit LimitField;
        private List<OrderByItem> OrderByField;
        private long? VersionField;

        [DataMember]
        internal string EnumTypeKey { get { return EnumTypeKeyField; } set { EnumTypeKeyField = value; } }
        [DataMember]
        internal long? EnumerationID { get { return EnumerationIDField; } set { EnumerationIDField = value; } }
        [DataMember]
        internal SelectFilter Filter { get { return FilterField; } set { FilterField = value; } }
        [DataMember]
        internal string ImportKey { get { return ImportKeyField; } set { ImportKeyField = value; } }
        [DataMember]
        internal bool? IncludeDeleted { get { return IncludeDeletedField; } set { IncludeDeletedField = value; } }
        [DataMember]
        internal string LanguageKey { get { return LanguageKeyField; } set { LanguageKeyField = value; } }
        [DataMember]
        internal SelectLimit Limit { get { return LimitField; } set { LimitField = value; } }
        [DataMember]
        internal List<OrderByItem> OrderBy { get { return OrderByField; } set { OrderByField = value; } }
        [DataMember]
        internal long? Version { get { return VersionField; } set { VersionField = value; } }

        public GetEnumerationsRequest() { }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "CreateEnumerationRequest", Namespace = "http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal partial class CreateEnumerationRequest : RequestBase {
        private ElneRel.SmartDispo.BusinessObjects.Enumerations EnumerationField;

        [DataMember]
        internal ElneRel.SmartDispo.BusinessObjects.Enumerations Enumeration { get { return EnumerationField; } set { EnumerationField = value; } }

        public CreateEnumerationRequest() { }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "UpdateEnumerationRequest", Namespace = "http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal partial class UpdateEnumerationRequest : RequestBase {
        private ElneRel.SmartDispo.BusinessObjects.Enumerations EnumerationField;

        [DataMember]
        internal ElneRel.SmartDispo.BusinessObjects.Enumerations Enumeration { get { return EnumerationField; } set { EnumerationField = value; } }

        public UpdateEnumerationRequest() { }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "DeleteEnumerationRequest", Namespace = "http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal partial class DeleteEnumerationRequest : RequestBase {
        private long EnumerationIDField;

        [DataMember]
        internal long EnumerationID { get { return EnumerationIDField; } set { EnumerationIDField = value; } }

        public DeleteEnumerationRequest() { }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "GetAttributeGroupsRequest", Namespace = "http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal partial class GetAttributeGroupsRequest : RequestBase {
        private long? AttributeGroupIDField;
        private bool? IncludeDeletedField;
        private SelectLimit LimitField;
        private List<OrderByItem> OrderByField;
        private long? VersionField;

        [DataMember]
        internal long? AttributeGroupID { get { return AttributeGroupIDField; } set { AttributeGroupIDField = value; } }
        [DataMember]
        internal bool? IncludeDeleted { get { return IncludeDeletedField; } set { IncludeDeletedField = value; } }
        [DataMember]
        internal SelectLimit Limit { get { return LimitField; } set { LimitField = value; } }
        [DataMember]
        internal List<OrderByItem> OrderBy { get { return OrderByField; } set { OrderByField = value; } }
        [DataMember]
        internal long? Version { get { return VersionField; } set { VersionField = value; } }

        public GetAttributeGroupsRequest() { }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "ResponseBase", Namespace = "http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    [KnownType(typeof(CreateAttributeGroupResponse))]
    [KnownType(typeof(UpdateAttributeGroupResponse))]
    [KnownType(typeof(DeleteAttributeGroupResponse))]
    [KnownType(typeof(GetAttributeTypesResponse))]
    [KnownType(typeof(CreateAttributeTypeResponse))]
    [KnownType(typeof(UpdateAttributeTypeResponse))]
    [KnownType(typeof(DeleteAttributeTypeResponse))]
    [KnownType(typeof(GetAttributeTypeUsageResponse))]
    [KnownType(typeof(GetAssetTypesResponse))]
    [KnownType(typeof(CreateAssetTypeResponse))]
    [KnownType(typeof(UpdateAssetTypeResponse))]
    [KnownType(typeof(DeleteAssetTypeResponse))]
    [KnownType(typeof(GetTrackerTypesResponse))]
    [KnownType(typeof(CreateTrackerTypeResponse))]
    [KnownType(typeof(UpdateTrackerTypeResponse))]
    [KnownType(typeof(DeleteTrackerTypeResponse))]
    [KnownType(typeof(GetConfigurationsResponse))]
    [KnownType(typeof(CreateConfigurationResponse))]
    [KnownType(typeof(UpdateConfigurationResponse))]
    [KnownType(typeof(DeleteConfigurationResponse))]
    [KnownType(typeof(DeleteUserConfigurationsResponse))]
    [KnownType(typeof(GetCategoriesResponse))]
    [KnownType(typeof(GetCategoryTreeResponse))]
    [KnownType(typeof(CreateCategoryResponse))]
    [KnownType(typeof(UpdateCategoryResponse))]
    [KnownType(typeof(DeleteCategoryResponse))]
    [KnownType(typeof(GetHistoryResponse))]
    [KnownType(typeof(GetHistoryOperationNamesResponse))]
    [KnownType(typeof(AddHistoryResponse))]
    [KnownType(typeof(GetVersionCounts2Response))]
    [KnownType(typeof(GetSchedulerTasksResponse))]
    [KnownType(typeof(CreateSchedulerTaskResponse))]
    [KnownType(typeof(UpdateSchedulerTaskResponse))]
    [KnownType(typeof(DeleteSchedulerTaskResponse))]
    [KnownType(typeof(GetFormsResponse))]
    [KnownType(typeof(CreateFormResponse))]
    [KnownType(typeof(UpdateFormResponse))]
    [KnownType(typeof(DeleteFormResponse))]
    [KnownType(typeof(GetServiceTypesResponse))]
    [KnownType(typeof(CreateServiceTypeResponse))]
    [KnownType(typeof(UpdateServiceTypeResponse))]
    [KnownType(typeof(DeleteServiceTypeResponse))]
    [KnownType(typeof(GetCountryInfoResponse))]
    [KnownType(typeof(RenderEntityResponse))]
    [KnownType(typeof(SendMailResponse))]
    [KnownType(typeof(LockEntityResponse))]
    [KnownType(typeof(UnlockEntityResponse))]
    [KnownType(typeof(GetLockEntityResponse))]
    [KnownType(typeof(GetLockedEntitiesResponse))]
    [KnownType(typeof(GetOrganizationalUnitsResponse))]
    [KnownType(typeof(GetOrganizationalUnitTreeResponse))]
    [KnownType(typeof(CreateOrganizationalUnitResponse))]
    [KnownType(typeof(UpdateOrganizationalUnitResponse))]
    [KnownType(typeof(DeleteOrganizationalUnitResponse))]
    [KnownType(typeof(GetEnumerationsResponse))]
    [KnownType(typeof(CreateEnumerationResponse))]
    [KnownType(typeof(UpdateEnumerationResponse))]
    [KnownType(typeof(DeleteEnumerationResponse))]
    [KnownType(typeof(GetAttributeGroupsResponse))]
    internal partial class ResponseBase {
        private string ErrorMessageField;
        private string StackTraceField;
        private int StatusField;

        [DataMember(EmitDefaultValue = false)]
        internal string ErrorMessage { get { return ErrorMessageField; } set { ErrorMessageField = value; } }
        [DataMember(EmitDefaultValue = false)]
        internal string StackTrace { get { return StackTraceField; } set { StackTraceField = value; } }
        [DataMember]
        internal int Status { get { return StatusField; } set { StatusField = value; } }

        public ResponseBase() { }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "CreateAttributeGroupResponse", Namespace = "http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal partial class CreateAttributeGroupResponse : ResponseBase {
        private AttributeGroup AttributeGroupField;
        private long AttributeGroupIDField;

        [DataMember]
        internal AttributeGroup AttributeGroup { get { return AttributeGroupField; } set { AttributeGroupField = value; } }
        [DataMember]
        internal long AttributeGroupID { get { return AttributeGroupIDField; } set { AttributeGroupIDField = value; } }

        public CreateAttributeGroupResponse() { }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "UpdateAttributeGroupResponse", Namespace = "http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal partial class UpdateAttributeGroupResponse : ResponseBase {
        private AttributeGroup AttributeGroupField;

        [DataMember]
        internal AttributeGroup AttributeGroup { get { return AttributeGroupField; } set { AttributeGroupField = value; } }

        public UpdateAttributeGroupResponse() { }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "DeleteAttributeGroupResponse", Namespace = "http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal partial class DeleteAttributeGroupResponse : ResponseBase {
        public DeleteAttributeGroupResponse() { }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "GetAttributeTypesResponse", Namespace = "http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal partial class GetAttributeTypesResponse : ResponseBase {
        private List<AttributeType> AttributeTypesField;

        [DataMember]
        internal List<AttributeType> AttributeTypes { get { return AttributeTypesField; } set { AttributeTypesField = value; } }

        public GetAttributeTypesResponse() { }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "CreateAttributeTypeResponse", Namespace = "http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal partial class CreateAttributeTypeResponse : ResponseBase {
        private AttributeType AttributeTypeField;
        private long AttributeTypeIDField;

        [DataMember]
        internal AttributeType AttributeType { get { return AttributeTypeField; } set { AttributeTypeField = value; } }
        [DataMember]
        internal long AttributeTypeID { get { return AttributeTypeIDField; } set { AttributeTypeIDField = value; } }

        public CreateAttributeTypeResponse() { }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "UpdateAttributeTypeResponse", Namespace = "http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal partial class UpdateAttributeTypeResponse : ResponseBase {
        private AttributeType AttributeTypeField;

        [DataMember]
        internal AttributeType AttributeType { get { return AttributeTypeField; } set { AttributeTypeField = value; } }

        public UpdateAttributeTypeResponse() { }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "DeleteAttributeTypeResponse", Namespace = "http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal partial class DeleteAttributeTypeResponse : ResponseBase {
        public DeleteAttributeTypeResponse() { }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DataContract(Name = "GetAttributeTypeUsageResponse", Namespace = "http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal partial class GetAttributeTypeUsageResponse : ResponseBase {
        private int AttributeGroupCountField;
        private int EntityCountField;

        [DataMember]
        internal int AttributeGroupCount { get { return AttributeGroupCountField; } set { AttributeGroupCountField = value; } }
        [DataMember]
        internal int EntityCount { get { return EntityCountField; } set { EntityCountField = value; } }

        public GetAttributeTypeUsageResponse() { }
    }
}
