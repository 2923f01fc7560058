namespace AssetService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateLocationResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class UpdateLocationResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.Location LocationField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.Location Location {
            get {
                return this.LocationField;
            }
            set {
                this.LocationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteLocationResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class DeleteLocationResponse : ResponseBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GeocodeLocationResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class GeocodeLocationResponse : ResponseBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAssetsResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class GetAssetsResponse : ResponseBase {
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.Asset> AssetsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.Asset> Assets {
            get {
                return this.AssetsField;
            }
            set {
                this.AssetsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateAssetResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class CreateAssetResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.Asset AssetField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.Asset Asset {
            get {
                return this.AssetField;
            }
            set {
                this.AssetField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateAssetResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class UpdateAssetResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.Asset AssetField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.Asset Asset {
            get {
                return this.AssetField;
            }
            set {
                this.AssetField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteAssetResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class DeleteAssetResponse : ResponseBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArchiveAssetResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class ArchiveAssetResponse : ResponseBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RevitaliseAssetResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class RevitaliseAssetResponse : ResponseBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAssetAvailabilitiesResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class GetAssetAvailabilitiesResponse : ResponseBase {
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.AssetAvailability> AssetAvailabilitiesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.AssetAvailability> AssetAvailabilities {
            get {
                return this.AssetAvailabilitiesField;
            }
            set {
                this.AssetAvailabilitiesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateAssetAvailabilityResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class CreateAssetAvailabilityResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.AssetAvailability AssetAvailabilityField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.AssetAvailability AssetAvailability {
            get {
                return this.AssetAvailabilityField;
            }
            set {
                this.AssetAvailabilityField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateAssetAvailabilityGroupResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class CreateAssetAvailabilityGroupResponse : ResponseBase {
        
        private long GroupIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal long GroupID {
            get {
                return this.GroupIDField;
            }
            set {
                this.GroupIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateAssetAvailabilityResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class UpdateAssetAvailabilityResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.AssetAvailability AssetAvailabilityField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.AssetAvailability AssetAvailability {
            get {
                return this.AssetAvailabilityField;
            }
            set {
                this.AssetAvailabilityField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteAssetAvailabilityResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class DeleteAssetAvailabilityResponse : ResponseBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAssetTimestampsResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class GetAssetTimestampsResponse : ResponseBase {
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.AssetTimestamps> AssetTimestampsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.AssetTimestamps> AssetTimestamps {
            get {
                return this.AssetTimestampsField;
            }
            set {
                this.AssetTimestampsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateAssetTimestampResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class CreateAssetTimestampResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.AssetTimestamp AssetTimestampField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.AssetTimestamp AssetTimestamp {
            get {
                return this.AssetTimestampField;
            }
            set {
                this.AssetTimestampField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateAssetTimestampResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class UpdateAssetTimestampResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.AssetTimestamp AssetTimestampField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.AssetTimestamp AssetTimestamp {
            get {
                return this.AssetTimestampField;
            }
            set {
                this.AssetTimestampField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteAssetTimestampResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class DeleteAssetTimestampResponse : ResponseBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAssetTimestampRowsResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class GetAssetTimestampRowsResponse : ResponseBase {
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.AssetTimestampRow> AssetTimestampRowsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.AssetTimestampRow> AssetTimestampRows {
            get {
                return this.AssetTimestampRowsField;
            }
            set {
                this.AssetTimestampRowsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddTrackerToAssetResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class AddTrackerToAssetResponse : ResponseBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetTrackersResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class GetTrackersResponse : ResponseBase {
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.Tracker> TrackersField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.Tracker> Trackers {
            get {
                return this.TrackersField;
            }
            set {
                this.TrackersField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateTrackerResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class CreateTrackerResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.Tracker TrackerField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.Tracker Tracker {
            get {
                return this.TrackerField;
            }
            set {
                this.TrackerField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateTrackerResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class UpdateTrackerResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.Tracker TrackerField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.Tracker Tracker {
            get {
                return this.TrackerField;
            }
            set {
                this.TrackerField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteTrackerResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class DeleteTrackerResponse : ResponseBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddAssetToTrackerResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class AddAssetToTrackerResponse : ResponseBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetTrackerTimelinesResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class GetTrackerTimelinesResponse : ResponseBase {
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.TrackerTimeline> TimelinesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.TrackerTimeline> Timelines {
            get {
                return this.TimelinesField;
            }
            set {
                this.TimelinesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetTrackerTimestampsResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class GetTrackerTimestampsResponse : ResponseBase {
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.TrackerTimestamp> TimestampsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.TrackerTimestamp> Timestamps {
            get {
                return this.TimestampsField;
            }
            set {
                this.TimestampsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetTrackerTimestampsReducedResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class GetTrackerTimestampsReducedResponse : ResponseBase {
        
        private long TimeConsumedField;
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.TrackerTimestamps> TimestampsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal long TimeConsumed {
            get {
                return this.TimeConsumedField;
            }
            set {
                this.TimeConsumedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.TrackerTimestamps> Timestamps {
            get {
                return this.TimestampsField;
            }
            set {
                this.TimestampsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetTrackerTimestampsReduced2Response", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class GetTrackerTimestampsReduced2Response : ResponseBase {
        
        private long TimeConsumedField;
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.TrackerTimestampSimple> TimestampsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal long TimeConsumed {
            get {
                return this.TimeConsumedField;
            }
            set {
                this.TimeConsumedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.TrackerTimestampSimple> Timestamps {
            get {
                return this.TimestampsField;
            }
            set {
                this.TimestampsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddTrackerTimestampResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class AddTrackerTimestampResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.TrackerTimestamp TrackerTimestampField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.TrackerTimestamp TrackerTimestamp {
            get {
                return this.TrackerTimestampField;
            }
            set {
                this.TrackerTimestampField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddTrackerTimestampsResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class AddTrackerTimestampsResponse : ResponseBase {
        
        private System.Collections.Generic.List<AssetService.TrackerTimestampResult> TrackerTimestampResultsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<AssetService.TrackerTimestampResult> TrackerTimestampResults {
            get {
                return this.TrackerTimestampResultsField;
            }
            set {
                this.TrackerTimestampResultsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateTrackerTimestampResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class UpdateTrackerTimestampResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.TrackerTimestamp TrackerTimestampField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.TrackerTimestamp TrackerTimestamp {
            get {
                return this.TrackerTimestampField;
            }
            set {
                this.TrackerTimestampField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteTrackerTimestampResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class DeleteTrackerTimestampResponse : ResponseBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetOrdersResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class GetOrdersResponse : ResponseBase {
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.Order> OrdersField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.Order> Orders {
            get {
                return this.OrdersField;
            }
            set {
                this.OrdersField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateOrderResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class CreateOrderResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.Order OrderField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.Order Order {
            get {
                return this.OrderField;
            }
            set {
                this.OrderField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateOrderResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class UpdateOrderResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.Order OrderField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.Order Order {
            get {
                return this.OrderField;
            }
            set {
                this.OrderField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteOrderResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class DeleteOrderResponse : ResponseBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetOrderItemsResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class GetOrderItemsResponse : ResponseBase {
        
        private System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderItem> OrderItemsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<ElneRel.SmartDispo.BusinessObjects.OrderItem> OrderItems {
            get {
                return this.OrderItemsField;
            }
            set {
                this.OrderItemsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateOrderItemResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class CreateOrderItemResponse : ResponseBase {
        
        private ElneRel.SmartDispo.BusinessObjects.OrderItem OrderItemField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal ElneRel.SmartDispo.BusinessObjects.OrderItem OrderItem {
            get {
                return this.OrderItemField;
            }
            set {
                this.OrderItemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteOrderItemResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class DeleteOrderItemResponse : ResponseBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteDeliveryResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class DeleteDeliveryResponse : ResponseBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteDeliveryItemResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class DeleteDeliveryItemResponse : ResponseBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteServiceTaskResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class DeleteServiceTaskResponse : ResponseBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteInventoryResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class DeleteInventoryResponse : ResponseBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteServiceReportResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class DeleteServiceReportResponse : ResponseBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddAssetPositionsResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class AddAssetPositionsResponse : ResponseBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteAssetLocationTimespanResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class DeleteAssetLocationTimespanResponse : ResponseBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteFormReportResponse", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Responses")]
    internal class DeleteFormReportResponse : ResponseBase {
    }
}
