/*
 * Passes asset location timespans, asset positions, trackers, tracker timelines and tracker
 * timestamps between the caller and the asset service through assetClient. Each public operation
 * has a blocking form and an awaitable form, and both call one private worker with a flag that
 * picks which assetClient method is used. The worker fills a request object and reads Status from
 * the response. Only Status 1 counts as success, which returns the payload; otherwise the worker
 * returns null or false. Exceptions from the call, from reading the arguments or from
 * ConvertToAssetPortal are caught and written to Trace, so callers learn of a failure only from
 * the null or false result.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using System.Threading.Tasks;
using ElneRel.SmartDispo.BusinessObjects;
using System.Linq;
using System.Runtime.CompilerServices;
using System.ServiceModel;

namespace ElneRel.SmartDispo.Client
{
    /// <summary>
    /// Service Client for the SmartDispo Services.
    /// It is responsible to communicate the changes of the properties in 
    /// the objectmanager to the services.
    /// </summary>
    public partial class ServiceClient : PropertyNotifyBase
    {
        #region AssetLocationTimespan
        /// <summary>
        /// Sends the given timespan in a create request and returns the timespan carried by the
        /// response when Status is 1. Any other status is passed, with the operation name, to
        /// emitAssetServiceError, and the result stays null. With async false nothing is awaited,
        /// so the returned task is already complete when the method returns.
        /// </summary>
        private async Task<AssetLocationTimespan> _CreateAssetLocationTimespan(AssetLocationTimespan assetLocationTimespan, bool async)
        {
            try
            {
                AssetService.CreateAssetLocationTimespanRequest request = new AssetService.CreateAssetLocationTimespanRequest();
                request.AssetLocationTimespan = assetLocationTimespan;
                AssetService.CreateAssetLocationTimespanResponse response = null;
                // The flag only selects which assetClient method is called; building the request
                // and handling the response are the same on both paths.
                if (async)
                    response = await assetClient.CreateAssetLocationTimespanAsync(request);
                else
                    response = assetClient.CreateAssetLocationTimespan(request);
                AssetLocationTimespan result = null;
                if (response.Status == 1)
                {
                    result = response.AssetLocationTimespan;
                }
                else
                    emitAssetServiceError("CreateAssetLocationTimespan", response);
                return result;
            }
            catch (Exception ex)
            {
                // Only the exception message is traced. The method then falls through to return
                // null, so the exception never reaches the caller.
                Trace.WriteLine("ServiceClient.CreateAssetLocationTimespan: " + ex.Message);
            }
            return null;
        }

        public AssetLocationTimespan UpdateAssetLocationTimespan(AssetLocationTimespan assetLocationTimespan)
        {
            // Reading Result does not wait here: with async false the worker runs to the end
            // before it returns, and it catches its own exceptions. Result therefore yields the
            // timespan or null and does not throw.
            return _UpdateAssetLocationTimespan(assetLocationTimespan, false).Result;
        }

        public async Task<AssetLocationTimespan> UpdateAssetLocationTimespanAsync(AssetLocationTimespan assetLocationTimespan)
        {
            return await _UpdateAssetLocationTimespan(assetLocationTimespan, true);
        }

        /// <summary>
        /// Same shape as the create worker, but for updates. On Status 1 it returns the timespan
        /// object from the response, not the argument. A failed status is reported through
        /// emitAssetServiceError and yields null.
        /// </summary>
        private async Task<AssetLocationTimespan> _UpdateAssetLocationTimespan(AssetLocationTimespan assetLocationTimespan, bool async)
        {
            try
            {
                AssetService.UpdateAssetLocationTimespanRequest request = new AssetService.UpdateAssetLocationTimespanRequest();
                request.AssetLocationTimespan = assetLocationTimespan;
                AssetService.UpdateAssetLocationTimespanResponse response = null;
                if (async)
                    response = await assetClient.UpdateAssetLocationTimespanAsync(request);
                else
                    response = assetClient.UpdateAssetLocationTimespan(request);
                AssetLocationTimespan result = null;
                if (response.Status == 1)
                {
                    result = response.AssetLocationTimespan;
                }
                else
                    emitAssetServiceError("UpdateAssetLocationTimespan", response);
                return result;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("ServiceClient.UpdateAssetLocationTimespan: " + ex.Message);
            }
            return null;
        }

        public bool DeleteAssetLocationTimespan(AssetLocationTimespan assetLocationTimespan)
        {
            return _DeleteAssetLocationTimespan(assetLocationTimespan, false).Result;
        }

        public async Task<bool> DeleteAssetLocationTimespanAsync(AssetLocationTimespan assetLocationTimespan)
        {
            return await _DeleteAssetLocationTimespan(assetLocationTimespan, true);
        }

        /// <summary>
        /// Deletes by ID only and reports the outcome as a bool: true for Status 1, false for any
        /// other status or for an exception.
        /// </summary>
        private async Task<bool> _DeleteAssetLocationTimespan(AssetLocationTimespan assetLocationTimespan, bool async)
        {
            try
            {
                AssetService.DeleteAssetLocationTimespanRequest request = new AssetService.DeleteAssetLocationTimespanRequest();
                // A null argument throws here, inside the try, so it is traced and the method
                // returns false without calling the service.
                request.AssetLocationTimespanID = assetLocationTimespan.AssetLocationTimespanID;
                AssetService.DeleteAssetLocationTimespanResponse response = null;
                if (async)
                    response = await assetClient.DeleteAssetLocationTimespanAsync(request);
                else
                    response = assetClient.DeleteAssetLocationTimespan(request);
                // Delete responses are not read for a payload; success is signalled solely by
                // Status 1.
                bool result = false;
                if (response.Status == 1)
                {
                    result = true;
                }
                else
                    emitAssetServiceError("DeleteAssetLocationTimespan", response);
                return result;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("ServiceClient.DeleteAssetLocationTimespan: " + ex.Message);
            }
            return false;
        }

        #endregion

        #region AssetPosition
        /// <summary>
        /// Looks up positions by asset, passing trackerID as null. The optional count, date and
        /// span filters are copied to the request as given, and a null filter is sent as null.
        /// </summary>
        public List<AssetPosition> GetAssetPositionsByAsset(long assetID, int? lastPositionCount = null, DateTime? newerThan = null, TimeSpan? lastPositionSpan = null)
        {
            return _GetAssetPositions(assetID, null, lastPositionCount, newerThan, lastPositionSpan, false).Result;
        }

        public async Task<List<AssetPosition>> GetAssetPositionsByAssetAsync(long assetID, int? lastPositionCount = null, DateTime? newerThan = null, TimeSpan? lastPositionSpan = null)
        {
            return await _GetAssetPositions(assetID, null, lastPositionCount, newerThan, lastPositionSpan, true);
        }
        /// <summary>
        /// Mirror of the asset overloads, with assetID null and trackerID set, so the same worker
        /// and request type serve both lookups.
        /// </summary>
        public List<AssetPosition> GetAssetPositionsByTracker(long trackerID, int? lastPositionCount = null, DateTime? newerThan = null, TimeSpan? lastPositionSpan = null)
        {
            return _GetAssetPositions(null, trackerID, lastPositionCount, newerThan, lastPositionSpan, false).Result;
        }

        public async Task<List<AssetPosition>> GetAssetPositionsByTrackerAsync(long trackerID, int? lastPositionCount = null, DateTime? newerThan = null, TimeSpan? lastPositionSpan = null)
        {
            return await _GetAssetPositions(null, trackerID, lastPositionCount, newerThan, lastPositionSpan, true);
        }

        /// <summary>
        /// Builds one GetAssetPositions request from all the filters; the public wrappers set
        /// exactly one of assetID or trackerID and leave the other null. It returns
        /// response.Positions for Status 1. Otherwise it reports the status and returns null, so a
        /// null result means failure.
        /// </summary>
        private async Task<List<AssetPosition>> _GetAssetPositions(long? assetID, long? trackerID, int? lastPositionCount, DateTime? newerThan, TimeSpan? lastPositionSpan, bool async)
        {
            try
            {
                AssetService.GetAssetPositionsRequest request = new AssetService.GetAssetPositionsRequest();
                request.AssetID = assetID;
                request.TrackerID = trackerID;
                // The parameter lastPositionCount goes into the request field LastPositionsCount.
                request.LastPositionsCount = lastPositionCount;
                request.NewerThan = newerThan;
                request.LastPositionSpan = lastPositionSpan;
                AssetService.GetAssetPositionsResponse response = null;
                if (async)
                    response = await assetClient.GetAssetPositionsAsync(request);
                else
                    response = assetClient.GetAssetPositions(request);
                // Stays null unless Status is 1, so a failed call and an exception both end in the
                // same null result.
                List<AssetPosition> result = null;
                if (response.Status == 1)
                {
                    result = response.Positions;
                }
                else
                    emitAssetServiceError("GetAssetPositions", response);
                return result;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("ServiceClient.GetAssetPositions: " + ex.Message);
            }
            return null;
        }

        public bool AddAssetPosition(AssetPosition pos)
        {
            // A single position is wrapped in a one-element list, so it travels in the same
            // AddAssetPositions request as a batch.
            return _AddAssetPositions(new List<AssetPosition>() { pos }, false).Result;
        }

        public async Task<bool> AddAssetPositionAsync(AssetPosition pos)
        {
            return await _AddAssetPositions(new List<AssetPosition>() { pos }, true);
        }

        public bool AddAssetPositions(List<AssetPosition> list)
        {
            return _AddAssetPositions(list, false).Result;
        }

        public async Task<bool> AddAssetPositionsAsync(List<AssetPosition> list)
        {
            return await _AddAssetPositions(list, true);
        }

        /// <summary>
        /// Sends the whole list in one request and returns true only if the service answers Status
        /// 1 for that request. From the caller's side the batch has a single outcome. The list is
        /// placed on the request unchanged, including when it is null.
        /// </summary>
        private async Task<bool> _AddAssetPositions(List<AssetPosition> list, bool async)
        {
            try
            {
                AssetService.AddAssetPositionsRequest request = new AssetService.AddAssetPositionsRequest();
                request.Positions = list;
                AssetService.AddAssetPositionsResponse response = null;
                if (async)
                    response = await assetClient.AddAssetPositionsAsync(request);
                else
                    response = assetClient.AddAssetPositions(request);
                bool result = false;
                if (response.Status == 1)
                {
                    result = true;
                }
                else
                    emitAssetServiceError("AddAssetPositions", response);
                return result;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("ServiceClient.AddAssetPositions: " + ex.Message);
            }
            return false;
        }
        #endregion

        #region Tracker
        public Tracker GetTracker(long trackerID)
        {
            // Looks up by ID with includeDeleted false and no import key, version, ordering or
            // limit. A null list from the worker, meaning failure, gives null. An empty list also
            // gives null, through FirstOrDefault. If two trackers come back, the first is
            // returned.
            var result = _GetTrackers(trackerID, null, null, false, null, null, false).Result;
            if (result == null)
                return null;
            return result.FirstOrDefault();
        }

        public async Task<Tracker> GetTrackerAsync(long trackerID)
        {
            var result = await _GetTrackers(trackerID, null, null, false, null, null, true);
            if (result == null)
                return null;
            return result.FirstOrDefault();
        }

        /// <summary>
        /// Same lookup keyed by import key instead of ID. With trackerID null, the request carries
        /// ImportKey together with includeDeleted false.
        /// </summary>
        public Tracker GetTracker(string importKey)
        {
            var result = _GetTrackers(null, importKey, null, false, null, null, false).Result;
            if (result == null)
                return null;
            return result.FirstOrDefault();
        }

        public async Task<Tracker> GetTrackerAsync(string importKey)
        {
            var result = await _GetTrackers(null, importKey, null, false, null, null, true);
            if (result == null)
                return null;
            return result.FirstOrDefault();
        }

        /// <summary>
        /// List query with no ID or import key. The version, includeDeleted and limit values reach
        /// the request as given, while orderBy first passes through ConvertToAssetPortal.
        /// </summary>
        public List<Tracker> GetTrackers(long? version, bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit = null)
        {
            return _GetTrackers(null, null, version, includeDeleted, orderBy, limit, false).Result;
        }

        public async Task<List<Tracker>> GetTrackersAsync(long? version, bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit = null)
        {
            return await _GetTrackers(null, null, version, includeDeleted, orderBy, limit, true);
        }

        /// <summary>
        /// Single worker behind every tracker lookup; the public methods differ only in which of
        /// trackerID, importKey and the list filters they fill. It returns response.Trackers for
        /// Status 1. Otherwise it reports through emitAssetServiceError and returns null.
        /// </summary>
        private async Task<List<Tracker>> _GetTrackers(long? trackerID, string importKey, long? version, bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit, bool async)
        {
            try
            {
                AssetService.GetTrackersRequest request = new AssetService.GetTrackersRequest();
                request.TrackerID = trackerID;
                request.Version = version;
                request.IncludeDeleted = includeDeleted;
                // ConvertToAssetPortal runs inside the try, so anything it throws ends in the
                // catch and the method returns null.
                request.OrderBy = ConvertToAssetPortal(orderBy);
                request.Limit = limit;
                request.ImportKey = importKey;
                AssetService.GetTrackersResponse response = null;
                if (async)
                    response = await assetClient.GetTrackersAsync(request);
                else
                    response = assetClient.GetTrackers(request);
                List<Tracker> result = null;
                if (response.Status == 1)
                {
                    result = response.Trackers;
                }
                else
                    emitAssetServiceError("GetTrackers", response);
                return result;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("ServiceClient.GetTrackers: " + ex.Message);
            }
            return null;
        }

        public Tracker CreateTracker(Tracker tracker)
        {
            return _CreateTracker(tracker, false).Result;
        }

        public async Task<Tracker> CreateTrackerAsync(Tracker tracker)
        {
            return await _CreateTracker(tracker, true);
        }

        /// <summary>
        /// Returns the tracker carried by the response, not the argument. It returns null when the
        /// status is not 1, after reporting it, or when an exception is caught.
        /// </summary>
        private async Task<Tracker> _CreateTracker(Tracker tracker, bool async)
        {
            try
            {
                AssetService.CreateTrackerRequest request = new AssetService.CreateTrackerRequest();
                request.Tracker = tracker;
                AssetService.CreateTrackerResponse response = null;
                if (async)
                    response = await assetClient.CreateTrackerAsync(request);
                else
                    response = assetClient.CreateTracker(request);
                Tracker result = null;
                if (response.Status == 1)
                {
                    result = response.Tracker;
                }
                else
                    emitAssetServiceError("CreateTracker", response);
                return result;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("ServiceClient.CreateTracker: " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Blocking update; the worker finishes before Result is read because nothing is awaited
        /// when async is false.
        /// </summary>
        public Tracker UpdateTracker(Tracker tracker)
        {
            return _UpdateTracker(tracker, false).Result;
        }

        public async Task<Tracker> UpdateTrackerAsync(Tracker tracker)
        {
            return await _UpdateTracker(tracker, true);
        }

        /// <summary>
        /// Sends the whole tracker in an update request. On Status 1 it returns the response's
        /// tracker; on any other status it reports the status and returns null.
        /// </summary>
        private async Task<Tracker> _UpdateTracker(Tracker tracker, bool async)
        {
            try
            {
                AssetService.UpdateTrackerRequest request = new AssetService.UpdateTrackerRequest();
                request.Tracker = tracker;
                AssetService.UpdateTrackerResponse response = null;
                if (async)
                    response = await assetClient.UpdateTrackerAsync(request);
                else
                    response = assetClient.UpdateTracker(request);
                Tracker result = null;
                if (response.Status == 1)
                {
                    result = response.Tracker;
                }
                else
                    emitAssetServiceError("UpdateTracker", response);
                return result;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("ServiceClient.UpdateTracker: " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Blocking delete; the result is true only when the service answered Status 1.
        /// </summary>
        public bool DeleteTracker(Tracker tracker)
        {
            return _DeleteTracker(tracker, false).Result;
        }

        public async Task<bool> DeleteTrackerAsync(Tracker tracker)
        {
            return await _DeleteTracker(tracker, true);
        }

        private async Task<bool> _DeleteTracker(Tracker tracker, bool async)
        {
            try
            {
                AssetService.DeleteTrackerRequest request = new AssetService.DeleteTrackerRequest();
                // Only TrackerID is sent. A null tracker throws here, inside the try, which gives
                // false without a service call.
                request.TrackerID = tracker.TrackerID;
                AssetService.DeleteTrackerResponse response = null;
                if (async)
                    response = await assetClient.DeleteTrackerAsync(request);
                else
                    response = assetClient.DeleteTracker(request);
                bool result = false;
                if (response.Status == 1)
                {
                    result = true;
                }
                else
                    emitAssetServiceError("DeleteTracker", response);
                return result;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("ServiceClient.DeleteTracker: " + ex.Message);
            }
            return false;
        }

        public bool AddAssetToTracker(long assetID, long trackerID)
        {
            return _AddAssetToTracker(assetID, trackerID, false).Result;
        }

        public async Task<bool> AddAssetToTrackerAsync(long assetID, long trackerID)
        {
            return await _AddAssetToTracker(assetID, trackerID, true);
        }

        /// <summary>
        /// Links an asset and a tracker by their IDs in one request. It returns true only for
        /// Status 1; otherwise it reports the status and returns false.
        /// </summary>
        private async Task<bool> _AddAssetToTracker(long assetID, long trackerID, bool async)
        {
            try
            {
                AssetService.AddAssetToTrackerRequest request = new AssetService.AddAssetToTrackerRequest();
                request.AssetID = assetID;
                request.TrackerID = trackerID;
                AssetService.AddAssetToTrackerResponse response = null;
                if (async)
                    response = await assetClient.AddAssetToTrackerAsync(request);
                else
                    response = assetClient.AddAssetToTracker(request);
                bool result = false;
                if (response.Status == 1)
                {
                    result = true;
                }
                else
                    emitAssetServiceError("AddAssetToTracker", response);
                return result;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("ServiceClient.AddAssetToTracker: " + ex.Message);
            }
            return false;
        }
        #endregion

        #region TrackerTimeline
        /// <summary>
        /// Both filters are optional and are passed to the request as given, null included.
        /// </summary>
        public List<TrackerTimeline> GetTrackerTimelines(long? assetID, long? version)
        {
            return _GetTrackerTimelines(assetID, version, false).Result;
        }

        public async Task<List<TrackerTimeline>> GetTrackerTimelinesAsync(long? assetID, long? version)
        {
            return await _GetTrackerTimelines(assetID, version, true);
        }

        /// <summary>
        /// Unlike most workers here, a status other than 1 is not passed to emitAssetServiceError.
        /// The method simply returns null, so this failure shows up only as a null list. Trace
        /// receives a line only when an exception occurs.
        /// </summary>
        private async Task<List<TrackerTimeline>> _GetTrackerTimelines(long? assetID, long? version, bool async)
        {
            try
            {
                AssetService.GetTrackerTimelinesRequest request = new AssetService.GetTrackerTimelinesRequest();
                request.AssetID = assetID;
                request.Version = version;
                AssetService.GetTrackerTimelinesResponse response = null;
                if (async)
                    response = await assetClient.GetTrackerTimelinesAsync(request);
                else
                    response = assetClient.GetTrackerTimelines(request);
                List<TrackerTimeline> result = null;
                if (response.Status == 1)
                {
                    result = response.Timelines;
                }
                return result;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("ServiceClient.GetTrackerTimelines: " + ex.Message);
            }
            return null;
        }
        #endregion

        #region TrackerTimestamp

        /// <summary>
        /// Turns an optional single asset ID into the list form that the request expects: 42
        /// becomes the one-element list [42], and null leaves the list null so no asset IDs are
        /// sent. The timestamp IDs argument is null on this path.
        /// </summary>
        public List<TrackerTimestamp> GetTrackerTimestamps(long? trackerID, long? assetID, DateTime? newerThan, DateTime? olderThan, List<OrderByItem> orderBy, SelectLimit limit = null)
        {
            List<long> assetIDs = null;
            if (assetID != null)
            {
                assetIDs = new List<long>();
                assetIDs.Add(assetID.Value);
            }
            return _GetTrackerTimestamps(null, trackerID, assetIDs, newerThan, olderThan, orderBy, limit, false).Result;
        }

        /// <summary>
        /// Awaitable form of the single-asset overload; it builds the asset list the same way
        /// before calling the worker with async true.
        /// </summary>
        public async Task<List<TrackerTimestamp>> GetTrackerTimestampsAsync(long? trackerID, long? assetID, DateTime? newerThan, DateTime? olderThan, List<OrderByItem> orderBy, SelectLimit limit = null)
        {
            List<long> assetIDs = null;
            if (assetID != null)
            {
                assetIDs = new List<long>();
                assetIDs.Add(assetID.Value);
            }
            return await _GetTrackerTimestamps(null, trackerID, assetIDs, newerThan, olderThan, orderBy, limit, true);
        }
        /// <summary>
        /// Takes the asset IDs as a list directly. A call with a literal null as the second
        /// argument matches both this overload and the long? one, and it does not compile unless
        /// the null is cast.
        /// </summary>
        public List<TrackerTimestamp> GetTrackerTimestamps(long? trackerID, List<long> assetIDs, DateTime? newerThan, DateTime? olderThan, List<OrderByItem> orderBy, SelectLimit limit = null)
        {
            return _GetTrackerTimestamps(null, trackerID, assetIDs, newerThan, olderThan, orderBy, limit, false).Result;
        }

        public async Task<List<TrackerTimestamp>> GetTrackerTimestampsAsync(long? trackerID, List<long> assetIDs, DateTime? newerThan, DateTime? olderThan, List<OrderByItem> orderBy, SelectLimit limit = null)
        {
            return await _GetTrackerTimestamps(null, trackerID, assetIDs, newerThan, olderThan, orderBy, limit, true);
        }

        /// <summary>
        /// Looks up timestamps by their own IDs. Tracker, assets, dates, ordering and limit are all
        /// passed as null.
        /// </summary>
        public List<TrackerTimestamp> GetTrackerTimestamps(List<long> trackerTimestampIDs)
        {
            return _GetTrackerTimestamps(trackerTimestampIDs, null, null, null, null, null, null, false).Result;
        }

        public async Task<List<TrackerTimestamp>> GetTrackerTimestampsAsync(List<long> trackerTimestampIDs)
        {
            return await _GetTrackerTimestamps(trackerTimestampIDs, null, null, null, null, null, null, true);
        }

        /// <summary>
        /// Goes through the public list overload with a one-element list and returns its first
        /// entry. It returns null when the lookup fails or finds nothing.
        /// </summary>
        public TrackerTimestamp GetTrackerTimestamp(long trackerTimestampID)
        {
            var result = GetTrackerTimestamps(new List<long>() { trackerTimestampID });
            if (result == null)
                return null;
            return result.FirstOrDefault();
        }

        public async Task<TrackerTimestamp> GetTrackerTimestampAsync(long trackerTimestampID)
        {
            var result = await GetTrackerTimestampsAsync(new List<long>() { trackerTimestampID });
            if (result == null)
                return null;
            return result.FirstOrDefault();
        }

        /// <summary>
        /// Builds one GetTrackerTimestamps request from every filter and returns
        /// response.Timestamps for Status 1. Any other status returns null without calling
        /// emitAssetServiceError. Exceptions, including any from ConvertToAssetPortal, are traced
        /// and give null.
        /// </summary>
        private async Task<List<TrackerTimestamp>> _GetTrackerTimestamps(List<long> trackerTimestampIDs, long? trackerID, List<long> assetIDs, DateTime? newerThan, DateTime? olderThan, List<OrderByItem> orderBy, SelectLimit limit, bool async)
        {
            try
            {
                AssetService.GetTrackerTimestampsRequest request = new AssetService.GetTrackerTimestampsRequest();
                request.TrackerTimestampIDs = trackerTimestampIDs;
                request.TrackerID = trackerID;
                request.AssetIDs = assetIDs;
                request.NewerThan = newerThan;
                request.OlderThan = olderThan;
                request.OrderBy = ConvertToAssetPortal(orderBy);
                request.Limit = limit;
                AssetService.GetTrackerTimestampsResponse response = null;
                if (async)
                    response = await assetClient.GetTrackerTimestampsAsync(request);
                else
                    response = assetClient.GetTrackerTimestamps(request);
                List<TrackerTimestamp> result = null;
                if (response.Status == 1)
                {
                    result = response.Timestamps;
                }
                return result;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("ServiceClient.GetTrackerTimestamps: " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Forwards the asset IDs and the optional start and end dates to
        /// _GetTrackerTimestampsReduced with async false, then reads Result. Its return type is a
        /// list of TrackerTimestamps, not the TrackerTimestamp lists returned above.
        /// </summary>
        public List<TrackerTimestamps> GetTrackerTimestampsReduced(List<long> assetIDs, DateTime? startDate, DateTime? endDate)
        {
            return _GetTrackerTimestampsReduced(assetIDs, startDate, endDate, false).Result;
        }

        /// <summary>
        /// Awaitable counterpart that passes async true to the same worker.
        /// </summary>
        public async Task<List<TrackerTimestamps>> GetTrackerTimestampsReducedAsync(List<long> assetIDs, DateTime? startDate, DateTime? endDate)
        {
            return await _GetTrackerTimestampsReduced(assetIDs, startDate, endDate, true);
        }
        #endregion
    }
}
