namespace AssetService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAssetsRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class GetAssetsRequest : AssetService.RequestBase {
        
        private System.Nullable<long> AssetIDField;
        
        private string ImportKeyField;
        
        private System.Nullable<bool> IncludeArchivedField;
        
        private System.Nullable<bool> IncludeDeletedField;
        
        private ElneRel.SmartDispo.BusinessObjects.SelectLimit LimitField;
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderByField;
        
        private System.Nullable<long> VersionField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> AssetID {
            get {
                return this.AssetIDField;
            }
            set {
                this.AssetIDField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal string ImportKey {
            get {
                return this.ImportKeyField;
            }
            set {
                this.ImportKeyField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> IncludeArchived {
            get {
                return this.IncludeArchivedField;
            }
            set {
                this.IncludeArchivedField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> IncludeDeleted {
            get {
                return this.IncludeDeletedField;
            }
            set {
                this.IncludeDeletedField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.SelectLimit Limit {
            get {
                return this.LimitField;
            }
            set {
                this.LimitField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderBy {
            get {
                return this.OrderByField;
            }
            set {
                this.OrderByField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateAssetRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class CreateAssetRequest : AssetService.RequestBase {
        
        private ElneRel.SmartDispo.BusinessObjects.Asset AssetField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.Asset Asset {
            get {
                return this.AssetField;
            }
            set {
                this.AssetField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateAssetRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class UpdateAssetRequest : AssetService.RequestBase {
        
        private ElneRel.SmartDispo.BusinessObjects.Asset AssetField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.Asset Asset {
            get {
                return this.AssetField;
            }
            set {
                this.AssetField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteAssetRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class DeleteAssetRequest : AssetService.RequestBase {
        
        private long AssetIDField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal long AssetID {
            get {
                return this.AssetIDField;
            }
            set {
                this.AssetIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArchiveAssetRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class ArchiveAssetRequest : AssetService.RequestBase {
        
        private long AssetIDField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal long AssetID {
            get {
                return this.AssetIDField;
            }
            set {
                this.AssetIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RevitaliseAssetRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class RevitaliseAssetRequest : AssetService.RequestBase {
        
        private long AssetIDField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal long AssetID {
            get {
                return this.AssetIDField;
            }
            set {
                this.AssetIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAssetAvailabilitiesRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class GetAssetAvailabilitiesRequest : AssetService.RequestBase {
        
        private System.Nullable<long> AssetAvailabilityIDField;
        
        private System.Nullable<long> AssetIDField;
        
        private System.Nullable<bool> CurrentAvailableField;
        
        private System.Nullable<System.DateTime> EndDateField;
        
        private System.Nullable<bool> ExcludeAttrAndDocsField;
        
        private System.Nullable<long> GroupIDField;
        
        private System.Nullable<bool> IncludeDeletedField;
        
        private ElneRel.SmartDispo.BusinessObjects.SelectLimit LimitField;
        
        private System.Nullable<long> LocationIDField;
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderByField;
        
        private System.Nullable<System.DateTime> StartDateField;
        
        private System.Nullable<long> VersionField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> AssetAvailabilityID {
            get {
                return this.AssetAvailabilityIDField;
            }
            set {
                this.AssetAvailabilityIDField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> AssetID {
            get {
                return this.AssetIDField;
            }
            set {
                this.AssetIDField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> CurrentAvailable {
            get {
                return this.CurrentAvailableField;
            }
            set {
                this.CurrentAvailableField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> EndDate {
            get {
                return this.EndDateField;
            }
            set {
                this.EndDateField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> ExcludeAttrAndDocs {
            get {
                return this.ExcludeAttrAndDocsField;
            }
            set {
                this.ExcludeAttrAndDocsField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> GroupID {
            get {
                return this.GroupIDField;
            }
            set {
                this.GroupIDField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> IncludeDeleted {
            get {
                return this.IncludeDeletedField;
            }
            set {
                this.IncludeDeletedField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.SelectLimit Limit {
            get {
                return this.LimitField;
            }
            set {
                this.LimitField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> LocationID {
            get {
                return this.LocationIDField;
            }
            set {
                this.LocationIDField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderBy {
            get {
                return this.OrderByField;
            }
            set {
                this.OrderByField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> StartDate {
            get {
                return this.StartDateField;
            }
            set {
                this.StartDateField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateAssetAvailabilityRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class CreateAssetAvailabilityRequest : AssetService.RequestBase {
        
        private ElneRel.SmartDispo.BusinessObjects.AssetAvailability AssetAvailabilityField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.AssetAvailability AssetAvailability {
            get {
                return this.AssetAvailabilityField;
            }
            set {
                this.AssetAvailabilityField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateAssetAvailabilityGroupRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class CreateAssetAvailabilityGroupRequest : AssetService.RequestBase {
        
        private System.Collections.Generic.List<long> AssetIDsField;
        
        private string DescriptionField;
        
        private System.DateTime EndDateField;
        
        private long LocationIDField;
        
        private System.DateTime StartDateField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<long> AssetIDs {
            get {
                return this.AssetIDsField;
            }
            set {
                this.AssetIDsField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.DateTime EndDate {
            get {
                return this.EndDateField;
            }
            set {
                this.EndDateField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal long LocationID {
            get {
                return this.LocationIDField;
            }
            set {
                this.LocationIDField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.DateTime StartDate {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateAssetAvailabilityRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class UpdateAssetAvailabilityRequest : AssetService.RequestBase {
        
        private ElneRel.SmartDispo.BusinessObjects.AssetAvailability AssetAvailabilityField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.AssetAvailability AssetAvailability {
            get {
                return this.AssetAvailabilityField;
            }
            set {
                this.AssetAvailabilityField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteAssetAvailabilityRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class DeleteAssetAvailabilityRequest : AssetService.RequestBase {
        
        private long AssetAvailabilityIDField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal long AssetAvailabilityID {
            get {
                return this.AssetAvailabilityIDField;
            }
            set {
                this.AssetAvailabilityIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAssetTimestampsRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class GetAssetTimestampsRequest : AssetService.RequestBase {
        
        private System.Collections.Generic.List<long> AssetIDsField;
        
        private System.Nullable<long> AssetTimestampIDField;
        
        private System.Nullable<System.DateTime> EndTimestampField;
        
        private System.Nullable<bool> IncludeDeletedField;
        
        private ElneRel.SmartDispo.BusinessObjects.SelectLimit LimitField;
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderByField;
        
        private System.Nullable<System.DateTime> StartTimestampField;
        
        private System.Nullable<long> VersionField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<long> AssetIDs {
            get {
                return this.AssetIDsField;
            }
            set {
                this.AssetIDsField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> AssetTimestampID {
            get {
                return this.AssetTimestampIDField;
            }
            set {
                this.AssetTimestampIDField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> EndTimestamp {
            get {
                return this.EndTimestampField;
            }
            set {
                this.EndTimestampField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> IncludeDeleted {
            get {
                return this.IncludeDeletedField;
            }
            set {
                this.IncludeDeletedField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.SelectLimit Limit {
            get {
                return this.LimitField;
            }
            set {
                this.LimitField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderBy {
            get {
                return this.OrderByField;
            }
            set {
                this.OrderByField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> StartTimestamp {
            get {
                return this.StartTimestampField;
            }
            set {
                this.StartTimestampField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateAssetTimestampRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class CreateAssetTimestampRequest : AssetService.RequestBase {
        
        private ElneRel.SmartDispo.BusinessObjects.AssetTimestamp AssetTimestampField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.AssetTimestamp AssetTimestamp {
            get {
                return this.AssetTimestampField;
            }
            set {
                this.AssetTimestampField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateAssetTimestampRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class UpdateAssetTimestampRequest : AssetService.RequestBase {
        
        private ElneRel.SmartDispo.BusinessObjects.AssetTimestamp AssetTimestampField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.AssetTimestamp AssetTimestamp {
            get {
                return this.AssetTimestampField;
            }
            set {
                this.AssetTimestampField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteAssetTimestampRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class DeleteAssetTimestampRequest : AssetService.RequestBase {
        
        private long AssetTimestampIDField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal long AssetTimestampID {
            get {
                return this.AssetTimestampIDField;
            }
            set {
                this.AssetTimestampIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAssetTimestampRowsRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class GetAssetTimestampRowsRequest : AssetService.RequestBase {
        
        private System.Nullable<long> AssetIDField;
        
        private System.Nullable<long> AssetTimestampRowIDField;
        
        private System.Nullable<bool> IncludeDeletedField;
        
        private ElneRel.SmartDispo.BusinessObjects.SelectLimit LimitField;
        
        private System.Nullable<long> VersionField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> AssetID {
            get {
                return this.AssetIDField;
            }
            set {
                this.AssetIDField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> AssetTimestampRowID {
            get {
                return this.AssetTimestampRowIDField;
            }
            set {
                this.AssetTimestampRowIDField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> IncludeDeleted {
            get {
                return this.IncludeDeletedField;
            }
            set {
                this.IncludeDeletedField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.SelectLimit Limit {
            get {
                return this.LimitField;
            }
            set {
                this.LimitField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="AddTrackerToAssetRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class AddTrackerToAssetRequest : AssetService.RequestBase {
        
        private long AssetIDField;
        
        private long TrackerIDField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal long AssetID {
            get {
                return this.AssetIDField;
            }
            set {
                this.AssetIDField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal long TrackerID {
            get {
                return this.TrackerIDField;
            }
            set {
                this.TrackerIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetTrackersRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class GetTrackersRequest : AssetService.RequestBase {
        
        private string ImportKeyField;
        
        private System.Nullable<bool> IncludeDeletedField;
        
        private ElneRel.SmartDispo.BusinessObjects.SelectLimit LimitField;
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderByField;
        
        private System.Nullable<long> TrackerIDField;
        
        private System.Nullable<long> VersionField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal string ImportKey {
            get {
                return this.ImportKeyField;
            }
            set {
                this.ImportKeyField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> IncludeDeleted {
            get {
                return this.IncludeDeletedField;
            }
            set {
                this.IncludeDeletedField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.SelectLimit Limit {
            get {
                return this.LimitField;
            }
            set {
                this.LimitField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderBy {
            get {
                return this.OrderByField;
            }
            set {
                this.OrderByField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> TrackerID {
            get {
                return this.TrackerIDField;
            }
            set {
                this.TrackerIDField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateTrackerRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class CreateTrackerRequest : AssetService.RequestBase {
        
        private ElneRel.SmartDispo.BusinessObjects.Tracker TrackerField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.Tracker Tracker {
            get {
                return this.TrackerField;
            }
            set {
                this.TrackerField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateTrackerRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class UpdateTrackerRequest : AssetService.RequestBase {
        
        private ElneRel.SmartDispo.BusinessObjects.Tracker TrackerField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.Tracker Tracker {
            get {
                return this.TrackerField;
            }
            set {
                this.TrackerField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteTrackerRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class DeleteTrackerRequest : AssetService.RequestBase {
        
        private long TrackerIDField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal long TrackerID {
            get {
                return this.TrackerIDField;
            }
            set {
                this.TrackerIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddAssetToTrackerRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class AddAssetToTrackerRequest : AssetService.RequestBase {
        
        private long AssetIDField;
        
        private long TrackerIDField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal long AssetID {
            get {
                return this.AssetIDField;
            }
            set {
                this.AssetIDField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal long TrackerID {
            get {
                return this.TrackerIDField;
            }
            set {
                this.TrackerIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetTrackerTimelinesRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class GetTrackerTimelinesRequest : AssetService.RequestBase {
        
        private System.Nullable<long> AssetIDField;
        
        private System.Nullable<long> VersionField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> AssetID {
            get {
                return this.AssetIDField;
            }
            set {
                this.AssetIDField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GetTrackerTimestampsRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class GetTrackerTimestampsRequest : AssetService.RequestBase {
        
        private System.Nullable<long> AssetIDField;
        
        private System.Collections.Generic.List<long> AssetIDsField;
        
        private ElneRel.SmartDispo.BusinessObjects.SelectLimit LimitField;
        
        private System.Nullable<System.DateTime> NewerThanField;
        
        private System.Nullable<System.DateTime> OlderThanField;
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderByField;
        
        private System.Nullable<long> TrackerIDField;
        
        private System.Collections.Generic.List<long> TrackerTimestampIDsField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> AssetID {
            get {
                return this.AssetIDField;
            }
            set {
                this.AssetIDField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<long> AssetIDs {
            get {
                return this.AssetIDsField;
            }
            set {
                this.AssetIDsField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.SelectLimit Limit {
            get {
                return this.LimitField;
            }
            set {
                this.LimitField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> NewerThan {
            get {
                return this.NewerThanField;
            }
            set {
                this.NewerThanField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> OlderThan {
            get {
                return this.OlderThanField;
            }
            set {
                this.OlderThanField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderBy {
            get {
                return this.OrderByField;
            }
            set {
                this.OrderByField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> TrackerID {
            get {
                return this.TrackerIDField;
            }
            set {
                this.TrackerIDField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<long> TrackerTimestampIDs {
            get {
                return this.TrackerTimestampIDsField;
            }
            set {
                this.TrackerTimestampIDsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetTrackerTimestampsReducedRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class GetTrackerTimestampsReducedRequest : AssetService.RequestBase {
        
        private System.Collections.Generic.List<long> AssetIDsField;
        
        private System.Nullable<System.DateTime> EndDateField;
        
        private System.Nullable<System.DateTime> StartDateField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<long> AssetIDs {
            get {
                return this.AssetIDsField;
            }
            set {
                this.AssetIDsField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> EndDate {
            get {
                return this.EndDateField;
            }
            set {
                this.EndDateField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> StartDate {
            get {
                return this.StartDateField;
            }
            set {
                this.StartDateField = value;
            }
        }
    }
}
