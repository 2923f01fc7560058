namespace AssetService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateInventoryRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class UpdateInventoryRequest : RequestBase {
        private ElneRel.SmartDispo.BusinessObjects.Inventory InventoryField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.Inventory Inventory {
            get {
                return this.InventoryField;
            }
            set {
                this.InventoryField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteInventoryRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class DeleteInventoryRequest : RequestBase {
        private long InventoryIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal long InventoryID {
            get {
                return this.InventoryIDField;
            }
            set {
                this.InventoryIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetServiceReportsRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class GetServiceReportsRequest : RequestBase {
        private ElneRel.SmartDispo.BusinessObjects.SelectFilter FilterField;
        
        private System.Nullable<bool> IncludeDeletedField;
        
        private ElneRel.SmartDispo.BusinessObjects.SelectLimit LimitField;
        
        private System.Nullable<bool> OnlyOpenField;
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderByField;
        
        private System.Nullable<long> ServiceReportIDField;
        
        private System.Nullable<long> VersionField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        internal ElneRel.SmartDispo.BusinessObjects.SelectFilter Filter {
            get {
                return this.FilterField;
            }
            set {
                this.FilterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> IncludeDeleted {
            get {
                return this.IncludeDeletedField;
            }
            set {
                this.IncludeDeletedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.SelectLimit Limit {
            get {
                return this.LimitField;
            }
            set {
                this.LimitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> OnlyOpen {
            get {
                return this.OnlyOpenField;
            }
            set {
                this.OnlyOpenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderBy {
            get {
                return this.OrderByField;
            }
            set {
                this.OrderByField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> ServiceReportID {
            get {
                return this.ServiceReportIDField;
            }
            set {
                this.ServiceReportIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetServiceReportCountsRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class GetServiceReportCountsRequest : RequestBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateServiceReportRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class UpdateServiceReportRequest : RequestBase {
        private ElneRel.SmartDispo.BusinessObjects.ServiceReport ServiceReportField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.ServiceReport ServiceReport {
            get {
                return this.ServiceReportField;
            }
            set {
                this.ServiceReportField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteServiceReportRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class DeleteServiceReportRequest : RequestBase {
        private long ServiceReportIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal long ServiceReportID {
            get {
                return this.ServiceReportIDField;
            }
            set {
                this.ServiceReportIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddAssetPositionsRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class AddAssetPositionsRequest : RequestBase {
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.AssetPosition> PositionsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.AssetPosition> Positions {
            get {
                return this.PositionsField;
            }
            set {
                this.PositionsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAssetPositionsRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class GetAssetPositionsRequest : RequestBase {
        private System.Nullable<long> AssetIDField;
        
        private System.Nullable<System.TimeSpan> LastPositionSpanField;
        
        private System.Nullable<int> LastPositionsCountField;
        
        private System.Nullable<System.DateTime> NewerThanField;
        
        private System.Nullable<long> TrackerIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> AssetID {
            get {
                return this.AssetIDField;
            }
            set {
                this.AssetIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.TimeSpan> LastPositionSpan {
            get {
                return this.LastPositionSpanField;
            }
            set {
                this.LastPositionSpanField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<int> LastPositionsCount {
            get {
                return this.LastPositionsCountField;
            }
            set {
                this.LastPositionsCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> NewerThan {
            get {
                return this.NewerThanField;
            }
            set {
                this.NewerThanField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> TrackerID {
            get {
                return this.TrackerIDField;
            }
            set {
                this.TrackerIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAssetLocationTimespansRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class GetAssetLocationTimespansRequest : RequestBase {
        private System.Nullable<long> AssetIDField;
        
        private System.Nullable<long> AssetLocationTimespanIDField;
        
        private System.Collections.Generic.List<long> AssetLocationTimespanIDListField;
        
        private System.Nullable<System.DateTime> EndDateField;
        
        private ElneRel.SmartDispo.BusinessObjects.SelectFilter FilterField;
        
        private string ImportKeyField;
        
        private System.Nullable<bool> IncludeDeletedField;
        
        private ElneRel.SmartDispo.BusinessObjects.SelectLimit LimitField;
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderByField;
        
        private System.Nullable<System.DateTime> StartDateField;
        
        private System.Nullable<long> VersionField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> AssetID {
            get {
                return this.AssetIDField;
            }
            set {
                this.AssetIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> AssetLocationTimespanID {
            get {
                return this.AssetLocationTimespanIDField;
            }
            set {
                this.AssetLocationTimespanIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<long> AssetLocationTimespanIDList {
            get {
                return this.AssetLocationTimespanIDListField;
            }
            set {
                this.AssetLocationTimespanIDListField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> EndDate {
            get {
                return this.EndDateField;
            }
            set {
                this.EndDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.SelectFilter Filter {
            get {
                return this.FilterField;
            }
            set {
                this.FilterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string ImportKey {
            get {
                return this.ImportKeyField;
            }
            set {
                this.ImportKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> IncludeDeleted {
            get {
                return this.IncludeDeletedField;
            }
            set {
                this.IncludeDeletedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.SelectLimit Limit {
            get {
                return this.LimitField;
            }
            set {
                this.LimitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderBy {
            get {
                return this.OrderByField;
            }
            set {
                this.OrderByField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> StartDate {
            get {
                return this.StartDateField;
            }
            set {
                this.StartDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAssetLocationTimespanIndexRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class GetAssetLocationTimespanIndexRequest : RequestBase {
        private System.Nullable<System.DateTime> StartDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> StartDate {
            get {
                return this.StartDateField;
            }
            set {
                this.StartDateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateAssetLocationTimespanRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class CreateAssetLocationTimespanRequest : RequestBase {
        private ElneRel.SmartDispo.BusinessObjects.AssetLocationTimespan AssetLocationTimespanField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.AssetLocationTimespan AssetLocationTimespan {
            get {
                return this.AssetLocationTimespanField;
            }
            set {
                this.AssetLocationTimespanField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateAssetLocationTimespanRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class UpdateAssetLocationTimespanRequest : RequestBase {
        private ElneRel.SmartDispo.BusinessObjects.AssetLocationTimespan AssetLocationTimespanField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.AssetLocationTimespan AssetLocationTimespan {
            get {
                return this.AssetLocationTimespanField;
            }
            set {
                this.AssetLocationTimespanField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteAssetLocationTimespanRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class DeleteAssetLocationTimespanRequest : RequestBase {
        private long AssetLocationTimespanIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal long AssetLocationTimespanID {
            get {
                return this.AssetLocationTimespanIDField;
            }
            set {
                this.AssetLocationTimespanIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetFormReportsRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class GetFormReportsRequest : RequestBase {
        private System.Nullable<long> FormReportIDField;
        
        private System.Nullable<bool> IncludeDeletedField;
        
        private ElneRel.SmartDispo.BusinessObjects.SelectLimit LimitField;
        
        private System.Nullable<long> LinkedEntityIDField;
        
        private System.Nullable<ElneRel.SmartDispo.BusinessObjects.EntityTypes> LinkedEntityTypeField;
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderByField;
        
        private System.Nullable<long> VersionField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> FormReportID {
            get {
                return this.FormReportIDField;
            }
            set {
                this.FormReportIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> IncludeDeleted {
            get {
                return this.IncludeDeletedField;
            }
            set {
                this.IncludeDeletedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.SelectLimit Limit {
            get {
                return this.LimitField;
            }
            set {
                this.LimitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> LinkedEntityID {
            get {
                return this.LinkedEntityIDField;
            }
            set {
                this.LinkedEntityIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<ElneRel.SmartDispo.BusinessObjects.EntityTypes> LinkedEntityType {
            get {
                return this.LinkedEntityTypeField;
            }
            set {
                this.LinkedEntityTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderBy {
            get {
                return this.OrderByField;
            }
            set {
                this.OrderByField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateFormReportRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class CreateFormReportRequest : RequestBase {
        private ElneRel.SmartDispo.BusinessObjects.FormReport FormReportField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.FormReport FormReport {
            get {
                return this.FormReportField;
            }
            set {
                this.FormReportField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateFormReportRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class UpdateFormReportRequest : RequestBase {
        private ElneRel.SmartDispo.BusinessObjects.FormReport FormReportField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.FormReport FormReport {
            get {
                return this.FormReportField;
            }
            set {
                this.FormReportField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteFormReportRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class DeleteFormReportRequest : RequestBase {
        private long FormReportIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal long FormReportID {
            get {
                return this.FormReportIDField;
            }
            set {
                this.FormReportIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetLocationsRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class GetLocationsRequest : RequestBase {
        private string ImportKeyField;
        
        private System.Nullable<bool> IncludeDeletedField;
        
        private ElneRel.SmartDispo.BusinessObjects.SelectLimit LimitField;
        
        private System.Nullable<long> LocationIDField;
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderByField;
        
        private System.Nullable<long> VersionField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string ImportKey {
            get {
                return this.ImportKeyField;
            }
            set {
                this.ImportKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> IncludeDeleted {
            get {
                return this.IncludeDeletedField;
            }
            set {
                this.IncludeDeletedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.SelectLimit Limit {
            get {
                return this.LimitField;
            }
            set {
                this.LimitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> LocationID {
            get {
                return this.LocationIDField;
            }
            set {
                this.LocationIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderByItem> OrderBy {
            get {
                return this.OrderByField;
            }
            set {
                this.OrderByField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseBase", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateLocationResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateLocationResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteLocationResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GeocodeLocationResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAssetsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateAssetResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateAssetResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteAssetResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ArchiveAssetResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RevitaliseAssetResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAssetAvailabilitiesResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateAssetAvailabilityResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateAssetAvailabilityGroupResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateAssetAvailabilityResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteAssetAvailabilityResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAssetTimestampsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateAssetTimestampResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateAssetTimestampResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteAssetTimestampResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAssetTimestampRowsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AddTrackerToAssetResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetTrackersResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateTrackerResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateTrackerResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteTrackerResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AddAssetToTrackerResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetTrackerTimelinesResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetTrackerTimestampsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetTrackerTimestampsReducedResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetTrackerTimestampsReduced2Response))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AddTrackerTimestampResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AddTrackerTimestampsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateTrackerTimestampResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteTrackerTimestampResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetOrdersResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateOrderResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateOrderResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteOrderResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetOrderItemsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateOrderItemResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateOrderItemResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteOrderItemResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetDeliveriesResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateDeliveryResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateDeliveryResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteDeliveryResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetDeliveryItemsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateDeliveryItemResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateDeliveryItemResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteDeliveryItemResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetServiceTasksResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateServiceTaskResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateServiceTaskResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteServiceTaskResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetInventoriesResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateInventoryResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateInventoryResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteInventoryResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetServiceReportsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetServiceReportCountsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateServiceReportResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteServiceReportResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AddAssetPositionsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAssetPositionsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAssetLocationTimespansResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAssetLocationTimespanIndexResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateAssetLocationTimespanResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateAssetLocationTimespanResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteAssetLocationTimespanResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetFormReportsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateFormReportResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateFormReportResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteFormReportResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetLocationsResponse))]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateLocationResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class CreateLocationResponse : ResponseBase {
        private ElneRel.SmartDispo.BusinessObjects.Location LocationField;
        
        private long LocationIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.Location Location {
            get {
                return this.LocationField;
            }
            set {
                this.LocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal long LocationID {
            get {
                return this.LocationIDField;
            }
            set {
                this.LocationIDField = value;
            }
        }
    }
}
