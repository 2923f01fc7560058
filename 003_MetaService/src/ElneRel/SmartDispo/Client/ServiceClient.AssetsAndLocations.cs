/*
 * Wraps the asset web service's location, asset and asset-availability operations, offering each
 * as a blocking method and a Task-returning method that share one private worker. The worker takes
 * a flag: true awaits the service client's async call, false calls the blocking counterpart, so
 * with false the worker never yields and the blocking wrapper's .Result reads an already completed
 * task. Each worker copies its arguments into a request object, sends it through the shared
 * assetClient and treats Status 1 as the only success. Any other status goes to
 * emitAssetServiceError with the operation name and response. Exceptions thrown inside a worker
 * are written to Trace, and both kinds of failure end in null, false or -1 instead of reaching the
 * caller.
 */
#nullable disable

using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using DA = ElneRel.SmartDispo.BusinessObjects;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Diagnostics;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

namespace ElneRel.SmartDispo.Client
{
    //========================================================================
    public partial class ServiceClient : PropertyNotifyBase, IDisposable
    {
        //========================================================================
        public async Task<DA.Location> GetLocationAsync(string importKey)
        {
            // Looks up by import key alone, with no ID, version, ordering or limit and with
            // deleted rows left out. The ?. turns a failed call's null list into null, and
            // FirstOrDefault turns an empty list into null, so the caller sees null in both cases.
            return (await _GetLocations(null, importKey, null, false, null, null, true))?.FirstOrDefault();
        }

        //========================================================================
        public List<DA.Location> GetLocations(long? version, bool includeDeleted, List<DA.OrderByItem> orderBy, DA.SelectLimit limit = null)
        {
            // The worker runs with async false and takes the blocking service path, so the task it
            // returns has already finished and .Result does not wait on a pending continuation.
            return _GetLocations(null, null, version, includeDeleted, orderBy, limit, false).Result;
        }

        //========================================================================
        public async Task<List<DA.Location>> GetLocationsAsync(long? version, bool includeDeleted, List<DA.OrderByItem> orderBy, DA.SelectLimit limit = null)
        {
            // Same query as GetLocations, but the worker awaits the service client's async
            // operation, so the calling thread is free while the request is in flight.
            return await _GetLocations(null, null, version, includeDeleted, orderBy, limit, true);
        }

        //========================================================================
        private async Task<List<DA.Location>> _GetLocations(long? locationID, string importKey, long? version, bool includeDeleted, List<DA.OrderByItem> orderBy, DA.SelectLimit limit, bool async)
        {
            // Every step from building the request to reading the status is inside this try. An
            // exception from ConvertToAssetPortal, from the service call, or from reading Status
            // on a null response is caught below.
            try
            {
                // Every public wrapper in this file passes null for locationID, so the query is
                // shaped by importKey or by version, includeDeleted, orderBy and limit.
                var req = new AssetService.GetLocationsRequest();
                req.LocationID = locationID;
                req.Version = version;
                req.IncludeDeleted = includeDeleted;
                // The ordering list is converted by ConvertToAssetPortal before it goes into the
                // request. The limit object is assigned unchanged.
                req.OrderBy = ConvertToAssetPortal(orderBy);
                req.Limit = limit;
                req.ImportKey = importKey;

                AssetService.GetLocationsResponse resp = null;

                // The flag chooses the transport. Task-returning wrappers await the async
                // operation, and blocking wrappers use the synchronous call so that their .Result
                // never has to block on an incomplete task.
                if (async)
                {
                    resp = await assetClient.GetLocationsAsync(req);
                }
                else
                {
                    resp = assetClient.GetLocations(req);
                }

                List<DA.Location> res = null;

                // The list is taken from the response as it is. A successful call with no matches
                // therefore returns whatever list the service sent, which the single-item lookups
                // reduce to null through FirstOrDefault.
                if (resp.Status == 1)
                {
                    res = resp.Locations;
                }
                else
                {
                    // On a non-success status the operation name and the full response are handed
                    // to the error emitter, and res stays null for the return below.
                    emitAssetServiceError("GetLocations", resp);
                }

                return res;
            }
            catch (Exception ex)
            {
                // Only the exception message is traced. Control falls through to return null, so a
                // caller cannot tell a thrown exception from a rejected request by the return
                // value.
                Trace.WriteLine("ServiceClient.GetLocations: " + ex.Message);
            }

            return null;
        }

        //========================================================================
        public DA.Location CreateLocation(DA.Location location)
        {
            // Blocking create. With async false the worker finishes before returning its task, so
            // .Result reads a completed result.
            return _CreateLocation(location, false).Result;
        }

        //========================================================================
        public async Task<DA.Location> CreateLocationAsync(DA.Location location)
        {
            // Awaits the same worker on the asynchronous service path.
            return await _CreateLocation(location, true);
        }

        //========================================================================
        private async Task<DA.Location> _CreateLocation(DA.Location location, bool async)
        {
            try
            {
                var req = new AssetService.CreateLocationRequest();
                // The whole business object is placed in the request. The value returned later is
                // the response's Location, so callers get the object the service sent back, not
                // the instance they passed in.
                req.Location = location;
                AssetService.CreateLocationResponse resp = null;
                if (async)
                    resp = await assetClient.CreateLocationAsync(req);
                else
                    resp = assetClient.CreateLocation(req);

                DA.Location res = null;

                // Status 1 yields the returned location. Any other status reports the error and
                // leaves the result null.
                if(resp.Status == 1)
                {
                    res = resp.Location;
                }
                else
                {
                    emitAssetServiceError("CreateLocation", resp);
                }

                return res;
            }
            catch (Exception ex)
            {
                // Traces the message and falls through to return null, matching the result of a
                // rejected request.
                Trace.WriteLine("ServiceClient.CreateLocation: " + ex.Message);
            }

            return null;
        }

        //========================================================================
        public DA.Location UpdateLocation(DA.Location location)
        {
            // Blocking update on the synchronous path of the shared worker.
            return _UpdateLocation(location, false).Result;
        }

        //========================================================================
        public async Task<DA.Location> UpdateLocationAsync(DA.Location location)
        {
            // Asynchronous update through the same worker.
            return await _UpdateLocation(location, true);
        }

        //========================================================================
        private async Task<DA.Location> _UpdateLocation(DA.Location location, bool async)
        {
            try
            {
                // Mirrors _CreateLocation with the update request and operation name. A failed
                // update returns null, not the unchanged input.
                var req = new AssetService.UpdateLocationRequest();
                req.Location = location;
                AssetService.UpdateLocationResponse resp = null;
                if (async)
                    resp = await assetClient.UpdateLocationAsync(req);
                else
                    resp = assetClient.UpdateLocation(req);

                DA.Location res = null;

                // Status 1 returns the service's copy of the location. Any other status reports
                // the error and returns null.
                if (resp.Status == 1)
                {
                    res = resp.Location;
                }
                else
                {
                    emitAssetServiceError("UpdateLocation", resp);
                }

                return res;
            }
            catch (Exception ex)
            {
                // Traces the message and falls through to return null.
                Trace.WriteLine("ServiceClient.UpdateLocation: " + ex.Message);
            }

            return null;
        }

        //========================================================================
        public Boolean DeleteLocation(DA.Location location) 
        { 
            // Blocking delete. The result is true only when the service answered with status 1.
            return _DeleteLocation(location, false).Result;
        }

        //========================================================================
        public async Task<Boolean> DeleteLocationAsync(DA.Location location)
        {
            // Asynchronous delete through the same worker.
            return await _DeleteLocation(location, true);
        }

        //========================================================================
        private async Task<Boolean> _DeleteLocation(DA.Location location, bool async)
        {
            try
            {
                var req = new AssetService.DeleteLocationRequest();
                // Only the ID is sent. A null location throws here inside the try, so the caller
                // gets false and a trace line rather than an exception.
                req.LocationID = location.LocationID;
                AssetService.DeleteLocationResponse resp = null;
                if (async)
                    resp = await assetClient.DeleteLocationAsync(req);
                else
                    resp = assetClient.DeleteLocation(req);

                Boolean res = false;

                if(resp.Status == 1)
                {
                    // Success is judged on the status alone, and nothing else in the response body
                    // is read.
                    res = true;
                }
                else
                {
                    emitAssetServiceError("DeleteLocation", resp);
                }

                return res;
            }
            catch (Exception ex)
            {
                // Traces the message and falls through to return false, the same value as a
                // rejected delete.
                Trace.WriteLine("ServiceClient.DeleteLocation: " + ex.Message);
            }

            return false;
        }

        //========================================================================
        public Boolean GeocodeLocation(DA.Location location, string queryString)
        {
            // location.LocationID is read here, outside the worker's try, so a null location
            // throws NullReferenceException to the caller instead of returning false.
            return _GeocodeLocation(location.LocationID, queryString, false).Result;
        }

        //========================================================================
        public async Task<Boolean> GeocodeLocationAsync(DA.Location location, string queryString)
        {
            // The same null-location behaviour as the blocking overload applies, because the ID is
            // read before the worker is called.
            return await _GeocodeLocation(location.LocationID, queryString, true);
        }

        //========================================================================
        public Boolean GeocodeLocation(long locationID, string queryString)
        {
            // ID overload. It reaches the same worker without needing a Location object, so it
            // cannot fail on a null location.
            return _GeocodeLocation(locationID, queryString, false).Result;
        }

        //========================================================================
        public async Task<Boolean> GeocodeLocationAsync(long locationID, string queryString)
        {
            // Asynchronous ID overload through the same worker.
            return await _GeocodeLocation(locationID, queryString, true);
        }

        //========================================================================
        private async Task<Boolean> _GeocodeLocation(long locationID, string queryString, bool async)
        {
            try
            {
                var req = new AssetService.GeocodeLocationRequest();
                req.LocationID = locationID;
                // The query string is copied into the request unchanged, alongside the ID.
                req.QueryString = queryString;
                AssetService.GeocodeLocationResponse resp = null;
                if (async)
                    resp = await assetClient.GeocodeLocationAsync(req);
                else
                    resp = assetClient.GeocodeLocation(req);

                Boolean res = false;

                // Status 1 gives true. Any other status reports the error and gives false.
                if (resp.Status == 1)
                    res = true;
                else
                {
                    emitAssetServiceError("GeocodeLocation", resp);
                }

                return res;
            }
            catch (Exception ex)
            {
                // Traces the message and falls through to return false.
                Trace.WriteLine("ServiceClient.GeocodeLocation: " + ex.Message);
            }

            return false;
        }

        //========================================================================
        public DA.Asset GetAsset(long assetID)
        {
            // Fetches by ID with includeDeleted false and includeArchived true, so an archived
            // asset can still be returned but a deleted one is excluded. For example, assetID 42
            // builds a request with AssetID 42 and no import key, version, ordering or limit. An
            // empty or failed result gives null.
            return _GetAssets(assetID, null, null, false, true, null, null, false).Result?.FirstOrDefault();
        }

        //========================================================================
        public async Task<DA.Asset> GetAssetAsync(long assetID)
        {
            // Asynchronous form of the ID lookup, with the same filter flags.
            return (await _GetAssets(assetID, null, null, false, true, null, null, true))?.FirstOrDefault();
        }

        //========================================================================
        public DA.Asset GetAsset(string importKey)
        {
            // Same lookup keyed by import key instead of ID. AssetID stays null in the request.
            return _GetAssets(null, importKey, null, false, true, null, null, false).Result?.FirstOrDefault();
        }

        //========================================================================
        public async Task<DA.Asset> GetAssetAsync(string importKey)
        {
            // Asynchronous import-key lookup, again including archived and excluding deleted
            // assets.
            return (await _GetAssets(null, importKey, null, false, true, null, null, true))?.FirstOrDefault();
        }

        //========================================================================
        public List<DA.Asset> GetAssets(long? version, bool includeDeleted, bool includeArchived, List<DA.OrderByItem> orderBy, DA.SelectLimit limit = null)
        {
            // assetID and importKey are null here, so only version, the deleted and archived
            // flags, ordering and limit shape the query.
            return _GetAssets(null, null, version, includeDeleted, includeArchived, orderBy, limit, false).Result;
        }

        //========================================================================
        public async Task<List<DA.Asset>> GetAssetsAsync(long? version, bool includeDeleted, bool includeArchived, List<DA.OrderByItem> orderBy, DA.SelectLimit limit = null)
        {
            // Asynchronous list query through the same worker.
            return await _GetAssets(null, null, version, includeDeleted, includeArchived, orderBy, limit, true);
        }

        //========================================================================
        private async Task<List<DA.Asset>> _GetAssets(long? assetID, string importKey, long? version, bool includeDeleted, bool includeArchived, List<DA.OrderByItem> orderBy, DA.SelectLimit limit, bool async)
        {
            try
            {
                var req = new AssetService.GetAssetsRequest();
                req.AssetID = assetID;
                req.Version = version;
                req.IncludeDeleted = includeDeleted;
                // Asset queries carry a separate archived flag that is sent next to the deleted
                // flag. Location queries have only the deleted flag.
                req.IncludeArchived = includeArchived;
                // Ordering goes through the same ConvertToAssetPortal conversion used for
                // locations.
                req.OrderBy = ConvertToAssetPortal(orderBy);
                req.Limit = limit;
                req.ImportKey = importKey;

                AssetService.GetAssetsResponse resp = null;

                if (async)
                {
                    resp = await assetClient.GetAssetsAsync(req);
                }
                else
                {
                    resp = assetClient.GetAssets(req);
                }

                List<DA.Asset> res = null;

                // Status 1 returns the service's asset list as it is. Any other status reports the
                // error and returns null.
                if (resp.Status == 1)
                {
                    res = resp.Assets;
                }
                else
                {
                    emitAssetServiceError("GetAssets", resp);
                }

                return res;
            }
            catch (Exception ex)
            {
                // Traces the message and falls through to return null.
                Trace.WriteLine("ServiceClient.GetAssets: " + ex.Message);
            }

            return null;
        }

        //========================================================================
        public DA.Asset CreateAsset(DA.Asset asset)
        {
            // Blocking create on the synchronous path.
            return _CreateAsset(asset, false).Result;
        }

        //========================================================================
        public async Task<DA.Asset> CreateAssetAsync(DA.Asset asset)
        {
            return await _CreateAsset(asset, true);
        }

        //========================================================================
        private async Task<DA.Asset> _CreateAsset(DA.Asset asset, bool async)
        {
            try
            {
                var req = new AssetService.CreateAssetRequest();
                // The full asset object is sent. The returned value comes from the response, not
                // from the argument.
                req.Asset = asset;
                AssetService.CreateAssetResponse resp = null;
                if (async)
                    resp = await assetClient.CreateAssetAsync(req);
                else
                    resp = assetClient.CreateAsset(req);

                DA.Asset res = null;

                // Status 1 returns the service's asset. Any other status reports the error and
                // returns null.
                if (resp.Status == 1)
                {
                    res = resp.Asset;
                }
                else
                {
                    emitAssetServiceError("CreateAsset", resp);
                }

                return res;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("ServiceClient.CreateAsset: " + ex.Message);
            }

            return null;
        }

        //========================================================================
        public DA.Asset UpdateAsset(DA.Asset asset)
        {
            // Blocking update on the synchronous path.
            return _UpdateAsset(asset, false).Result;
        }

        //========================================================================
        public async Task<DA.Asset> UpdateAssetAsync(DA.Asset asset)
        {
            return await _UpdateAsset(asset, true);
        }

        //========================================================================
        private async Task<DA.Asset> _UpdateAsset(DA.Asset asset, bool async)
        {
            try
            {
                var req = new AssetService.UpdateAssetRequest();
                // Same shape as _CreateAsset, but with the update request. A failed update returns
                // null.
                req.Asset = asset;
                AssetService.UpdateAssetResponse resp = null;
                if (async)
                    resp = await assetClient.UpdateAssetAsync(req);
                else
                    resp = assetClient.UpdateAsset(req);

                DA.Asset res = null;

                if (resp.Status == 1)
                {
                    res = resp.Asset;
                }
                else
                {
                    emitAssetServiceError("UpdateAsset", resp);
                }

                return res;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("ServiceClient.UpdateAsset: " + ex.Message);
            }

            return null;
        }

        //========================================================================
        public Boolean DeleteAsset(DA.Asset asset)
        {
            // Blocking delete. The result is true only for status 1.
            return _DeleteAsset(asset, false).Result;
        }

        //========================================================================
        public async Task<Boolean> DeleteAssetAsync(DA.Asset asset)
        {
            return await _DeleteAsset(asset, true);
        }

        //========================================================================
        private async Task<Boolean> _DeleteAsset(DA.Asset asset, bool async)
        {
            try
            {
                var req = new AssetService.DeleteAssetRequest();
                // Only the ID is sent. A null asset throws inside the try and becomes false plus a
                // trace line.
                req.AssetID = asset.AssetID;
                AssetService.DeleteAssetResponse resp = null;
                if (async)
                    resp = await assetClient.DeleteAssetAsync(req);
                else
                    resp = assetClient.DeleteAsset(req);

                Boolean res = false;

                if(resp.Status == 1)
                {
                    res = true;
                }
                else
                {
                    emitAssetServiceError("DeleteAsset", resp);
                }

                return res;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("ServiceClient.DeleteAsset: " + ex.Message);
            }

            return false;
        }

        //========================================================================
        public Boolean ArchiveAsset(DA.Asset asset)
        {
            // Blocking archive through the shared worker.
            return _ArchiveAsset(asset, false).Result;
        }

        //========================================================================
        public async Task<Boolean> ArchiveAssetAsync(DA.Asset asset)
        {
            return await _ArchiveAsset(asset, true);
        }

        //========================================================================
        private async Task<Boolean> _ArchiveAsset(DA.Asset asset, bool async)
        {
            try
            {
                var req = new AssetService.ArchiveAssetRequest();
                // Archiving, like deleting, sends only the ID. A null asset ends in false through
                // the catch.
                req.AssetID = asset.AssetID;
                AssetService.ArchiveAssetResponse resp = null;
                if (async)
                    resp = await assetClient.ArchiveAssetAsync(req);
                else
                    resp = assetClient.ArchiveAsset(req);

                Boolean res = false;

                // True only for status 1. Any other status is reported under the name
                // ArchiveAsset.
                if(resp.Status == 1)
                {
                    res = true;
                }
                else
                {
                    emitAssetServiceError("ArchiveAsset", resp);
                }

                return res;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("ServiceClient.ArchiveAsset: " + ex.Message);
            }

            return false;
        }

        //========================================================================
        public Boolean RevitaliseAsset(DA.Asset asset)
        {
            // Blocking revitalise through the shared worker.
            return _RevitaliseAsset(asset, false).Result;
        }

        //========================================================================
        public async Task<Boolean> RevitaliseAssetAsync(DA.Asset asset)
        {
            return await _RevitaliseAsset(asset, true);
        }

        //========================================================================
        private async Task<Boolean> _RevitaliseAsset(DA.Asset asset, bool async)
        {
            try
            {
                var req = new AssetService.RevitaliseAssetRequest();
                // Revitalising sends only the ID, in the same way as archiving and deleting.
                req.AssetID = asset.AssetID;
                AssetService.RevitaliseAssetResponse resp = null;
                if (async)
                    resp = await assetClient.RevitaliseAssetAsync(req);
                else
                    resp = assetClient.RevitaliseAsset(req);

                Boolean res = false;

                // Status 1 is the only success, and any other status is reported under the name
                // RevitaliseAsset.
                if(resp.Status == 1)
                {
                    res = true;
                }
                else
                {
                    emitAssetServiceError("RevitaliseAsset", resp);
                }

                return res;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("ServiceClient.RevitaliseAsset: " + ex.Message);
            }

            return false;
        }

        //========================================================================
        public DA.AssetAvailability GetAssetAvailability(long assetAvailabilityID)
        {
            // Fetches one availability by its ID. Every other filter is null, deleted rows are
            // excluded, excludeAttrAndDocs is false, and async false makes .Result read a
            // completed task.
            return _GetAssetAvailabilities(assetAvailabilityID, null, null, null, null, null, null, null, false, null, null, false, false).Result?.FirstOrDefault();
        }

        //========================================================================
        public async Task<DA.AssetAvailability> GetAssetAvailabilityAsync(long assetAvailabilityID)
        {
            // Asynchronous single lookup with the same fixed filters. A null or empty list gives
            // null.
            return (await _GetAssetAvailabilities(assetAvailabilityID, null, null, null, null, null, null, null, false, null, null, false, true))?.FirstOrDefault();
        }

        //========================================================================
        public List<DA.AssetAvailability> GetAssetAvailabilities(long? assetID, long? locationID, DateTime? startDate, DateTime? endDate, 
            long? groupID, bool? currentAvailable, long? version, 
            bool includeDeleted, List<DA.OrderByItem> orderBy, DA.SelectLimit limit = null,
            bool excludeAttrAndDocs = false)
        {
            // The worker's first parameter, the availability ID, is fixed to null here, and the
            // caller's arguments fill the remaining slots in the same order. Each nullable filter
            // left null is sent as null.
            return _GetAssetAvailabilities(null, assetID, locationID, startDate, endDate, groupID, currentAvailable, version, includeDeleted, orderBy, limit, excludeAttrAndDocs, false).Result;
        }

        //========================================================================
        public async Task<List<DA.AssetAvailability>> GetAssetAvailabilitiesAsync(long? assetID, long? locationID, DateTime? startDate, DateTime? endDate, 
            long? groupID, bool? currentAvailable, long? version, 
            bool includeDeleted, List<DA.OrderByItem> orderBy, DA.SelectLimit limit = null,
            bool excludeAttrAndDocs = false)
        {
            // Asynchronous list query with the same argument mapping as the blocking form.
            return await _GetAssetAvailabilities(null, assetID, locationID, startDate, endDate, groupID, currentAvailable, version, includeDeleted, orderBy, limit, excludeAttrAndDocs, true);
        }

        //========================================================================
        private async Task<List<DA.AssetAvailability>> _GetAssetAvailabilities(
            long? assetAvailabilityID, long? assetID, 
            long? locationID, DateTime? startDate, DateTime? endDate, 
            long? groupID, bool? currentAvailable, long? version, 
            bool includeDeleted, List<DA.OrderByItem> orderBy, 
            DA.SelectLimit limit, bool excludeAttrAndDocs, bool async)
        {
            try
            {
                // Every filter is copied across as given. The start and end dates are not compared
                // with each other before sending.
                var req = new AssetService.GetAssetAvailabilitiesRequest();
                req.AssetAvailabilityID = assetAvailabilityID;
                req.AssetID = assetID;
                req.LocationID = locationID;
                req.StartDate = startDate;
                req.EndDate = endDate;
                req.GroupID = groupID;
                req.CurrentAvailable = currentAvailable;
                req.Version = version;
                req.IncludeDeleted = includeDeleted;
                // Ordering is converted by ConvertToAssetPortal in the same way as for the
                // location and asset queries.
                req.OrderBy = ConvertToAssetPortal(orderBy);
                req.Limit = limit;
                // excludeAttrAndDocs defaults to false in both public list methods, so callers
                // must pass true to set it in the request.
                req.ExcludeAttrAndDocs = excludeAttrAndDocs;

                AssetService.GetAssetAvailabilitiesResponse resp = null;

                if (async)
                {
                    resp = await assetClient.GetAssetAvailabilitiesAsync(req);
                }
                else
                {
                    resp = assetClient.GetAssetAvailabilities(req);
                }

                List<DA.AssetAvailability> res = null;

                // Status 1 returns the service's list as it is. Any other status reports the error
                // and returns null.
                if (resp.Status == 1)
                {
                    res = resp.AssetAvailabilities;
                }
                else
                {
                    emitAssetServiceError("GetAssetAvailabilities", resp);
                }

                return res;
            }
            catch (Exception ex)
            {
                // Traces the message and falls through to return null.
                Trace.WriteLine("ServiceClient.GetAssetAvailabilities: " + ex.Message);
            }

            return null;
        }

        //========================================================================
        public DA.AssetAvailability CreateAssetAvailability(DA.AssetAvailability assetAvailability)
        {
            // Blocking create on the synchronous path.
            return _CreateAssetAvailability(assetAvailability, false).Result;
        }

        //========================================================================
        public async Task<DA.AssetAvailability> CreateAssetAvailabilityAsync(DA.AssetAvailability assetAvailability)
        {
            return await _CreateAssetAvailability(assetAvailability, true);
        }

        //========================================================================
        private async Task<DA.AssetAvailability> _CreateAssetAvailability(DA.AssetAvailability assetAvailability, bool async)
        {
            try
            {
                var req = new AssetService.CreateAssetAvailabilityRequest();
                // The full availability object goes into the request, and the result is read from
                // the response.
                req.AssetAvailability = assetAvailability;
                AssetService.CreateAssetAvailabilityResponse resp = null;

                if (async)
                {
                    resp = await assetClient.CreateAssetAvailabilityAsync(req);
                }
                else
                {
                    resp = assetClient.CreateAssetAvailability(req);
                }

                DA.AssetAvailability res = null;

                // Status 1 returns the created availability from the response. Any other status
                // reports the error and returns null.
                if (resp.Status == 1)
                {
                    res = resp.AssetAvailability;
                }
                else
                {
                    emitAssetServiceError("CreateAssetAvailability", resp);
                }

                return res;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("ServiceClient.CreateAssetAvailability: " + ex.Message);
            }

            return null;
        }

        //========================================================================
        public long CreateAssetAvailabilityGroup(List<long> assetIDs, long locationID, DateTime start, DateTime end, string description)
        {
            // Blocking group create. The result is a group ID, or -1 on failure.
            return _CreateAssetAvailabilityGroup(assetIDs, locationID, start, end, description, false).Result;
        }

        //========================================================================
        public async Task<long> CreateAssetAvailabilityGroupAsync(List<long> assetIDs, long locationID, DateTime start, DateTime end, string description)
        {
            // Asynchronous group create through the same worker.
            return await _CreateAssetAvailabilityGroup(assetIDs, locationID, start, end, description, true);
        }

        //========================================================================
        private async Task<long> _CreateAssetAvailabilityGroup(List<long> assetIDs, long locationID, DateTime start, DateTime end, string description, bool async)
        {
            try
            {
                var req = new AssetService.CreateAssetAvailabilityGroupRequest();
                // The request carries a list of asset IDs together with a single location, start,
                // end and description.
                req.AssetIDs = assetIDs;
                req.LocationID = locationID;
                req.StartDate = start;
                req.EndDate = end;
                req.Description = description;

                AssetService.CreateAssetAvailabilityGroupResponse resp = null;

                if (async)
                {
                    resp = await assetClient.CreateAssetAvailabilityGroupAsync(req);
                }
                else
                {
                    resp = assetClient.CreateAssetAvailabilityGroup(req);
                }

                // -1 marks failure. It is kept when the status is not 1 and returned again after
                // an exception. For example, status 1 with GroupID 17 returns 17, and any other
                // status returns -1.
                long res = -1;

                if (resp.Status == 1)
                {
                    res = resp.GroupID;
                }
                else
                {
                    emitAssetServiceError("CreateAssetAvailabilityGroup", resp);
                }

                return res;
            }
            catch (Exception ex)
            {
                // Traces the message and falls through to return -1, the same value as a rejected
                // request.
                Trace.WriteLine("ServiceClient.CreateAssetAvailabilityGroup: " + ex.Message);
            }

            return -1;
        }

        //========================================================================
        public DA.AssetAvailability UpdateAssetAvailability(DA.AssetAvailability assetAvailability)
        {
            // Blocking update of an availability, using the same pattern as the other wrappers:
            // the worker is called with async false and its .Result is returned.
            return _UpdateAssetAvailability(assetAvailability, false).Result;
        }

        //========================================================================
        public async Task<DA.AssetAvailability> UpdateAssetAvailabilityAsync(DA.AssetAvailability assetAvailability)
        {
            // Task-returning update that awaits the same worker with async true.
            return await _UpdateAssetAvailability(assetAvailability, true);
        }
    }
}
