namespace AssetService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    internal class AssetPortalServiceClient : System.ServiceModel.ClientBase<AssetService.AssetPortalService>, AssetService.AssetPortalService {
        
        public AssetPortalServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(AssetPortalServiceClient.GetBindingForEndpoint(endpointConfiguration), AssetPortalServiceClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public AssetPortalServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(AssetPortalServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public AssetPortalServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(AssetPortalServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public AssetPortalServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public GetLocationsResponse GetLocations(GetLocationsRequest req) {
            return base.Channel.GetLocations(req);
        }
        
        public System.Threading.Tasks.Task<GetLocationsResponse> GetLocationsAsync(GetLocationsRequest req) {
            return base.Channel.GetLocationsAsync(req);
        }
        
        public CreateLocationResponse CreateLocation(CreateLocationRequest req) {
            return base.Channel.CreateLocation(req);
        }
        
        public System.Threading.Tasks.Task<CreateLocationResponse> CreateLocationAsync(CreateLocationRequest req) {
            return base.Channel.CreateLocationAsync(req);
        }
        
        public UpdateLocationResponse UpdateLocation(UpdateLocationRequest req) {
            return base.Channel.UpdateLocation(req);
        }
        
        public System.Threading.Tasks.Task<UpdateLocationResponse> UpdateLocationAsync(UpdateLocationRequest req) {
            return base.Channel.UpdateLocationAsync(req);
        }
        
        public DeleteLocationResponse DeleteLocation(DeleteLocationRequest req) {
            return base.Channel.DeleteLocation(req);
        }
        
        public System.Threading.Tasks.Task<DeleteLocationResponse> DeleteLocationAsync(DeleteLocationRequest req) {
            return base.Channel.DeleteLocationAsync(req);
        }
        
        public GeocodeLocationResponse GeocodeLocation(GeocodeLocationRequest req) {
            return base.Channel.GeocodeLocation(req);
        }
        
        public System.Threading.Tasks.Task<GeocodeLocationResponse> GeocodeLocationAsync(GeocodeLocationRequest req) {
            return base.Channel.GeocodeLocationAsync(req);
        }
        
        public GetAssetsResponse GetAssets(GetAssetsRequest req) {
            return base.Channel.GetAssets(req);
        }
        
        public System.Threading.Tasks.Task<GetAssetsResponse> GetAssetsAsync(GetAssetsRequest req) {
            return base.Channel.GetAssetsAsync(req);
        }
        
        public CreateAssetResponse CreateAsset(CreateAssetRequest req) {
            return base.Channel.CreateAsset(req);
        }
        
        public System.Threading.Tasks.Task<CreateAssetResponse> CreateAssetAsync(CreateAssetRequest req) {
            return base.Channel.CreateAssetAsync(req);
        }
        
        public UpdateAssetResponse UpdateAsset(UpdateAssetRequest req) {
            return base.Channel.UpdateAsset(req);
        }
        
        public System.Threading.Tasks.Task<UpdateAssetResponse> UpdateAssetAsync(UpdateAssetRequest req) {
            return base.Channel.UpdateAssetAsync(req);
        }
        
        public DeleteAssetResponse DeleteAsset(DeleteAssetRequest req) {
            return base.Channel.DeleteAsset(req);
        }
        
        public System.Threading.Tasks.Task<DeleteAssetResponse> DeleteAssetAsync(DeleteAssetRequest req) {
            return base.Channel.DeleteAssetAsync(req);
        }
        
        public ArchiveAssetResponse ArchiveAsset(ArchiveAssetRequest req) {
            return base.Channel.ArchiveAsset(req);
        }
        
        public System.Threading.Tasks.Task<ArchiveAssetResponse> ArchiveAssetAsync(ArchiveAssetRequest req) {
            return base.Channel.ArchiveAssetAsync(req);
        }
        
        public RevitaliseAssetResponse RevitaliseAsset(RevitaliseAssetRequest req) {
            return base.Channel.RevitaliseAsset(req);
        }
        
        public System.Threading.Tasks.Task<RevitaliseAssetResponse> RevitaliseAssetAsync(RevitaliseAssetRequest req) {
            return base.Channel.RevitaliseAssetAsync(req);
        }
        
        public GetAssetAvailabilitiesResponse GetAssetAvailabilities(GetAssetAvailabilitiesRequest req) {
            return base.Channel.GetAssetAvailabilities(req);
        }
        
        public System.Threading.Tasks.Task<GetAssetAvailabilitiesResponse> GetAssetAvailabilitiesAsync(GetAssetAvailabilitiesRequest req) {
            return base.Channel.GetAssetAvailabilitiesAsync(req);
        }
        
        public CreateAssetAvailabilityResponse CreateAssetAvailability(CreateAssetAvailabilityRequest req) {
            return base.Channel.CreateAssetAvailability(req);
        }
        
        public System.Threading.Tasks.Task<CreateAssetAvailabilityResponse> CreateAssetAvailabilityAsync(CreateAssetAvailabilityRequest req) {
            return base.Channel.CreateAssetAvailabilityAsync(req);
        }
        
        public CreateAssetAvailabilityGroupResponse CreateAssetAvailabilityGroup(CreateAssetAvailabilityGroupRequest req) {
            return base.Channel.CreateAssetAvailabilityGroup(req);
        }
        
        public System.Threading.Tasks.Task<CreateAssetAvailabilityGroupResponse> CreateAssetAvailabilityGroupAsync(CreateAssetAvailabilityGroupRequest req) {
            return base.Channel.CreateAssetAvailabilityGroupAsync(req);
        }
        
        public UpdateAssetAvailabilityResponse UpdateAssetAvailability(UpdateAssetAvailabilityRequest req) {
            return base.Channel.UpdateAssetAvailability(req);
        }
        
        public System.Threading.Tasks.Task<UpdateAssetAvailabilityResponse> UpdateAssetAvailabilityAsync(UpdateAssetAvailabilityRequest req) {
            return base.Channel.UpdateAssetAvailabilityAsync(req);
        }
        
        public DeleteAssetAvailabilityResponse DeleteAssetAvailability(DeleteAssetAvailabilityRequest req) {
            return base.Channel.DeleteAssetAvailability(req);
        }
        
        public System.Threading.Tasks.Task<DeleteAssetAvailabilityResponse> DeleteAssetAvailabilityAsync(DeleteAssetAvailabilityRequest req) {
            return base.Channel.DeleteAssetAvailabilityAsync(req);
        }
        
        public GetAssetTimestampsResponse GetAssetTimestamps(GetAssetTimestampsRequest req) {
            return base.Channel.GetAssetTimestamps(req);
        }
        
        public System.Threading.Tasks.Task<GetAssetTimestampsResponse> GetAssetTimestampsAsync(GetAssetTimestampsRequest req) {
            return base.Channel.GetAssetTimestampsAsync(req);
        }
        
        public CreateAssetTimestampResponse CreateAssetTimestamp(CreateAssetTimestampRequest req) {
            return base.Channel.CreateAssetTimestamp(req);
        }
        
        public System.Threading.Tasks.Task<CreateAssetTimestampResponse> CreateAssetTimestampAsync(CreateAssetTimestampRequest req) {
            return base.Channel.CreateAssetTimestampAsync(req);
        }
        
        public UpdateAssetTimestampResponse UpdateAssetTimestamp(UpdateAssetTimestampRequest req) {
            return base.Channel.UpdateAssetTimestamp(req);
        }
        
        public System.Threading.Tasks.Task<UpdateAssetTimestampResponse> UpdateAssetTimestampAsync(UpdateAssetTimestampRequest req) {
            return base.Channel.UpdateAssetTimestampAsync(req);
        }
        
        public DeleteAssetTimestampResponse DeleteAssetTimestamp(DeleteAssetTimestampRequest req) {
            return base.Channel.DeleteAssetTimestamp(req);
        }
        
        public System.Threading.Tasks.Task<DeleteAssetTimestampResponse> DeleteAssetTimestampAsync(DeleteAssetTimestampRequest req) {
            return base.Channel.DeleteAssetTimestampAsync(req);
        }
        
        public GetAssetTimestampRowsResponse GetAssetTimestampRows(GetAssetTimestampRowsRequest req) {
            return base.Channel.GetAssetTimestampRows(req);
        }
        
        public System.Threading.Tasks.Task<GetAssetTimestampRowsResponse> GetAssetTimestampRowsAsync(GetAssetTimestampRowsRequest req) {
            return base.Channel.GetAssetTimestampRowsAsync(req);
        }
        
        public AddTrackerToAssetResponse AddTrackerToAsset(AddTrackerToAssetRequest req) {
            return base.Channel.AddTrackerToAsset(req);
        }
        
        public System.Threading.Tasks.Task<AddTrackerToAssetResponse> AddTrackerToAssetAsync(AddTrackerToAssetRequest req) {
            return base.Channel.AddTrackerToAssetAsync(req);
        }
        
        public GetTrackersResponse GetTrackers(GetTrackersRequest req) {
            return base.Channel.GetTrackers(req);
        }
        
        public System.Threading.Tasks.Task<GetTrackersResponse> GetTrackersAsync(GetTrackersRequest req) {
            return base.Channel.GetTrackersAsync(req);
        }
        
        public CreateTrackerResponse CreateTracker(CreateTrackerRequest req) {
            return base.Channel.CreateTracker(req);
        }
        
        public System.Threading.Tasks.Task<CreateTrackerResponse> CreateTrackerAsync(CreateTrackerRequest req) {
            return base.Channel.CreateTrackerAsync(req);
        }
        
        public UpdateTrackerResponse UpdateTracker(UpdateTrackerRequest req) {
            return base.Channel.UpdateTracker(req);
        }
        
        public System.Threading.Tasks.Task<UpdateTrackerResponse> UpdateTrackerAsync(UpdateTrackerRequest req) {
            return base.Channel.UpdateTrackerAsync(req);
        }
        
        public DeleteTrackerResponse DeleteTracker(DeleteTrackerRequest req) {
            return base.Channel.DeleteTracker(req);
        }
        
        public System.Threading.Tasks.Task<DeleteTrackerResponse> DeleteTrackerAsync(DeleteTrackerRequest req) {
            return base.Channel.DeleteTrackerAsync(req);
        }
        
        public AddAssetToTrackerResponse AddAssetToTracker(AddAssetToTrackerRequest req) {
            return base.Channel.AddAssetToTracker(req);
        }
        
        public System.Threading.Tasks.Task<AddAssetToTrackerResponse> AddAssetToTrackerAsync(AddAssetToTrackerRequest req) {
            return base.Channel.AddAssetToTrackerAsync(req);
        }
        
        public GetTrackerTimelinesResponse GetTrackerTimelines(GetTrackerTimelinesRequest req) {
            return base.Channel.GetTrackerTimelines(req);
        }
        
        public System.Threading.Tasks.Task<GetTrackerTimelinesResponse> GetTrackerTimelinesAsync(GetTrackerTimelinesRequest req) {
            return base.Channel.GetTrackerTimelinesAsync(req);
        }
        
        public GetTrackerTimestampsResponse GetTrackerTimestamps(GetTrackerTimestampsRequest req) {
            return base.Channel.GetTrackerTimestamps(req);
        }
        
        public System.Threading.Tasks.Task<GetTrackerTimestampsResponse> GetTrackerTimestampsAsync(GetTrackerTimestampsRequest req) {
            return base.Channel.GetTrackerTimestampsAsync(req);
        }
        
        public GetTrackerTimestampsReducedResponse GetTrackerTimestampsReduced(GetTrackerTimestampsReducedRequest req) {
            return base.Channel.GetTrackerTimestampsReduced(req);
        }
        
        public System.Threading.Tasks.Task<GetTrackerTimestampsReducedResponse> GetTrackerTimestampsReducedAsync(GetTrackerTimestampsReducedRequest req) {
            return base.Channel.GetTrackerTimestampsReducedAsync(req);
        }
        
        public GetTrackerTimestampsReduced2Response GetTrackerTimestampsReduced2(GetTrackerTimestampsReduced2Request req) {
            return base.Channel.GetTrackerTimestampsReduced2(req);
        }
        
        public System.Threading.Tasks.Task<GetTrackerTimestampsReduced2Response> GetTrackerTimestampsReduced2Async(GetTrackerTimestampsReduced2Request req) {
            return base.Channel.GetTrackerTimestampsReduced2Async(req);
        }
        
        public AddTrackerTimestampResponse AddTrackerTimestamp(AddTrackerTimestampRequest req) {
            return base.Channel.AddTrackerTimestamp(req);
        }
        
        public System.Threading.Tasks.Task<AddTrackerTimestampResponse> AddTrackerTimestampAsync(AddTrackerTimestampRequest req) {
            return base.Channel.AddTrackerTimestampAsync(req);
        }
        
        public AddTrackerTimestampsResponse AddTrackerTimestamps(AddTrackerTimestampsRequest req) {
            return base.Channel.AddTrackerTimestamps(req);
        }
        
        public System.Threading.Tasks.Task<AddTrackerTimestampsResponse> AddTrackerTimestampsAsync(AddTrackerTimestampsRequest req) {
            return base.Channel.AddTrackerTimestampsAsync(req);
        }
        
        public UpdateTrackerTimestampResponse UpdateTrackerTimestamp(UpdateTrackerTimestampRequest req) {
            return base.Channel.UpdateTrackerTimestamp(req);
        }
        
        public System.Threading.Tasks.Task<UpdateTrackerTimestampResponse> UpdateTrackerTimestampAsync(UpdateTrackerTimestampRequest req) {
            return base.Channel.UpdateTrackerTimestampAsync(req);
        }
        
        public DeleteTrackerTimestampResponse DeleteTrackerTimestamp(DeleteTrackerTimestampRequest req) {
            return base.Channel.DeleteTrackerTimestamp(req);
        }
        
        public System.Threading.Tasks.Task<DeleteTrackerTimestampResponse> DeleteTrackerTimestampAsync(DeleteTrackerTimestampRequest req) {
            return base.Channel.DeleteTrackerTimestampAsync(req);
        }
        
        public GetOrdersResponse GetOrders(GetOrdersRequest req) {
            return base.Channel.GetOrders(req);
        }
        
        public System.Threading.Tasks.Task<GetOrdersResponse> GetOrdersAsync(GetOrdersRequest req) {
            return base.Channel.GetOrdersAsync(req);
        }
        
        public CreateOrderResponse CreateOrder(CreateOrderRequest req) {
            return base.Channel.CreateOrder(req);
        }
        
        public System.Threading.Tasks.Task<CreateOrderResponse> CreateOrderAsync(CreateOrderRequest req) {
            return base.Channel.CreateOrderAsync(req);
        }
        
        public UpdateOrderResponse UpdateOrder(UpdateOrderRequest req) {
            return base.Channel.UpdateOrder(req);
        }
        
        public System.Threading.Tasks.Task<UpdateOrderResponse> UpdateOrderAsync(UpdateOrderRequest req) {
            return base.Channel.UpdateOrderAsync(req);
        }
        
        public DeleteOrderResponse DeleteOrder(DeleteOrderRequest req) {
            return base.Channel.DeleteOrder(req);
        }
        
        public System.Threading.Tasks.Task<DeleteOrderResponse> DeleteOrderAsync(DeleteOrderRequest req) {
            return base.Channel.DeleteOrderAsync(req);
        }
        
        public GetOrderItemsResponse GetOrderItems(GetOrderItemsRequest req) {
            return base.Channel.GetOrderItems(req);
        }
        
        public System.Threading.Tasks.Task<GetOrderItemsResponse> GetOrderItemsAsync(GetOrderItemsRequest req) {
            return base.Channel.GetOrderItemsAsync(req);
        }
        
        public CreateOrderItemResponse CreateOrderItem(CreateOrderItemRequest req) {
            return base.Channel.CreateOrderItem(req);
        }
        
        public System.Threading.Tasks.Task<CreateOrderItemResponse> CreateOrderItemAsync(CreateOrderItemRequest req) {
            return base.Channel.CreateOrderItemAsync(req);
        }
        
        public UpdateOrderItemResponse UpdateOrderItem(UpdateOrderItemRequest req) {
            return base.Channel.UpdateOrderItem(req);
        }
        
        public System.Threading.Tasks.Task<UpdateOrderItemResponse> UpdateOrderItemAsync(UpdateOrderItemRequest req) {
            return base.Channel.UpdateOrderItemAsync(req);
        }
        
        public DeleteOrderItemResponse DeleteOrderItem(DeleteOrderItemRequest req) {
            return base.Channel.DeleteOrderItem(req);
        }
        
        public System.Threading.Tasks.Task<DeleteOrderItemResponse> DeleteOrderItemAsync(DeleteOrderItemRequest req) {
            return base.Channel.DeleteOrderItemAsync(req);
        }
        
        public GetDeliveriesResponse GetDeliveries(GetDeliveriesRequest req) {
            return base.Channel.GetDeliveries(req);
        }
        
        public System.Threading.Tasks.Task<GetDeliveriesResponse> GetDeliveriesAsync(GetDeliveriesRequest req) {
            return base.Channel.GetDeliveriesAsync(req);
        }
        
        public CreateDeliveryResponse CreateDelivery(CreateDeliveryRequest req) {
            return base.Channel.CreateDelivery(req);
        }
        
        public System.Threading.Tasks.Task<CreateDeliveryResponse> CreateDeliveryAsync(CreateDeliveryRequest req) {
            return base.Channel.CreateDeliveryAsync(req);
        }
        
        public UpdateDeliveryResponse UpdateDelivery(UpdateDeliveryRequest req) {
            return base.Channel.UpdateDelivery(req);
        }
        
        public System.Threading.Tasks.Task<UpdateDeliveryResponse> UpdateDeliveryAsync(UpdateDeliveryRequest req) {
            return base.Channel.UpdateDeliveryAsync(req);
        }
        
        public DeleteDeliveryResponse DeleteDelivery(DeleteDeliveryRequest req) {
            return base.Channel.DeleteDelivery(req);
        }
        
        public System.Threading.Tasks.Task<DeleteDeliveryResponse> DeleteDeliveryAsync(DeleteDeliveryRequest req) {
            return base.Channel.DeleteDeliveryAsync(req);
        }
        
        public GetDeliveryItemsResponse GetDeliveryItems(GetDeliveryItemsRequest req) {
            return base.Channel.GetDeliveryItems(req);
        }
        
        public System.Threading.Tasks.Task<GetDeliveryItemsResponse> GetDeliveryItemsAsync(GetDeliveryItemsRequest req) {
            return base.Channel.GetDeliveryItemsAsync(req);
        }
        
        public CreateDeliveryItemResponse CreateDeliveryItem(CreateDeliveryItemRequest req) {
            return base.Channel.CreateDeliveryItem(req);
        }
        
        public System.Threading.Tasks.Task<CreateDeliveryItemResponse> CreateDeliveryItemAsync(CreateDeliveryItemRequest req) {
            return base.Channel.CreateDeliveryItemAsync(req);
        }
        
        public UpdateDeliveryItemResponse UpdateDeliveryItem(UpdateDeliveryItemRequest req) {
            return base.Channel.UpdateDeliveryItem(req);
        }
        
        public System.Threading.Tasks.Task<UpdateDeliveryItemResponse> UpdateDeliveryItemAsync(UpdateDeliveryItemRequest req) {
            return base.Channel.UpdateDeliveryItemAsync(req);
        }
        
        public DeleteDeliveryItemResponse DeleteDeliveryItem(DeleteDeliveryItemRequest req) {
            return base.Channel.DeleteDeliveryItem(req);
        }
        
        public System.Threading.Tasks.Task<DeleteDeliveryItemResponse> DeleteDeliveryItemAsync(DeleteDeliveryItemRequest req) {
            return base.Channel.DeleteDeliveryItemAsync(req);
        }
        
        public GetServiceTasksResponse GetServiceTasks(GetServiceTasksRequest req) {
            return base.Channel.GetServiceTasks(req);
        }
        
        public System.Threading.Tasks.Task<GetServiceTasksResponse> GetServiceTasksAsync(GetServiceTasksRequest req) {
            return base.Channel.GetServiceTasksAsync(req);
        }
        
        public CreateServiceTaskResponse CreateServiceTask(CreateServiceTaskRequest req) {
            return base.Channel.CreateServiceTask(req);
        }
        
        public System.Threading.Tasks.Task<CreateServiceTaskResponse> CreateServiceTaskAsync(CreateServiceTaskRequest req) {
            return base.Channel.CreateServiceTaskAsync(req);
        }
        
        public UpdateServiceTaskResponse UpdateServiceTask(UpdateServiceTaskRequest req) {
            return base.Channel.UpdateServiceTask(req);
        }
        
        public System.Threading.Tasks.Task<UpdateServiceTaskResponse> UpdateServiceTaskAsync(UpdateServiceTaskRequest req) {
            return base.Channel.UpdateServiceTaskAsync(req);
        }
        
        public DeleteServiceTaskResponse DeleteServiceTask(DeleteServiceTaskRequest req) {
            return base.Channel.DeleteServiceTask(req);
        }
        
        public System.Threading.Tasks.Task<DeleteServiceTaskResponse> DeleteServiceTaskAsync(DeleteServiceTaskRequest req) {
            return base.Channel.DeleteServiceTaskAsync(req);
        }
        
        public GetInventoriesResponse GetInventories(GetInventoriesRequest req) {
            return base.Channel.GetInventories(req);
        }
        
        public System.Threading.Tasks.Task<GetInventoriesResponse> GetInventoriesAsync(GetInventoriesRequest req) {
            return base.Channel.GetInventoriesAsync(req);
        }
        
        public CreateInventoryResponse CreateInventory(CreateInventoryRequest req) {
            return base.Channel.CreateInventory(req);
        }
        
        public System.Threading.Tasks.Task<CreateInventoryResponse> CreateInventoryAsync(CreateInventoryRequest req) {
            return base.Channel.CreateInventoryAsync(req);
        }
        
        public UpdateInventoryResponse UpdateInventory(UpdateInventoryRequest req) {
            return base.Channel.UpdateInventory(req);
        }
        
        public System.Threading.Tasks.Task<UpdateInventoryResponse> UpdateInventoryAsync(UpdateInventoryRequest req) {
            return base.Channel.UpdateInventoryAsync(req);
        }
        
        public DeleteInventoryResponse DeleteInventory(DeleteInventoryRequest req) {
            return base.Channel.DeleteInventory(req);
        }
        
        public System.Threading.Tasks.Task<DeleteInventoryResponse> DeleteInventoryAsync(DeleteInventoryRequest req) {
            return base.Channel.DeleteInventoryAsync(req);
        }
        
        public GetServiceReportsResponse GetServiceReports(GetServiceReportsRequest req) {
            return base.Channel.GetServiceReports(req);
        }
        
        public System.Threading.Tasks.Task<GetServiceReportsResponse> GetServiceReportsAsync(GetServiceReportsRequest req) {
            return base.Channel.GetServiceReportsAsync(req);
        }
        
        public GetServiceReportCountsResponse GetServiceReportCounts(GetServiceReportCountsRequest req) {
            return base.Channel.GetServiceReportCounts(req);
        }
        
        public System.Threading.Tasks.Task<GetServiceReportCountsResponse> GetServiceReportCountsAsync(GetServiceReportCountsRequest req) {
            return base.Channel.GetServiceReportCountsAsync(req);
        }
        
        public UpdateServiceReportResponse UpdateServiceReport(UpdateServiceReportRequest req) {
            return base.Channel.UpdateServiceReport(req);
        }
        
        public System.Threading.Tasks.Task<UpdateServiceReportResponse> UpdateServiceReportAsync(UpdateServiceReportRequest req) {
            return base.Channel.UpdateServiceReportAsync(req);
        }
        
        public DeleteServiceReportResponse DeleteServiceReport(DeleteServiceReportRequest req) {
            return base.Channel.DeleteServiceReport(req);
        }
        
        public System.Threading.Tasks.Task<DeleteServiceReportResponse> DeleteServiceReportAsync(DeleteServiceReportRequest req) {
            return base.Channel.DeleteServiceReportAsync(req);
        }
        
        public AddAssetPositionsResponse AddAssetPositions(AddAssetPositionsRequest req) {
            return base.Channel.AddAssetPositions(req);
        }
        
        public System.Threading.Tasks.Task<AddAssetPositionsResponse> AddAssetPositionsAsync(AddAssetPositionsRequest req) {
            return base.Channel.AddAssetPositionsAsync(req);
        }
        
        public GetAssetPositionsResponse GetAssetPositions(GetAssetPositionsRequest req) {
            return base.Channel.GetAssetPositions(req);
        }
        
        public System.Threading.Tasks.Task<GetAssetPositionsResponse> GetAssetPositionsAsync(GetAssetPositionsRequest req) {
            return base.Channel.GetAssetPositionsAsync(req);
        }
        
        public GetAssetLocationTimespansResponse GetAssetLocationTimespans(GetAssetLocationTimespansRequest req) {
            return base.Channel.GetAssetLocationTimespans(req);
        }
        
        public System.Threading.Tasks.Task<GetAssetLocationTimespansResponse> GetAssetLocationTimespansAsync(GetAssetLocationTimespansRequest req) {
            return base.Channel.GetAssetLocationTimespansAsync(req);
        }
        
        public GetAssetLocationTimespanIndexResponse GetAssetLocationTimespanIndex(GetAssetLocationTimespanIndexRequest req) {
            return base.Channel.GetAssetLocationTimespanIndex(req);
        }
        
        public System.Threading.Tasks.Task<GetAssetLocationTimespanIndexResponse> GetAssetLocationTimespanIndexAsync(GetAssetLocationTimespanIndexRequest req) {
            return base.Channel.GetAssetLocationTimespanIndexAsync(req);
        }
        
        public CreateAssetLocationTimespanResponse CreateAssetLocationTimespan(CreateAssetLocationTimespanRequest req) {
            return base.Channel.CreateAssetLocationTimespan(req);
        }
        
        public System.Threading.Tasks.Task<CreateAssetLocationTimespanResponse> CreateAssetLocationTimespanAsync(CreateAssetLocationTimespanRequest req) {
            return base.Channel.CreateAssetLocationTimespanAsync(req);
        }
        
        public UpdateAssetLocationTimespanResponse UpdateAssetLocationTimespan(UpdateAssetLocationTimespanRequest req) {
            return base.Channel.UpdateAssetLocationTimespan(req);
        }
        
        public System.Threading.Tasks.Task<UpdateAssetLocationTimespanResponse> UpdateAssetLocationTimespanAsync(UpdateAssetLocationTimespanRequest req) {
            return base.Channel.UpdateAssetLocationTimespanAsync(req);
        }
        
        public DeleteAssetLocationTimespanResponse DeleteAssetLocationTimespan(DeleteAssetLocationTimespanRequest req) {
            return base.Channel.DeleteAssetLocationTimespan(req);
        }
        
        public System.Threading.Tasks.Task<DeleteAssetLocationTimespanResponse> DeleteAssetLocationTimespanAsync(DeleteAssetLocationTimespanRequest req) {
            return base.Channel.DeleteAssetLocationTimespanAsync(req);
        }
        
        public GetFormReportsResponse GetFormReports(GetFormReportsRequest req) {
            return base.Channel.GetFormReports(req);
        }
        
        public System.Threading.Tasks.Task<GetFormReportsResponse> GetFormReportsAsync(GetFormReportsRequest req) {
            return base.Channel.GetFormReportsAsync(req);
        }
        
        public CreateFormReportResponse CreateFormReport(CreateFormReportRequest req) {
            return base.Channel.CreateFormReport(req);
        }
        
        public System.Threading.Tasks.Task<CreateFormReportResponse> CreateFormReportAsync(CreateFormReportRequest req) {
            return base.Channel.CreateFormReportAsync(req);
        }
        
        public UpdateFormReportResponse UpdateFormReport(UpdateFormReportRequest req) {
            return base.Channel.UpdateFormReport(req);
        }
        
        public System.Threading.Tasks.Task<UpdateFormReportResponse> UpdateFormReportAsync(UpdateFormReportRequest req) {
            return base.Channel.UpdateFormReportAsync(req);
        }
        
        public DeleteFormReportResponse DeleteFormReport(DeleteFormReportRequest req) {
            return base.Channel.DeleteFormReport(req);
        }
        
        public System.Threading.Tasks.Task<DeleteFormReportResponse> DeleteFormReportAsync(DeleteFormReportRequest req) {
            return base.Channel.DeleteFormReportAsync(req);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.soap)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.httpsoap)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Es wurde kein Endpunkt mit dem Namen \"{0}\" gefunden.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.soap)) {
                return new System.ServiceModel.EndpointAddress("https://smart.assetportal.example/AssetPortalService.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.httpsoap)) {
                return new System.ServiceModel.EndpointAddress("http://smart.assetportal.example/AssetPortalService.svc");
            }
            throw new System.InvalidOperationException(string.Format("Es wurde kein Endpunkt mit dem Namen \"{0}\" gefunden.", endpointConfiguration));
        }
        
        public enum EndpointConfiguration {
            
            soap,
            
            httpsoap,
        }
    }
}
