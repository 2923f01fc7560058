/*
 * Declares the WCF service contract through which a client exchanges SOAP messages with the asset
 * portal endpoint. Each method is bound, through the Action and ReplyAction strings on its
 * OperationContractAttribute, to a message name that the remote side dispatches on. Methods come
 * in pairs: a blocking call and a Task-returning twin with the same Action, so WCF folds each pair
 * into one operation and the caller picks the calling style. Every method takes one request object
 * named req and returns one response object, so all data travels inside those types. The
 * ServiceContractAttribute fixes the XML namespace of the messages and the ConfigurationName that
 * an endpoint's contract setting must match for configuration to bind to this interface.
 */
namespace AssetService {
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="http://www.assetportal.example/SMART/Services/Asset", ConfigurationName="AssetService.AssetPortalService")]
    internal interface AssetPortalService {
        
        /// <summary>
        /// Each Action is built the same way: the contract namespace, then "/AssetPortalService/",
        /// then the operation name. The ReplyAction is that Action with "Response" appended. The
        /// server routes an incoming message by its Action header, so editing this string sends
        /// calls to an operation the server no longer recognises. The two literals split mid-word,
        /// "GetLocationsRespon" + "se", are constants that the compiler joins into
        /// "GetLocationsResponse" before the attribute is read.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetLocations", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetLocationsRespon" +
            "se")]
        AssetService.GetLocationsResponse GetLocations(AssetService.GetLocationsRequest req);
        
        /// <summary>
        /// Task-based twin of GetLocations. WCF strips the Async suffix, so this method and the
        /// blocking one share the operation name "GetLocations". Their Action and ReplyAction
        /// values must match exactly, or contract validation throws when a channel is built.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetLocations", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetLocationsRespon" +
            "se")]
        System.Threading.Tasks.Task<AssetService.GetLocationsResponse> GetLocationsAsync(AssetService.GetLocationsRequest req);
        
        /// <summary>
        /// Sync call for CreateLocation. It blocks the calling thread until the reply arrives or
        /// the binding's send timeout elapses; in the timeout case a TimeoutException is thrown
        /// instead of a response being returned.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateLocation", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateLocationResp" +
            "onse")]
        AssetService.CreateLocationResponse CreateLocation(AssetService.CreateLocationRequest req);
        
        /// <summary>
        /// Awaitable form of CreateLocation. A fault or communication error is not thrown at the
        /// call site but stored in the returned Task, so it surfaces only when the Task is awaited
        /// or its result is read.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateLocation", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateLocationResp" +
            "onse")]
        System.Threading.Tasks.Task<AssetService.CreateLocationResponse> CreateLocationAsync(AssetService.CreateLocationRequest req);
        
        /// <summary>
        /// UpdateLocation follows the same naming rule. Its ReplyAction breaks as
        /// "UpdateLocationResp" + "onse", which still joins to the operation name plus "Response".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateLocation", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateLocationResp" +
            "onse")]
        AssetService.UpdateLocationResponse UpdateLocation(AssetService.UpdateLocationRequest req);
        
        /// <summary>
        /// Async twin of UpdateLocation. It shares the Action string with the blocking method,
        /// which is what lets WCF treat both methods as one operation on the wire.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateLocation", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateLocationResp" +
            "onse")]
        System.Threading.Tasks.Task<AssetService.UpdateLocationResponse> UpdateLocationAsync(AssetService.UpdateLocationRequest req);
        
        /// <summary>
        /// DeleteLocation is the last member of the Location group (Get, Create, Update, Delete).
        /// The message name on the wire is fixed by this Action string, not by the C# method name.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteLocation", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteLocationResp" +
            "onse")]
        AssetService.DeleteLocationResponse DeleteLocation(AssetService.DeleteLocationRequest req);
        
        /// <summary>
        /// Task-returning DeleteLocation. Callers that must not block, such as UI or request
        /// threads, should use this form.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteLocation", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteLocationResp" +
            "onse")]
        System.Threading.Tasks.Task<AssetService.DeleteLocationResponse> DeleteLocationAsync(AssetService.DeleteLocationRequest req);
        
        /// <summary>
        /// GeocodeLocation is the one Location operation outside the Get/Create/Update/Delete set.
        /// Its reply name is joined from "GeocodeLocationR" + "esponse".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GeocodeLocation", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GeocodeLocationR" +
            "esponse")]
        AssetService.GeocodeLocationResponse GeocodeLocation(AssetService.GeocodeLocationRequest req);
        
        /// <summary>
        /// Async form of GeocodeLocation. Its attribute text is identical to the blocking method's,
        /// as the pairing rule requires.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GeocodeLocation", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GeocodeLocationR" +
            "esponse")]
        System.Threading.Tasks.Task<AssetService.GeocodeLocationResponse> GeocodeLocationAsync(AssetService.GeocodeLocationRequest req);
        
        /// <summary>
        /// GetAssets opens the Asset group. As with every method here, all inputs travel in the
        /// single req object, so adding a parameter means changing the request type, not this
        /// signature.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetAssets", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetAssetsRespons" +
            "e")]
        AssetService.GetAssetsResponse GetAssets(AssetService.GetAssetsRequest req);
        
        /// <summary>
        /// Awaitable GetAssets. Its response type is the same as the synchronous method's, so code
        /// can switch between the two forms without changing how the result is handled.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetAssets", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetAssetsRespons" +
            "e")]
        System.Threading.Tasks.Task<AssetService.GetAssetsResponse> GetAssetsAsync(AssetService.GetAssetsRequest req);
        
        /// <summary>
        /// CreateAsset takes its own request type. WCF requires operation names to be unique within
        /// a contract, so a second method also named CreateAsset with a different request type
        /// would fail contract validation.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateAsset", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateAssetRespons" +
            "e")]
        AssetService.CreateAssetResponse CreateAsset(AssetService.CreateAssetRequest req);
        
        /// <summary>
        /// Task form of CreateAsset. Its Action matches the blocking method's, so the server cannot
        /// tell which form the client used.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateAsset", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateAssetRespons" +
            "e")]
        System.Threading.Tasks.Task<AssetService.CreateAssetResponse> CreateAssetAsync(AssetService.CreateAssetRequest req);
        
        /// <summary>
        /// UpdateAsset. The ReplyAction literal is split after "UpdateAssetRespons" and finished by
        /// "e".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateAsset", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateAssetRespons" +
            "e")]
        AssetService.UpdateAssetResponse UpdateAsset(AssetService.UpdateAssetRequest req);
        
        /// <summary>
        /// Async UpdateAsset. A CommunicationException or FaultException from the call is stored in
        /// the returned Task and rethrown when it is awaited.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateAsset", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateAssetRespons" +
            "e")]
        System.Threading.Tasks.Task<AssetService.UpdateAssetResponse> UpdateAssetAsync(AssetService.UpdateAssetRequest req);
        
        /// <summary>
        /// DeleteAsset. Its Action string, not the method name, is what the server dispatches on,
        /// so renaming only the C# method leaves the wire format unchanged.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteAsset", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteAssetRespons" +
            "e")]
        AssetService.DeleteAssetResponse DeleteAsset(AssetService.DeleteAssetRequest req);
        
        /// <summary>
        /// Task-returning DeleteAsset, paired with the blocking method through the shared Action.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteAsset", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteAssetRespons" +
            "e")]
        System.Threading.Tasks.Task<AssetService.DeleteAssetResponse> DeleteAssetAsync(AssetService.DeleteAssetRequest req);
        
        /// <summary>
        /// ArchiveAsset extends the Asset group beyond the usual Get, Create, Update and Delete.
        /// Its reply name is joined from "ArchiveAssetRespo" + "nse".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/ArchiveAsset", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/ArchiveAssetRespo" +
            "nse")]
        AssetService.ArchiveAssetResponse ArchiveAsset(AssetService.ArchiveAssetRequest req);
        
        /// <summary>
        /// Async ArchiveAsset. The attribute must stay identical to the blocking method's, or
        /// building a channel for this contract fails.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/ArchiveAsset", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/ArchiveAssetRespo" +
            "nse")]
        System.Threading.Tasks.Task<AssetService.ArchiveAssetResponse> ArchiveAssetAsync(AssetService.ArchiveAssetRequest req);
        
        /// <summary>
        /// RevitaliseAsset. The reply literal splits inside the word, "RevitaliseAsse" +
        /// "tResponse", which joins to "RevitaliseAssetResponse".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/RevitaliseAsset", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/RevitaliseAsse" +
            "tResponse")]
        AssetService.RevitaliseAssetResponse RevitaliseAsset(AssetService.RevitaliseAssetRequest req);
        
        /// <summary>
        /// Awaitable RevitaliseAsset, sharing the same Action and ReplyAction as the blocking
        /// method.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/RevitaliseAsset", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/RevitaliseAsse" +
            "tResponse")]
        System.Threading.Tasks.Task<AssetService.RevitaliseAssetResponse> RevitaliseAssetAsync(AssetService.RevitaliseAssetRequest req);
        
        /// <summary>
        /// Here the complete Action text sits in the first literal and an empty "" is appended.
        /// Concatenating with the empty string leaves the value unchanged, so the Action still ends
        /// in "/GetAssetAvailabilities".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetAssetAvailabilities" +
            "", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetAssetAvailabilitiesResponse" +
            "")]
        AssetService.GetAssetAvailabilitiesResponse GetAssetAvailabilities(AssetService.GetAssetAvailabilitiesRequest req);
        
        /// <summary>
        /// Async GetAssetAvailabilities. Both of its literals end with the same empty "" suffix as
        /// the blocking method's, so the resulting strings are identical.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetAssetAvailabilities" +
            "", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetAssetAvailabilitiesResponse" +
            "")]
        System.Threading.Tasks.Task<AssetService.GetAssetAvailabilitiesResponse> GetAssetAvailabilitiesAsync(AssetService.GetAssetAvailabilitiesRequest req);
        
        /// <summary>
        /// CreateAssetAvailability. The split falls inside "Availab" + "ility" for the Action and
        /// before "Response" for the ReplyAction; joined, the ReplyAction is the Action plus
        /// "Response".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateAssetAvailab" +
            "ility", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateAssetAvailability" +
            "Response")]
        AssetService.CreateAssetAvailabilityResponse CreateAssetAvailability(AssetService.CreateAssetAvailabilityRequest req);
        
        /// <summary>
        /// Task form of CreateAssetAvailability, which keeps both split literals exactly as in the
        /// blocking method.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateAssetAvailab" +
            "ility", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateAssetAvailability" +
            "Response")]
        System.Threading.Tasks.Task<AssetService.CreateAssetAvailabilityResponse> CreateAssetAvailabilityAsync(AssetService.CreateAssetAvailabilityRequest req);
        
        /// <summary>
        /// CreateAssetAvailabilityGroup is a separate operation from CreateAssetAvailability
        /// because its Action ends in "Group". The two must not be merged, since WCF needs a
        /// distinct operation name for each.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateAssetAvailab" +
            "ilityGroup", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateAssetAvailability" +
            "GroupResponse")]
        AssetService.CreateAssetAvailabilityGroupResponse CreateAssetAvailabilityGroup(AssetService.CreateAssetAvailabilityGroupRequest req);
        
        /// <summary>
        /// Async CreateAssetAvailabilityGroup. It is paired with the blocking method through the
        /// name left after the Async suffix is stripped.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateAssetAvailab" +
            "ilityGroup", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateAssetAvailability" +
            "GroupResponse")]
        System.Threading.Tasks.Task<AssetService.CreateAssetAvailabilityGroupResponse> CreateAssetAvailabilityGroupAsync(AssetService.CreateAssetAvailabilityGroupRequest req);
        
        /// <summary>
        /// UpdateAssetAvailability. Its response type is distinct from the create operation's, so
        /// each call's reply is deserialised into its own type.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateAssetAvailab" +
            "ility", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateAssetAvailability" +
            "Response")]
        AssetService.UpdateAssetAvailabilityResponse UpdateAssetAvailability(AssetService.UpdateAssetAvailabilityRequest req);
        
        /// <summary>
        /// Awaitable UpdateAssetAvailability. The blocking and Task forms send the same message, so
        /// only the calling thread's behaviour differs.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateAssetAvailab" +
            "ility", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateAssetAvailability" +
            "Response")]
        System.Threading.Tasks.Task<AssetService.UpdateAssetAvailabilityResponse> UpdateAssetAvailabilityAsync(AssetService.UpdateAssetAvailabilityRequest req);
        
        /// <summary>
        /// DeleteAssetAvailability completes the AssetAvailability group: Get, Create, Update,
        /// Delete, plus the Group create.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteAssetAvailab" +
            "ility", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteAssetAvailability" +
            "Response")]
        AssetService.DeleteAssetAvailabilityResponse DeleteAssetAvailability(AssetService.DeleteAssetAvailabilityRequest req);
        
        /// <summary>
        /// Task form of DeleteAssetAvailability. Its Action is joined from the same two literals as
        /// the blocking method's.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteAssetAvailab" +
            "ility", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteAssetAvailability" +
            "Response")]
        System.Threading.Tasks.Task<AssetService.DeleteAssetAvailabilityResponse> DeleteAssetAvailabilityAsync(AssetService.DeleteAssetAvailabilityRequest req);
        
        /// <summary>
        /// GetAssetTimestamps is written as single unsplit literals. Its ReplyAction is still the
        /// Action followed by "Response".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetAssetTimestamps", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetAssetTimestampsResponse")]
        AssetService.GetAssetTimestampsResponse GetAssetTimestamps(AssetService.GetAssetTimestampsRequest req);
        
        /// <summary>
        /// Async GetAssetTimestamps. Its attribute is copied verbatim from the blocking method, as
        /// the sync/async pairing requires.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetAssetTimestamps", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetAssetTimestampsResponse")]
        System.Threading.Tasks.Task<AssetService.GetAssetTimestampsResponse> GetAssetTimestampsAsync(AssetService.GetAssetTimestampsRequest req);
        
        /// <summary>
        /// CreateAssetTimestamp. Its Action is one literal, while its ReplyAction is split as
        /// "CreateAssetTimesta" + "mpResponse".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateAssetTimestamp", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateAssetTimesta" +
            "mpResponse")]
        AssetService.CreateAssetTimestampResponse CreateAssetTimestamp(AssetService.CreateAssetTimestampRequest req);
        
        /// <summary>
        /// Awaitable CreateAssetTimestamp. A failure reaches the caller through the Task rather
        /// than as an immediate throw.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateAssetTimestamp", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateAssetTimesta" +
            "mpResponse")]
        System.Threading.Tasks.Task<AssetService.CreateAssetTimestampResponse> CreateAssetTimestampAsync(AssetService.CreateAssetTimestampRequest req);
        
        /// <summary>
        /// UpdateAssetTimestamp, following the same literal split as the create operation above.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateAssetTimestamp", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateAssetTimesta" +
            "mpResponse")]
        AssetService.UpdateAssetTimestampResponse UpdateAssetTimestamp(AssetService.UpdateAssetTimestampRequest req);
        
        /// <summary>
        /// Task-returning UpdateAssetTimestamp, paired with the blocking method through its
        /// identical Action.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateAssetTimestamp", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateAssetTimesta" +
            "mpResponse")]
        System.Threading.Tasks.Task<AssetService.UpdateAssetTimestampResponse> UpdateAssetTimestampAsync(AssetService.UpdateAssetTimestampRequest req);
        
        /// <summary>
        /// DeleteAssetTimestamp. Since the server routes on Action, a typo in either split half
        /// would route the request nowhere.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteAssetTimestamp", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteAssetTimesta" +
            "mpResponse")]
        AssetService.DeleteAssetTimestampResponse DeleteAssetTimestamp(AssetService.DeleteAssetTimestampRequest req);
        
        /// <summary>
        /// Async DeleteAssetTimestamp, sharing the operation name "DeleteAssetTimestamp" once the
        /// Async suffix is stripped.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteAssetTimestamp", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteAssetTimesta" +
            "mpResponse")]
        System.Threading.Tasks.Task<AssetService.DeleteAssetTimestampResponse> DeleteAssetTimestampAsync(AssetService.DeleteAssetTimestampRequest req);
        
        /// <summary>
        /// GetAssetTimestampRows is its own operation, separate from GetAssetTimestamps, with its
        /// own request and response types. The empty "" suffixes on both literals leave the strings
        /// unchanged.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetAssetTimestampRows" +
            "", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetAssetTimestampRowsResponse" +
            "")]
        AssetService.GetAssetTimestampRowsResponse GetAssetTimestampRows(AssetService.GetAssetTimestampRowsRequest req);
        
        /// <summary>
        /// Async GetAssetTimestampRows. It keeps the same Action and ReplyAction pair as the
        /// blocking method.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetAssetTimestampRows" +
            "", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetAssetTimestampRowsResponse" +
            "")]
        System.Threading.Tasks.Task<AssetService.GetAssetTimestampRowsResponse> GetAssetTimestampRowsAsync(AssetService.GetAssetTimestampRowsRequest req);
        
        /// <summary>
        /// AddTrackerToAsset. The reply literal splits as "AddTrackerToAsse" + "tResponse" and
        /// joins to the operation name plus "Response".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/AddTrackerToAsset", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/AddTrackerToAsse" +
            "tResponse")]
        AssetService.AddTrackerToAssetResponse AddTrackerToAsset(AssetService.AddTrackerToAssetRequest req);
        
        /// <summary>
        /// Task form of AddTrackerToAsset. Because the Actions match, WCF exposes only one
        /// operation for the two methods.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/AddTrackerToAsset", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/AddTrackerToAsse" +
            "tResponse")]
        System.Threading.Tasks.Task<AssetService.AddTrackerToAssetResponse> AddTrackerToAssetAsync(AssetService.AddTrackerToAssetRequest req);
        
        /// <summary>
        /// GetTrackers opens the Tracker group. Its reply is joined from "GetTrackersRespon" +
        /// "se".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetTrackers", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetTrackersRespon" +
            "se")]
        AssetService.GetTrackersResponse GetTrackers(AssetService.GetTrackersRequest req);
        
        /// <summary>
        /// Awaitable GetTrackers, with the same response type and Action as the blocking call.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetTrackers", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetTrackersRespon" +
            "se")]
        System.Threading.Tasks.Task<AssetService.GetTrackersResponse> GetTrackersAsync(AssetService.GetTrackersRequest req);
        
        /// <summary>
        /// CreateTracker. A blocking call holds its thread until the reply arrives or the send
        /// timeout raises a TimeoutException.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateTracker", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateTrackerRespo" +
            "nse")]
        AssetService.CreateTrackerResponse CreateTracker(AssetService.CreateTrackerRequest req);
        
        /// <summary>
        /// Async CreateTracker. Its attribute values mirror the blocking method's character for
        /// character.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateTracker", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateTrackerRespo" +
            "nse")]
        System.Threading.Tasks.Task<AssetService.CreateTrackerResponse> CreateTrackerAsync(AssetService.CreateTrackerRequest req);
        
        /// <summary>
        /// UpdateTracker. Its reply name is joined from "UpdateTrackerRespo" + "nse".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateTracker", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateTrackerRespo" +
            "nse")]
        AssetService.UpdateTrackerResponse UpdateTracker(AssetService.UpdateTrackerRequest req);
        
        /// <summary>
        /// Task-returning UpdateTracker. Its exceptions are observed when the returned Task is
        /// awaited.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateTracker", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateTrackerRespo" +
            "nse")]
        System.Threading.Tasks.Task<AssetService.UpdateTrackerResponse> UpdateTrackerAsync(AssetService.UpdateTrackerRequest req);
        
        /// <summary>
        /// DeleteTracker completes the Get, Create, Update and Delete set for trackers.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteTracker", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteTrackerRespo" +
            "nse")]
        AssetService.DeleteTrackerResponse DeleteTracker(AssetService.DeleteTrackerRequest req);
        
        /// <summary>
        /// Async DeleteTracker, folded into the same operation as the blocking method by the shared
        /// Action.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteTracker", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteTrackerRespo" +
            "nse")]
        System.Threading.Tasks.Task<AssetService.DeleteTrackerResponse> DeleteTrackerAsync(AssetService.DeleteTrackerRequest req);
        
        /// <summary>
        /// AddAssetToTracker is a separate operation from AddTrackerToAsset: the two differ in
        /// Action, request type and response type, so they cannot be swapped for each other.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/AddAssetToTracker", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/AddAssetToTracke" +
            "rResponse")]
        AssetService.AddAssetToTrackerResponse AddAssetToTracker(AssetService.AddAssetToTrackerRequest req);
        
        /// <summary>
        /// Awaitable AddAssetToTracker, with the split literal "AddAssetToTracke" + "rResponse"
        /// kept identical to the blocking method's.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/AddAssetToTracker", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/AddAssetToTracke" +
            "rResponse")]
        System.Threading.Tasks.Task<AssetService.AddAssetToTrackerResponse> AddAssetToTrackerAsync(AssetService.AddAssetToTrackerRequest req);
        
        /// <summary>
        /// GetTrackerTimelines. The trailing empty "" literals add nothing to either string.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetTrackerTimelines" +
            "", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetTrackerTimelinesResponse" +
            "")]
        AssetService.GetTrackerTimelinesResponse GetTrackerTimelines(AssetService.GetTrackerTimelinesRequest req);
        
        /// <summary>
        /// Task form of GetTrackerTimelines, sharing the operation name once Async is removed.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetTrackerTimelines" +
            "", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetTrackerTimelinesResponse" +
            "")]
        System.Threading.Tasks.Task<AssetService.GetTrackerTimelinesResponse> GetTrackerTimelinesAsync(AssetService.GetTrackerTimelinesRequest req);
        
        /// <summary>
        /// GetTrackerTimestamps. Its Action carries an empty suffix, and its ReplyAction joins
        /// "GetTrackerTimestampsRespon" + "se".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetTrackerTimestamps" +
            "", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetTrackerTimestampsRespon" +
            "se")]
        AssetService.GetTrackerTimestampsResponse GetTrackerTimestamps(AssetService.GetTrackerTimestampsRequest req);
        
        /// <summary>
        /// Async GetTrackerTimestamps, with attribute text matching the blocking method's.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetTrackerTimestamps" +
            "", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetTrackerTimestampsRespon" +
            "se")]
        System.Threading.Tasks.Task<AssetService.GetTrackerTimestampsResponse> GetTrackerTimestampsAsync(AssetService.GetTrackerTimestampsRequest req);
        
        /// <summary>
        /// GetTrackerTimestampsReduced has its own Action, ending in "Reduced", so it is a distinct
        /// operation from GetTrackerTimestamps with its own message types.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetTrackerTimestampsR" +
            "educed", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetTrackerTimestampsRe" +
            "ducedResponse")]
        AssetService.GetTrackerTimestampsReducedResponse GetTrackerTimestampsReduced(AssetService.GetTrackerTimestampsReducedRequest req);
        
        /// <summary>
        /// Awaitable GetTrackerTimestampsReduced. Its Action is joined from "GetTrackerTimestampsR"
        /// + "educed".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetTrackerTimestampsR" +
            "educed", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetTrackerTimestampsRe" +
            "ducedResponse")]
        System.Threading.Tasks.Task<AssetService.GetTrackerTimestampsReducedResponse> GetTrackerTimestampsReducedAsync(AssetService.GetTrackerTimestampsReducedRequest req);
        
        /// <summary>
        /// GetTrackerTimestampsReduced2 is a third operation. The trailing "2" in the Action keeps
        /// its operation name unique, as WCF requires, alongside GetTrackerTimestampsReduced.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetTrackerTimestampsR" +
            "educed2", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetTrackerTimestampsRe" +
            "duced2Response")]
        AssetService.GetTrackerTimestampsReduced2Response GetTrackerTimestampsReduced2(AssetService.GetTrackerTimestampsReduced2Request req);
        
        /// <summary>
        /// Task form of GetTrackerTimestampsReduced2. WCF strips Async, not the "2", when pairing
        /// it with the blocking method.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetTrackerTimestampsR" +
            "educed2", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetTrackerTimestampsRe" +
            "duced2Response")]
        System.Threading.Tasks.Task<AssetService.GetTrackerTimestampsReduced2Response> GetTrackerTimestampsReduced2Async(AssetService.GetTrackerTimestampsReduced2Request req);
        
        /// <summary>
        /// AddTrackerTimestamp sends one request object. The plural AddTrackerTimestamps below is a
        /// separate operation with its own types.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/AddTrackerTimestamp", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/AddTrackerTimes" +
            "tampResponse")]
        AssetService.AddTrackerTimestampResponse AddTrackerTimestamp(AssetService.AddTrackerTimestampRequest req);
        
        /// <summary>
        /// Async AddTrackerTimestamp. Its reply literal "AddTrackerTimes" + "tampResponse" must
        /// match the blocking method's.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/AddTrackerTimestamp", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/AddTrackerTimes" +
            "tampResponse")]
        System.Threading.Tasks.Task<AssetService.AddTrackerTimestampResponse> AddTrackerTimestampAsync(AssetService.AddTrackerTimestampRequest req);
        
        /// <summary>
        /// AddTrackerTimestamps, distinguished from the singular operation only by the trailing "s"
        /// in the Action and method name, so that letter matters for routing.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/AddTrackerTimestamps" +
            "", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/AddTrackerTimestampsResponse" +
            "")]
        AssetService.AddTrackerTimestampsResponse AddTrackerTimestamps(AssetService.AddTrackerTimestampsRequest req);
        
        /// <summary>
        /// Awaitable AddTrackerTimestamps. Its Action pair, including the empty suffixes, is
        /// identical to the blocking method's.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/AddTrackerTimestamps" +
            "", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/AddTrackerTimestampsResponse" +
            "")]
        System.Threading.Tasks.Task<AssetService.AddTrackerTimestampsResponse> AddTrackerTimestampsAsync(AssetService.AddTrackerTimestampsRequest req);
        
        /// <summary>
        /// UpdateTrackerTimestamp. The Action splits as "UpdateTrackerTimestam" + "p" and the
        /// ReplyAction as "UpdateTrackerTimestampRespo" + "nse".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateTrackerTimestam" +
            "p", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateTrackerTimestampRespo" +
            "nse")]
        AssetService.UpdateTrackerTimestampResponse UpdateTrackerTimestamp(AssetService.UpdateTrackerTimestampRequest req);
        
        /// <summary>
        /// Task form of UpdateTrackerTimestamp, sharing both split literals with the blocking
        /// method.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateTrackerTimestam" +
            "p", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateTrackerTimestampRespo" +
            "nse")]
        System.Threading.Tasks.Task<AssetService.UpdateTrackerTimestampResponse> UpdateTrackerTimestampAsync(AssetService.UpdateTrackerTimestampRequest req);
        
        /// <summary>
        /// DeleteTrackerTimestamp, with the same split pattern as the update operation above.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteTrackerTimestam" +
            "p", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteTrackerTimestampRespo" +
            "nse")]
        AssetService.DeleteTrackerTimestampResponse DeleteTrackerTimestamp(AssetService.DeleteTrackerTimestampRequest req);
        
        /// <summary>
        /// Async DeleteTrackerTimestamp. Any fault returned by the server is raised when the Task
        /// is awaited.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteTrackerTimestam" +
            "p", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteTrackerTimestampRespo" +
            "nse")]
        System.Threading.Tasks.Task<AssetService.DeleteTrackerTimestampResponse> DeleteTrackerTimestampAsync(AssetService.DeleteTrackerTimestampRequest req);
        
        /// <summary>
        /// GetOrders opens the Order group. Its reply is joined from "GetOrdersRespons" + "e".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetOrders", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetOrdersRespons" +
            "e")]
        AssetService.GetOrdersResponse GetOrders(AssetService.GetOrdersRequest req);
        
        /// <summary>
        /// Awaitable GetOrders. It returns the same response type as the blocking call.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetOrders", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetOrdersRespons" +
            "e")]
        System.Threading.Tasks.Task<AssetService.GetOrdersResponse> GetOrdersAsync(AssetService.GetOrdersRequest req);
        
        /// <summary>
        /// CreateOrder. Its request object carries every input, since each operation here takes
        /// exactly one parameter.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateOrder", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateOrderRespo" +
            "nse")]
        AssetService.CreateOrderResponse CreateOrder(AssetService.CreateOrderRequest req);
        
        /// <summary>
        /// Task form of CreateOrder, paired with the blocking method through the identical Action.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateOrder", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateOrderRespo" +
            "nse")]
        System.Threading.Tasks.Task<AssetService.CreateOrderResponse> CreateOrderAsync(AssetService.CreateOrderRequest req);
        
        /// <summary>
        /// UpdateOrder. Its reply name is joined from "UpdateOrderRespo" + "nse".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateOrder", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateOrderRespo" +
            "nse")]
        AssetService.UpdateOrderResponse UpdateOrder(AssetService.UpdateOrderRequest req);
        
        /// <summary>
        /// Async UpdateOrder. Its attribute must stay identical to the blocking method's for the
        /// pair to validate.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateOrder", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateOrderRespo" +
            "nse")]
        System.Threading.Tasks.Task<AssetService.UpdateOrderResponse> UpdateOrderAsync(AssetService.UpdateOrderRequest req);
        
        /// <summary>
        /// DeleteOrder completes Get, Create, Update and Delete for orders.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteOrder", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteOrderRespo" +
            "nse")]
        AssetService.DeleteOrderResponse DeleteOrder(AssetService.DeleteOrderRequest req);
        
        /// <summary>
        /// Task-returning DeleteOrder. It sends the same message as the blocking method.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteOrder", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteOrderRespo" +
            "nse")]
        System.Threading.Tasks.Task<AssetService.DeleteOrderResponse> DeleteOrderAsync(AssetService.DeleteOrderRequest req);
        
        /// <summary>
        /// GetOrderItems opens a separate OrderItem group with its own Action names; these do not
        /// overlap the Order operations.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetOrderItems", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetOrderItemsRes" +
            "ponse")]
        AssetService.GetOrderItemsResponse GetOrderItems(AssetService.GetOrderItemsRequest req);
        
        /// <summary>
        /// Awaitable GetOrderItems. Its reply literal "GetOrderItemsRes" + "ponse" matches the
        /// blocking method's.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetOrderItems", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetOrderItemsRes" +
            "ponse")]
        System.Threading.Tasks.Task<AssetService.GetOrderItemsResponse> GetOrderItemsAsync(AssetService.GetOrderItemsRequest req);
        
        /// <summary>
        /// CreateOrderItem. Its ReplyAction is joined from "CreateOrderItemR" + "esponse".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateOrderItem", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateOrderItemR" +
            "esponse")]
        AssetService.CreateOrderItemResponse CreateOrderItem(AssetService.CreateOrderItemRequest req);
        
        /// <summary>
        /// Async CreateOrderItem, folded into the same operation as the blocking method by the
        /// shared Action.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateOrderItem", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateOrderItemR" +
            "esponse")]
        System.Threading.Tasks.Task<AssetService.CreateOrderItemResponse> CreateOrderItemAsync(AssetService.CreateOrderItemRequest req);
        
        /// <summary>
        /// UpdateOrderItem. The server dispatches it purely by the Action header carried in the
        /// message.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateOrderItem", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateOrderItemR" +
            "esponse")]
        AssetService.UpdateOrderItemResponse UpdateOrderItem(AssetService.UpdateOrderItemRequest req);
        
        /// <summary>
        /// Task form of UpdateOrderItem, with attribute text identical to the blocking method's.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateOrderItem", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateOrderItemR" +
            "esponse")]
        System.Threading.Tasks.Task<AssetService.UpdateOrderItemResponse> UpdateOrderItemAsync(AssetService.UpdateOrderItemRequest req);
        
        /// <summary>
        /// DeleteOrderItem completes the OrderItem group.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteOrderItem", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteOrderItemR" +
            "esponse")]
        AssetService.DeleteOrderItemResponse DeleteOrderItem(AssetService.DeleteOrderItemRequest req);
        
        /// <summary>
        /// Async DeleteOrderItem. Its exceptions surface when the returned Task is awaited.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteOrderItem", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteOrderItemR" +
            "esponse")]
        System.Threading.Tasks.Task<AssetService.DeleteOrderItemResponse> DeleteOrderItemAsync(AssetService.DeleteOrderItemRequest req);
        
        /// <summary>
        /// GetDeliveries opens the Delivery group. Its reply is joined from "GetDeliveriesRespon" +
        /// "se".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetDeliveries", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetDeliveriesRespon" +
            "se")]
        AssetService.GetDeliveriesResponse GetDeliveries(AssetService.GetDeliveriesRequest req);
        
        /// <summary>
        /// Awaitable GetDeliveries. Its Action matches the blocking method's exactly.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetDeliveries", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetDeliveriesRespon" +
            "se")]
        System.Threading.Tasks.Task<AssetService.GetDeliveriesResponse> GetDeliveriesAsync(AssetService.GetDeliveriesRequest req);
        
        /// <summary>
        /// CreateDelivery. The split falls at "CreateDeliveryRe" + "sponse".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateDelivery", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateDeliveryRe" +
            "sponse")]
        AssetService.CreateDeliveryResponse CreateDelivery(AssetService.CreateDeliveryRequest req);
        
        /// <summary>
        /// Task-returning CreateDelivery, paired by the operation name left after Async is
        /// stripped.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateDelivery", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateDeliveryRe" +
            "sponse")]
        System.Threading.Tasks.Task<AssetService.CreateDeliveryResponse> CreateDeliveryAsync(AssetService.CreateDeliveryRequest req);
        
        /// <summary>
        /// UpdateDelivery. A blocking call waits for the reply up to the binding's send timeout.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateDelivery", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateDeliveryRe" +
            "sponse")]
        AssetService.UpdateDeliveryResponse UpdateDelivery(AssetService.UpdateDeliveryRequest req);
        
        /// <summary>
        /// Async UpdateDelivery, with split literals identical to the blocking method's.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateDelivery", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateDeliveryRe" +
            "sponse")]
        System.Threading.Tasks.Task<AssetService.UpdateDeliveryResponse> UpdateDeliveryAsync(AssetService.UpdateDeliveryRequest req);
        
        /// <summary>
        /// DeleteDelivery completes Get, Create, Update and Delete for deliveries.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteDelivery", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteDeliveryRe" +
            "sponse")]
        AssetService.DeleteDeliveryResponse DeleteDelivery(AssetService.DeleteDeliveryRequest req);
        
        /// <summary>
        /// Task form of DeleteDelivery. It carries the same Action, so the server sees one
        /// operation.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteDelivery", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteDeliveryRe" +
            "sponse")]
        System.Threading.Tasks.Task<AssetService.DeleteDeliveryResponse> DeleteDeliveryAsync(AssetService.DeleteDeliveryRequest req);
        
        /// <summary>
        /// GetDeliveryItems opens the DeliveryItem group. Its reply is joined from
        /// "GetDeliveryItemsResp" + "onse".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetDeliveryItems", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetDeliveryItemsResp" +
            "onse")]
        AssetService.GetDeliveryItemsResponse GetDeliveryItems(AssetService.GetDeliveryItemsRequest req);
        
        /// <summary>
        /// Awaitable GetDeliveryItems, with the same response type as the blocking call.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetDeliveryItems", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetDeliveryItemsResp" +
            "onse")]
        System.Threading.Tasks.Task<AssetService.GetDeliveryItemsResponse> GetDeliveryItemsAsync(AssetService.GetDeliveryItemsRequest req);
        
        /// <summary>
        /// CreateDeliveryItem. The ReplyAction splits as "CreateDeliveryIte" + "mResponse".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateDeliveryItem", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateDeliveryIte" +
            "mResponse")]
        AssetService.CreateDeliveryItemResponse CreateDeliveryItem(AssetService.CreateDeliveryItemRequest req);
        
        /// <summary>
        /// Async CreateDeliveryItem. Its attribute mirrors the blocking method's.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateDeliveryItem", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateDeliveryIte" +
            "mResponse")]
        System.Threading.Tasks.Task<AssetService.CreateDeliveryItemResponse> CreateDeliveryItemAsync(AssetService.CreateDeliveryItemRequest req);
        
        /// <summary>
        /// UpdateDeliveryItem, using the same split pattern as CreateDeliveryItem.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateDeliveryItem", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateDeliveryIte" +
            "mResponse")]
        AssetService.UpdateDeliveryItemResponse UpdateDeliveryItem(AssetService.UpdateDeliveryItemRequest req);
        
        /// <summary>
        /// Task-returning UpdateDeliveryItem. Faults are stored in the Task and observed when it is
        /// awaited.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateDeliveryItem", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateDeliveryIte" +
            "mResponse")]
        System.Threading.Tasks.Task<AssetService.UpdateDeliveryItemResponse> UpdateDeliveryItemAsync(AssetService.UpdateDeliveryItemRequest req);
        
        /// <summary>
        /// DeleteDeliveryItem completes the DeliveryItem group.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteDeliveryItem", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteDeliveryIte" +
            "mResponse")]
        AssetService.DeleteDeliveryItemResponse DeleteDeliveryItem(AssetService.DeleteDeliveryItemRequest req);
        
        /// <summary>
        /// Async DeleteDeliveryItem, sharing its operation name with the blocking method.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteDeliveryItem", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteDeliveryIte" +
            "mResponse")]
        System.Threading.Tasks.Task<AssetService.DeleteDeliveryItemResponse> DeleteDeliveryItemAsync(AssetService.DeleteDeliveryItemRequest req);
        
        /// <summary>
        /// GetServiceTasks opens the ServiceTask group. Its reply is joined from
        /// "GetServiceTasksRe" + "sponse".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetServiceTasks", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetServiceTasksRe" +
            "sponse")]
        AssetService.GetServiceTasksResponse GetServiceTasks(AssetService.GetServiceTasksRequest req);
        
        /// <summary>
        /// Awaitable GetServiceTasks. The same Action keeps it bound to a single operation with the
        /// blocking method.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetServiceTasks", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetServiceTasksRe" +
            "sponse")]
        System.Threading.Tasks.Task<AssetService.GetServiceTasksResponse> GetServiceTasksAsync(AssetService.GetServiceTasksRequest req);
        
        /// <summary>
        /// CreateServiceTask. Its ReplyAction is the Action plus "Response" once the two literals
        /// are joined.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateServiceTask", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateServiceTaskRe" +
            "sponse")]
        AssetService.CreateServiceTaskResponse CreateServiceTask(AssetService.CreateServiceTaskRequest req);
        
        /// <summary>
        /// Task form of CreateServiceTask, with attribute text copied from the blocking method.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateServiceTask", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateServiceTaskRe" +
            "sponse")]
        System.Threading.Tasks.Task<AssetService.CreateServiceTaskResponse> CreateServiceTaskAsync(AssetService.CreateServiceTaskRequest req);
        
        /// <summary>
        /// UpdateServiceTask. As with every method here, its single parameter is named req.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateServiceTask", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateServiceTaskRe" +
            "sponse")]
        AssetService.UpdateServiceTaskResponse UpdateServiceTask(AssetService.UpdateServiceTaskRequest req);
        
        /// <summary>
        /// Async UpdateServiceTask. Its exceptions arrive through the returned Task.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateServiceTask", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateServiceTaskRe" +
            "sponse")]
        System.Threading.Tasks.Task<AssetService.UpdateServiceTaskResponse> UpdateServiceTaskAsync(AssetService.UpdateServiceTaskRequest req);
        
        /// <summary>
        /// DeleteServiceTask completes Get, Create, Update and Delete for service tasks.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteServiceTask", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteServiceTaskRe" +
            "sponse")]
        AssetService.DeleteServiceTaskResponse DeleteServiceTask(AssetService.DeleteServiceTaskRequest req);
        
        /// <summary>
        /// Task-returning DeleteServiceTask, paired through the identical Action.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteServiceTask", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteServiceTaskRe" +
            "sponse")]
        System.Threading.Tasks.Task<AssetService.DeleteServiceTaskResponse> DeleteServiceTaskAsync(AssetService.DeleteServiceTaskRequest req);
        
        /// <summary>
        /// GetInventories opens the Inventory group. Its reply is joined from "GetInventoriesRes" +
        /// "ponse".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetInventories", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetInventoriesRes" +
            "ponse")]
        AssetService.GetInventoriesResponse GetInventories(AssetService.GetInventoriesRequest req);
        
        /// <summary>
        /// Awaitable GetInventories. It returns the same response type as the blocking call.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetInventories", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetInventoriesRes" +
            "ponse")]
        System.Threading.Tasks.Task<AssetService.GetInventoriesResponse> GetInventoriesAsync(AssetService.GetInventoriesRequest req);
        
        /// <summary>
        /// CreateInventory. The split falls at "CreateInventoryR" + "esponse".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateInventory", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateInventoryR" +
            "esponse")]
        AssetService.CreateInventoryResponse CreateInventory(AssetService.CreateInventoryRequest req);
        
        /// <summary>
        /// Async CreateInventory. Its attribute must match the blocking method's for contract
        /// validation to pass.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateInventory", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateInventoryR" +
            "esponse")]
        System.Threading.Tasks.Task<AssetService.CreateInventoryResponse> CreateInventoryAsync(AssetService.CreateInventoryRequest req);
        
        /// <summary>
        /// UpdateInventory, with the same split pattern as the create operation.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateInventory", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateInventoryR" +
            "esponse")]
        AssetService.UpdateInventoryResponse UpdateInventory(AssetService.UpdateInventoryRequest req);
        
        /// <summary>
        /// Task form of UpdateInventory. The server sees no difference between the two calling
        /// styles.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateInventory", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateInventoryR" +
            "esponse")]
        System.Threading.Tasks.Task<AssetService.UpdateInventoryResponse> UpdateInventoryAsync(AssetService.UpdateInventoryRequest req);
        
        /// <summary>
        /// DeleteInventory completes the Inventory group.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteInventory", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteInventoryR" +
            "esponse")]
        AssetService.DeleteInventoryResponse DeleteInventory(AssetService.DeleteInventoryRequest req);
        
        /// <summary>
        /// Async DeleteInventory, folded into one operation with the blocking method.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteInventory", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteInventoryR" +
            "esponse")]
        System.Threading.Tasks.Task<AssetService.DeleteInventoryResponse> DeleteInventoryAsync(AssetService.DeleteInventoryRequest req);
        
        /// <summary>
        /// GetServiceReports opens the ServiceReport group. This group has no create operation; it
        /// offers Get, Counts, Update and Delete.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetServiceReports", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetServiceReportsRe" +
            "sponse")]
        AssetService.GetServiceReportsResponse GetServiceReports(AssetService.GetServiceReportsRequest req);
        
        /// <summary>
        /// Awaitable GetServiceReports, with Action and ReplyAction identical to the blocking
        /// call's.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetServiceReports", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetServiceReportsRe" +
            "sponse")]
        System.Threading.Tasks.Task<AssetService.GetServiceReportsResponse> GetServiceReportsAsync(AssetService.GetServiceReportsRequest req);
        
        /// <summary>
        /// GetServiceReportCounts is a separate operation with its own response type. Its Action
        /// joins "GetServiceReportCo" + "unts".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetServiceReportCo" +
            "unts", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetServiceReportCount" +
            "sResponse")]
        AssetService.GetServiceReportCountsResponse GetServiceReportCounts(AssetService.GetServiceReportCountsRequest req);
        
        /// <summary>
        /// Task form of GetServiceReportCounts, sharing both split literals with the blocking
        /// method.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetServiceReportCo" +
            "unts", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetServiceReportCount" +
            "sResponse")]
        System.Threading.Tasks.Task<AssetService.GetServiceReportCountsResponse> GetServiceReportCountsAsync(AssetService.GetServiceReportCountsRequest req);
        
        /// <summary>
        /// UpdateServiceReport. The Action joins "UpdateServiceRepor" + "t" and the reply
        /// "UpdateServiceReportRespon" + "se".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateServiceRepor" +
            "t", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateServiceReportRespon" +
            "se")]
        AssetService.UpdateServiceReportResponse UpdateServiceReport(AssetService.UpdateServiceReportRequest req);
        
        /// <summary>
        /// Async UpdateServiceReport. A failure is raised when the Task is awaited, not when the
        /// call is made.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateServiceRepor" +
            "t", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateServiceReportRespon" +
            "se")]
        System.Threading.Tasks.Task<AssetService.UpdateServiceReportResponse> UpdateServiceReportAsync(AssetService.UpdateServiceReportRequest req);
        
        /// <summary>
        /// DeleteServiceReport, using the same split pattern as the update operation.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteServiceRepor" +
            "t", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteServiceReportRespon" +
            "se")]
        AssetService.DeleteServiceReportResponse DeleteServiceReport(AssetService.DeleteServiceReportRequest req);
        
        /// <summary>
        /// Task-returning DeleteServiceReport, with the same Action as the blocking method.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteServiceRepor" +
            "t", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteServiceReportRespon" +
            "se")]
        System.Threading.Tasks.Task<AssetService.DeleteServiceReportResponse> DeleteServiceReportAsync(AssetService.DeleteServiceReportRequest req);
        
        /// <summary>
        /// AddAssetPositions opens the AssetPosition pair of Add and Get. Its reply is joined from
        /// "AddAssetPositionsResp" + "onse".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/AddAssetPositions", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/AddAssetPositionsResp" +
            "onse")]
        AssetService.AddAssetPositionsResponse AddAssetPositions(AssetService.AddAssetPositionsRequest req);
        
        /// <summary>
        /// Awaitable AddAssetPositions. Its attribute is identical to the blocking method's.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/AddAssetPositions", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/AddAssetPositionsResp" +
            "onse")]
        System.Threading.Tasks.Task<AssetService.AddAssetPositionsResponse> AddAssetPositionsAsync(AssetService.AddAssetPositionsRequest req);
        
        /// <summary>
        /// GetAssetPositions. Its reply literal splits at "GetAssetPositionsRes" + "ponse".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetAssetPositions", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetAssetPositionsRes" +
            "ponse")]
        AssetService.GetAssetPositionsResponse GetAssetPositions(AssetService.GetAssetPositionsRequest req);
        
        /// <summary>
        /// Async GetAssetPositions, paired with the blocking method through the operation name left
        /// after Async is stripped.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetAssetPositions", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetAssetPositionsRes" +
            "ponse")]
        System.Threading.Tasks.Task<AssetService.GetAssetPositionsResponse> GetAssetPositionsAsync(AssetService.GetAssetPositionsRequest req);
        
        /// <summary>
        /// GetAssetLocationTimespans opens the AssetLocationTimespan group. Its Action joins
        /// "GetAssetLocationTime" + "spans".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetAssetLocationTime" +
            "spans", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetAssetLocationTimesp" +
            "ansResponse")]
        AssetService.GetAssetLocationTimespansResponse GetAssetLocationTimespans(AssetService.GetAssetLocationTimespansRequest req);
        
        /// <summary>
        /// Task form of GetAssetLocationTimespans, keeping the same split literals as the blocking
        /// method.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetAssetLocationTime" +
            "spans", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetAssetLocationTimesp" +
            "ansResponse")]
        System.Threading.Tasks.Task<AssetService.GetAssetLocationTimespansResponse> GetAssetLocationTimespansAsync(AssetService.GetAssetLocationTimespansRequest req);
        
        /// <summary>
        /// GetAssetLocationTimespanIndex is distinct from GetAssetLocationTimespans: the singular
        /// "Timespan" plus "Index" gives it a separate Action and separate message types.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetAssetLocationTime" +
            "spanIndex", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetAssetLocationTi" +
            "mespanIndexResponse")]
        AssetService.GetAssetLocationTimespanIndexResponse GetAssetLocationTimespanIndex(AssetService.GetAssetLocationTimespanIndexRequest req);
        
        /// <summary>
        /// Awaitable GetAssetLocationTimespanIndex. Its reply literal "GetAssetLocationTi" +
        /// "mespanIndexResponse" matches the blocking method's.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetAssetLocationTime" +
            "spanIndex", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetAssetLocationTi" +
            "mespanIndexResponse")]
        System.Threading.Tasks.Task<AssetService.GetAssetLocationTimespanIndexResponse> GetAssetLocationTimespanIndexAsync(AssetService.GetAssetLocationTimespanIndexRequest req);
        
        /// <summary>
        /// CreateAssetLocationTimespan. Both strings split at "CreateAssetLocationTi" + "mespan",
        /// and the reply part continues with "Response".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateAssetLocationTi" +
            "mespan", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateAssetLocationTi" +
            "mespanResponse")]
        AssetService.CreateAssetLocationTimespanResponse CreateAssetLocationTimespan(AssetService.CreateAssetLocationTimespanRequest req);
        
        /// <summary>
        /// Async CreateAssetLocationTimespan, sharing both split strings with the blocking method.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateAssetLocationTi" +
            "mespan", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateAssetLocationTi" +
            "mespanResponse")]
        System.Threading.Tasks.Task<AssetService.CreateAssetLocationTimespanResponse> CreateAssetLocationTimespanAsync(AssetService.CreateAssetLocationTimespanRequest req);
        
        /// <summary>
        /// UpdateAssetLocationTimespan, with the same split pattern as the create operation.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateAssetLocationTi" +
            "mespan", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateAssetLocationTi" +
            "mespanResponse")]
        AssetService.UpdateAssetLocationTimespanResponse UpdateAssetLocationTimespan(AssetService.UpdateAssetLocationTimespanRequest req);
        
        /// <summary>
        /// Task-returning UpdateAssetLocationTimespan. Its exceptions are observed on await.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateAssetLocationTi" +
            "mespan", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateAssetLocationTi" +
            "mespanResponse")]
        System.Threading.Tasks.Task<AssetService.UpdateAssetLocationTimespanResponse> UpdateAssetLocationTimespanAsync(AssetService.UpdateAssetLocationTimespanRequest req);
        
        /// <summary>
        /// DeleteAssetLocationTimespan completes the AssetLocationTimespan group.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteAssetLocationTi" +
            "mespan", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteAssetLocationTi" +
            "mespanResponse")]
        AssetService.DeleteAssetLocationTimespanResponse DeleteAssetLocationTimespan(AssetService.DeleteAssetLocationTimespanRequest req);
        
        /// <summary>
        /// Async DeleteAssetLocationTimespan, paired through the identical Action.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteAssetLocationTi" +
            "mespan", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteAssetLocationTi" +
            "mespanResponse")]
        System.Threading.Tasks.Task<AssetService.DeleteAssetLocationTimespanResponse> DeleteAssetLocationTimespanAsync(AssetService.DeleteAssetLocationTimespanRequest req);
        
        /// <summary>
        /// GetFormReports opens the FormReport group, the last in the contract. Its reply joins
        /// "GetFormReportsRe" + "sponse".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetFormReports", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetFormReportsRe" +
            "sponse")]
        AssetService.GetFormReportsResponse GetFormReports(AssetService.GetFormReportsRequest req);
        
        /// <summary>
        /// Awaitable GetFormReports, with the same response type as the blocking call.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetFormReports", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/GetFormReportsRe" +
            "sponse")]
        System.Threading.Tasks.Task<AssetService.GetFormReportsResponse> GetFormReportsAsync(AssetService.GetFormReportsRequest req);
        
        /// <summary>
        /// CreateFormReport. The split falls at "CreateFormReportR" + "esponse".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateFormReport", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateFormReportR" +
            "esponse")]
        AssetService.CreateFormReportResponse CreateFormReport(AssetService.CreateFormReportRequest req);
        
        /// <summary>
        /// Task form of CreateFormReport, with attribute text matching the blocking method's.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateFormReport", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/CreateFormReportR" +
            "esponse")]
        System.Threading.Tasks.Task<AssetService.CreateFormReportResponse> CreateFormReportAsync(AssetService.CreateFormReportRequest req);
        
        /// <summary>
        /// UpdateFormReport, using the same split pattern as the create operation.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateFormReport", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateFormReportR" +
            "esponse")]
        AssetService.UpdateFormReportResponse UpdateFormReport(AssetService.UpdateFormReportRequest req);
        
        /// <summary>
        /// Async UpdateFormReport. A fault reaches the caller when the Task is awaited.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateFormReport", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/UpdateFormReportR" +
            "esponse")]
        System.Threading.Tasks.Task<AssetService.UpdateFormReportResponse> UpdateFormReportAsync(AssetService.UpdateFormReportRequest req);
        
        /// <summary>
        /// DeleteFormReport, the last blocking operation in the contract. Any operation added after
        /// it must use a new operation name with its own Action and ReplyAction.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteFormReport", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteFormReportR" +
            "esponse")]
        AssetService.DeleteFormReportResponse DeleteFormReport(AssetService.DeleteFormReportRequest req);
        
        /// <summary>
        /// Task-returning DeleteFormReport. Like every Async method here, it must keep the same
        /// attribute values as its blocking twin.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteFormReport", ReplyAction="http://www.assetportal.example/SMART/Services/Asset/AssetPortalService/DeleteFormReportR" +
            "esponse")]
        System.Threading.Tasks.Task<AssetService.DeleteFormReportResponse> DeleteFormReportAsync(AssetService.DeleteFormReportRequest req);
    }
}
