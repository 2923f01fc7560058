namespace AssetService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestBase", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetLocationsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateLocationRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateLocationRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteLocationRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GeocodeLocationRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAssetsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateAssetRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateAssetRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteAssetRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ArchiveAssetRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RevitaliseAssetRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAssetAvailabilitiesRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateAssetAvailabilityRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateAssetAvailabilityGroupRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateAssetAvailabilityRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteAssetAvailabilityRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAssetTimestampsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateAssetTimestampRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateAssetTimestampRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteAssetTimestampRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAssetTimestampRowsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AddTrackerToAssetRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetTrackersRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateTrackerRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateTrackerRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteTrackerRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AddAssetToTrackerRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetTrackerTimelinesRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetTrackerTimestampsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetTrackerTimestampsReducedRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetTrackerTimestampsReduced2Request))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AddTrackerTimestampRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AddTrackerTimestampsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateTrackerTimestampRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteTrackerTimestampRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetOrdersRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateOrderRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateOrderRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteOrderRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetOrderItemsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateOrderItemRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateOrderItemRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteOrderItemRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetDeliveriesRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateDeliveryRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateDeliveryRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteDeliveryRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetDeliveryItemsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateDeliveryItemRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateDeliveryItemRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteDeliveryItemRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetServiceTasksRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateServiceTaskRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateServiceTaskRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteServiceTaskRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetInventoriesRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateInventoryRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateInventoryRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteInventoryRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetServiceReportsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetServiceReportCountsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateServiceReportRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteServiceReportRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AddAssetPositionsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAssetPositionsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAssetLocationTimespansRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetAssetLocationTimespanIndexRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateAssetLocationTimespanRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateAssetLocationTimespanRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteAssetLocationTimespanRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetFormReportsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateFormReportRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateFormReportRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteFormReportRequest))]
    internal class RequestBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateLocationRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class CreateLocationRequest : RequestBase {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateLocationRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class UpdateLocationRequest : RequestBase {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteLocationRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class DeleteLocationRequest : RequestBase {
        
        private long LocationIDField;
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GeocodeLocationRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests")]
    internal class GeocodeLocationRequest : RequestBase {
        
        private long LocationIDField;
        
        private string QueryStringField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal long LocationID {
            get {
                return this.LocationIDField;
            }
            set {
                this.LocationIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string QueryString {
            get {
                return this.QueryStringField;
            }
            set {
                this.QueryStringField = value;
            }
        }
    }
}
