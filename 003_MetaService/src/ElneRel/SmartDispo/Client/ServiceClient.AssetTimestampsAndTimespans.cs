/*
 * Wraps the asset service's availability, timestamp, timestamp-row and location-timespan
 * operations for the client. Most operations have a public blocking method and a public
 * Task-returning method, and both call one private worker with a flag that picks the synchronous
 * or asynchronous call on the shared assetClient proxy. Each worker builds a request object and
 * treats Status 1 as success. Any other status goes to emitAssetServiceError with the operation
 * name. Exceptions are written to the trace and swallowed, so callers get null or false whether
 * the service rejected the call or the call failed outright.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElneRel.SmartDispo.BusinessObjects;
using System.ServiceModel;
using System.Diagnostics;
using System.Threading.Tasks;

namespace ElneRel.SmartDispo.Client
{
    public partial class ServiceClient : PropertyNotifyBase, IDisposable
    {
        /// <summary>
        /// Sends the given availability to the service and returns the instance from the response,
        /// not the argument, so callers should keep the returned object. Returns null when Status
        /// is not 1 or when anything in the try throws.
        /// </summary>
        private async Task<AssetAvailability> _UpdateAssetAvailability(AssetAvailability assetAvailability, bool async)
        {
            try
            {
                var request = new AssetService.UpdateAssetAvailabilityRequest();
                request.AssetAvailability = assetAvailability;

                AssetService.UpdateAssetAvailabilityResponse response = null;

                // When async is false no await runs, so the method finishes synchronously and its
                // task is already complete when returned. The blocking wrappers rely on this:
                // their .Result never waits for a continuation, so it cannot deadlock a
                // single-threaded context.
                if (async)
                {
                    response = await assetClient.UpdateAssetAvailabilityAsync(request);
                }
                else
                {
                    response = assetClient.UpdateAssetAvailability(request);
                }

                AssetAvailability updated = null;

                // Status 1 is the only value treated as success here; any other value is reported
                // and null is returned.
                if (response.Status == 1)
                {
                    updated = response.AssetAvailability;
                }
                else
                {
                    emitAssetServiceError("UpdateAssetAvailability", response);
                }

                return updated;
            }
            catch (Exception ex)
            {
                // The message goes only to trace listeners; the caller just receives null, the
                // same value a rejected request produces.
                Trace.WriteLine("ServiceClient.UpdateAssetAvailability: " + ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Blocks on the worker's task; because async is false the worker uses the proxy's blocking
        /// call, and the task is complete before .Result is read.
        /// </summary>
        public bool DeleteAssetAvailability(AssetAvailability assetAvailability)
        {
            return _DeleteAssetAvailability(assetAvailability, false).Result;
        }

        public async Task<bool> DeleteAssetAvailabilityAsync(AssetAvailability assetAvailability)
        {
            return await _DeleteAssetAvailability(assetAvailability, true);
        }

        /// <summary>
        /// Only the availability ID is sent to the service. A null argument throws while the
        /// request is built, inside the try, so it ends as false plus a trace line.
        /// </summary>
        private async Task<bool> _DeleteAssetAvailability(AssetAvailability assetAvailability, bool async)
        {
            try
            {
                var request = new AssetService.DeleteAssetAvailabilityRequest();
                request.AssetAvailabilityID = assetAvailability.AssetAvailabilityID;

                AssetService.DeleteAssetAvailabilityResponse response = null;

                if (async)
                {
                    response = await assetClient.DeleteAssetAvailabilityAsync(request);
                }
                else
                {
                    response = assetClient.DeleteAssetAvailability(request);
                }

                // Stays false unless the service answers with Status 1; a non-1 status is
                // reported, and an exception is traced and also returns false.
                bool isDeleted = false;

                if (response.Status == 1)
                {
                    isDeleted = true;
                }
                else
                {
                    emitAssetServiceError("DeleteAssetAvailability", response);
                }

                return isDeleted;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("ServiceClient.DeleteAssetAvailability: " + ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Looks up one timestamp by its ID. The service returns timestamps grouped in
        /// AssetTimestamps containers, so the result is the first timestamp of the first group; a
        /// null list, an empty list or an empty first group gives null.
        /// </summary>
        public AssetTimestamp GetAssetTimestamp(long assetTimestampID)
        {
            // Only the ID filter is set; asset IDs, time window and version stay null,
            // includeDeleted is false, and no ordering or limit is sent.
            var list = _GetAssetTimestamps(assetTimestampID, null, null, null, null, false, null, null, false).Result;

            if (list != null && list.Count > 0 && list[0].Timestamps.Count > 0)
                return list[0].Timestamps[0];

            return null;
        }

        public async Task<AssetTimestamp> GetAssetTimestampAsync(long assetTimestampID)
        {
            var list = await _GetAssetTimestamps(assetTimestampID, null, null, null, null, false, null, null, true);

            if (list != null && list.Count > 0 && list[0].Timestamps.Count > 0)
                return list[0].Timestamps[0];

            return null;
        }

        /// <summary>
        /// Queries by version with optional deleted entries, ordering and limit; the asset ID list
        /// and time window stay null on this path.
        /// </summary>
        public List<AssetTimestamps> GetAssetTimestamps(long? version, bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit = null)
        {
            return _GetAssetTimestamps(null, null, null, null, version, includeDeleted, orderBy, limit, false).Result;
        }

        public async Task<List<AssetTimestamps>> GetAssetTimestampsAsync(long? version, bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit = null)
        {
            return await _GetAssetTimestamps(null, null, null, null, version, includeDeleted, orderBy, limit, true);
        }

        /// <summary>
        /// Filters by asset IDs and a time window. On this path includeDeleted is always false and
        /// version is null. Either bound may be null, which leaves that side of the window unset in
        /// the request.
        /// </summary>
        public List<AssetTimestamps> GetAssetTimestamps(List<long> assetIDs, DateTime? startTimestamp, DateTime? endTimestamp, List<OrderByItem> orderBy, SelectLimit limit = null)
        {
            return _GetAssetTimestamps(null, assetIDs, startTimestamp, endTimestamp, null, false, orderBy, limit, false).Result;
        }

        public async Task<List<AssetTimestamps>> GetAssetTimestampsAsync(List<long> assetIDs, DateTime? startTimestamp, DateTime? endTimestamp, List<OrderByItem> orderBy, SelectLimit limit = null)
        {
            return await _GetAssetTimestamps(null, assetIDs, startTimestamp, endTimestamp, null, false, orderBy, limit, true);
        }

        /// <summary>
        /// Shared worker for every timestamp query: each argument maps one-to-one onto a request
        /// field, so each public overload picks its filter only by which arguments it leaves null.
        /// </summary>
        private async Task<List<AssetTimestamps>> _GetAssetTimestamps(long? assetTimestampID, List<long> assetIDs, DateTime? startTimestamp, DateTime? endTimestamp, long? version, bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit, bool async)
        {
            try
            {
                var request = new AssetService.GetAssetTimestampsRequest();
                request.AssetTimestampID = assetTimestampID;
                request.AssetIDs = assetIDs;
                request.StartTimestamp = startTimestamp;
                request.EndTimestamp = endTimestamp;
                request.Version = version;
                request.IncludeDeleted = includeDeleted;
                // Ordering items pass through ConvertToAssetPortal before being sent, unlike the
                // location-timespan query, which sends its OrderBy list unchanged.
                request.OrderBy = ConvertToAssetPortal(orderBy);
                request.Limit = limit;

                AssetService.GetAssetTimestampsResponse response = null;

                if (async)
                {
                    response = await assetClient.GetAssetTimestampsAsync(request);
                }
                else
                {
                    response = assetClient.GetAssetTimestamps(request);
                }

                // Stays null unless Status is 1, so callers cannot tell a failed query from a null
                // list in the response.
                List<AssetTimestamps> list = null;

                if (response.Status == 1)
                {
                    list = response.AssetTimestamps;
                }
                else
                {
                    emitAssetServiceError("GetAssetTimestamps", response);
                }

                return list;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("ServiceClient.GetAssetTimestamps: " + ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Blocking create; waits on the worker run with async false.
        /// </summary>
        public AssetTimestamp CreateAssetTimestamp(AssetTimestamp assetTimestamp)
        {
            return _CreateAssetTimestamp(assetTimestamp, false).Result;
        }

        public async Task<AssetTimestamp> CreateAssetTimestampAsync(AssetTimestamp assetTimestamp)
        {
            return await _CreateAssetTimestamp(assetTimestamp, true);
        }

        /// <summary>
        /// Returns the timestamp from the response rather than the argument, or null on a non-1
        /// status or an exception.
        /// </summary>
        private async Task<AssetTimestamp> _CreateAssetTimestamp(AssetTimestamp assetTimestamp, bool async)
        {
            try
            {
                var request = new AssetService.CreateAssetTimestampRequest();
                request.AssetTimestamp = assetTimestamp;

                AssetService.CreateAssetTimestampResponse response = null;

                if (async)
                {
                    response = await assetClient.CreateAssetTimestampAsync(request);
                }
                else
                {
                    response = assetClient.CreateAssetTimestamp(request);
                }

                AssetTimestamp created = null;

                if (response.Status == 1)
                {
                    created = response.AssetTimestamp;
                }
                else
                {
                    emitAssetServiceError("CreateAssetTimestamp", response);
                }

                return created;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("ServiceClient.CreateAssetTimestamp: " + ex.Message);
            }

            return null;
        }

        public AssetTimestamp UpdateAssetTimestamp(AssetTimestamp assetTimestamp)
        {
            return _UpdateAssetTimestamp(assetTimestamp, false).Result;
        }

        public async Task<AssetTimestamp> UpdateAssetTimestampAsync(AssetTimestamp assetTimestamp)
        {
            return await _UpdateAssetTimestamp(assetTimestamp, true);
        }

        /// <summary>
        /// Same flow as the create worker, but against the update operation; the caller should use
        /// the returned instance, which is null on failure.
        /// </summary>
        private async Task<AssetTimestamp> _UpdateAssetTimestamp(AssetTimestamp assetTimestamp, bool async)
        {
            try
            {
                var request = new AssetService.UpdateAssetTimestampRequest();
                request.AssetTimestamp = assetTimestamp;

                AssetService.UpdateAssetTimestampResponse response = null;

                if (async)
                {
                    response = await assetClient.UpdateAssetTimestampAsync(request);
                }
                else
                {
                    response = assetClient.UpdateAssetTimestamp(request);
                }

                AssetTimestamp updated = null;

                if (response.Status == 1)
                {
                    updated = response.AssetTimestamp;
                }
                else
                {
                    emitAssetServiceError("UpdateAssetTimestamp", response);
                }

                return updated;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("ServiceClient.UpdateAssetTimestamp: " + ex.Message);
            }

            return null;
        }

        public bool DeleteAssetTimestamp(AssetTimestamp assetTimestamp)
        {
            return _DeleteAssetTimestamp(assetTimestamp, false).Result;
        }

        public async Task<bool> DeleteAssetTimestampAsync(AssetTimestamp assetTimestamp)
        {
            return await _DeleteAssetTimestamp(assetTimestamp, true);
        }

        /// <summary>
        /// Sends only AssetTimestampID; true means Status 1, false covers a reported status and a
        /// traced exception, including a null argument.
        /// </summary>
        private async Task<bool> _DeleteAssetTimestamp(AssetTimestamp assetTimestamp, bool async)
        {
            try
            {
                var request = new AssetService.DeleteAssetTimestampRequest();
                request.AssetTimestampID = assetTimestamp.AssetTimestampID;

                AssetService.DeleteAssetTimestampResponse response = null;

                if (async)
                {
                    response = await assetClient.DeleteAssetTimestampAsync(request);
                }
                else
                {
                    response = assetClient.DeleteAssetTimestamp(request);
                }

                bool isDeleted = false;

                if (response.Status == 1)
                {
                    isDeleted = true;
                }
                else
                {
                    emitAssetServiceError("DeleteAssetTimestamp", response);
                }

                return isDeleted;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("ServiceClient.DeleteAssetTimestamp: " + ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Single-row lookup by row ID; FirstOrDefault gives null for an empty result, and the
        /// check above gives null for a failed call.
        /// </summary>
        public AssetTimestampRow GetAssetTimestampRow(long assetTimestampRowID)
        {
            var list = _GetAssetTimestampRows(assetTimestampRowID, null, null, false, null, false).Result;

            if (list == null)
                return null;

            return list.FirstOrDefault();
        }

        /// <summary>
        /// Same result as the blocking version; the null-conditional operator replaces the explicit
        /// null check.
        /// </summary>
        public async Task<AssetTimestampRow> GetAssetTimestampRowAsync(long assetTimestampRowID)
        {
            var list = await _GetAssetTimestampRows(assetTimestampRowID, null, null, false, null, true);

            return list?.FirstOrDefault();
        }

        /// <summary>
        /// Looks up by asset ID and returns only the first row; if the service sends several rows
        /// for one asset, the rest are dropped.
        /// </summary>
        public AssetTimestampRow GetAssetTimestampRowByAssetID(long assetID)
        {
            var list = _GetAssetTimestampRows(null, assetID, null, false, null, false).Result;

            if (list == null)
                return null;

            return list.FirstOrDefault();
        }

        public async Task<AssetTimestampRow> GetAssetTimestampRowByAssetIDAsync(long assetID)
        {
            var list = await _GetAssetTimestampRows(null, assetID, null, false, null, true);

            return list?.FirstOrDefault();
        }

        /// <summary>
        /// Lists rows by version with optional deleted rows and a limit; the row ID and asset ID
        /// filters stay null.
        /// </summary>
        public List<AssetTimestampRow> GetAssetTimestampRows(long? version, bool includeDeleted, SelectLimit limit = null)
        {
            return _GetAssetTimestampRows(null, null, version, includeDeleted, limit, false).Result;
        }

        public async Task<List<AssetTimestampRow>> GetAssetTimestampRowsAsync(long? version, bool includeDeleted, SelectLimit limit = null)
        {
            return await _GetAssetTimestampRows(null, null, version, includeDeleted, limit, true);
        }

        /// <summary>
        /// Row queries take no ordering argument, so the order of the returned rows is whatever the
        /// service sends.
        /// </summary>
        private async Task<List<AssetTimestampRow>> _GetAssetTimestampRows(long? assetTimestampRowID, long? assetID, long? version, bool includeDeleted, SelectLimit limit, bool async)
        {
            try
            {
                var request = new AssetService.GetAssetTimestampRowsRequest();
                request.AssetTimestampRowID = assetTimestampRowID;
                request.AssetID = assetID;
                request.Version = version;
                request.IncludeDeleted = includeDeleted;
                request.Limit = limit;

                AssetService.GetAssetTimestampRowsResponse response = null;

                if (async)
                {
                    response = await assetClient.GetAssetTimestampRowsAsync(request);
                }
                else
                {
                    response = assetClient.GetAssetTimestampRows(request);
                }

                List<AssetTimestampRow> list = null;

                // As in the other workers, only Status 1 yields the list; anything else is
                // reported and null is returned.
                if (response.Status == 1)
                {
                    list = response.AssetTimestampRows;
                }
                else
                {
                    emitAssetServiceError("GetAssetTimestampRows", response);
                }

                return list;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("ServiceClient.GetAssetTimestampRows: " + ex.Message);
            }

            return null;
        }

        /// <summary>
        /// This overload and the next, whose inclDeleted is optional, share a first parameter. A
        /// call with just an ID binds here, because C# prefers the candidate that needs no default
        /// arguments. The next overload is reached only when inclDeleted is passed explicitly.
        /// </summary>
        public AssetLocationTimespan GetAssetLocationTimespan(long assetLocationTimespanID)
        {
            var list = _GetAssetLocationTimespans(assetLocationTimespanID, null, null, null, null, false, null, null, false).Result;

            if (list == null)
                return null;

            return list.FirstOrDefault();
        }

        public AssetLocationTimespan GetAssetLocationTimespan(long assetLocationTimespanID, bool inclDeleted = false)
        {
            var list = _GetAssetLocationTimespans(assetLocationTimespanID, null, null, null, null, inclDeleted, null, null, false).Result;

            if (list == null)
                return null;

            return list.FirstOrDefault();
        }

        public async Task<AssetLocationTimespan> GetAssetLocationTimespanAsync(long assetLocationTimespanID)
        {
            var list = await _GetAssetLocationTimespans(assetLocationTimespanID, null, null, null, null, false, null, null, true);

            return list?.FirstOrDefault();
        }

        /// <summary>
        /// As with the blocking pair, a call with only the ID resolves to the overload above, so
        /// this one runs only when inclDeleted is given.
        /// </summary>
        public async Task<AssetLocationTimespan> GetAssetLocationTimespanAsync(long assetLocationTimespanID, bool inclDeleted = false)
        {
            var list = await _GetAssetLocationTimespans(assetLocationTimespanID, null, null, null, null, inclDeleted, null, null, true);

            return list?.FirstOrDefault();
        }

        /// <summary>
        /// Looks up by import key alone; if several timespans share the key, only the first one
        /// returned is kept.
        /// </summary>
        public AssetLocationTimespan GetAssetLocationTimespan(string importKey)
        {
            var list = _GetAssetLocationTimespans(null, null, null, importKey, null, false, null, null, false).Result;

            if (list == null)
                return null;

            return list.FirstOrDefault();
        }

        public async Task<AssetLocationTimespan> GetAssetLocationTimespanAsync(string importKey)
        {
            var list = await _GetAssetLocationTimespans(null, null, null, importKey, null, false, null, null, true);

            return list?.FirstOrDefault();
        }

        /// <summary>
        /// Lists timespans for one asset, or for all when assetID is null, with version,
        /// deleted-entry, ordering and limit options.
        /// </summary>
        public List<AssetLocationTimespan> GetAssetLocationTimespans(long? assetID, long? version, bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit = null)
        {
            return _GetAssetLocationTimespans(null, assetID, null, null, version, includeDeleted, orderBy, limit, false).Result;
        }

        public async Task<List<AssetLocationTimespan>> GetAssetLocationTimespansAsync(long? assetID, long? version, bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit = null)
        {
            return await _GetAssetLocationTimespans(null, assetID, null, null, version, includeDeleted, orderBy, limit, true);
        }

        /// <summary>
        /// Fetches by an explicit ID list; version, ordering and limit stay null and deleted
        /// entries are excluded.
        /// </summary>
        public List<AssetLocationTimespan> GetAssetLocationTimespans(List<long> assetLocationTimespanIDList)
        {
            return _GetAssetLocationTimespans(null, null, assetLocationTimespanIDList, null, null, false, null, null, false).Result;
        }

        public async Task<List<AssetLocationTimespan>> GetAssetLocationTimespansAsync(List<long> assetLocationTimespanIDList)
        {
            return await _GetAssetLocationTimespans(null, null, assetLocationTimespanIDList, null, null, false, null, null, true);
        }

        /// <summary>
        /// Worker for every location-timespan query. The overloads choose the filter by which of
        /// the ID, asset ID, ID list or import key they pass as non-null. All fields are copied
        /// into the request as given.
        /// </summary>
        private async Task<List<AssetLocationTimespan>> _GetAssetLocationTimespans(long? assetLocationTimespanID, long? assetID, List<long> assetLocationTimespanIDList, string importKey, long? version, bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit, bool async)
        {
            try
            {
                var request = new AssetService.GetAssetLocationTimespansRequest();
                request.AssetLocationTimespanID = assetLocationTimespanID;
                request.AssetID = assetID;
                request.AssetLocationTimespanIDList = assetLocationTimespanIDList;
                request.Version = version;
                request.IncludeDeleted = includeDeleted;
                // orderBy is sent as is, without the ConvertToAssetPortal step used by the
                // timestamp query.
                request.OrderBy = orderBy;
                request.Limit = limit;
                request.ImportKey = importKey;

                AssetService.GetAssetLocationTimespansResponse response = null;

                if (async)
                {
                    response = await assetClient.GetAssetLocationTimespansAsync(request);
                }
                else
                {
                    response = assetClient.GetAssetLocationTimespans(request);
                }

                List<AssetLocationTimespan> list = null;

                if (response.Status == 1)
                {
                    list = response.AssetLocationTimespans;
                }
                else
                {
                    emitAssetServiceError("GetAssetLocationTimespans", response);
                }

                return list;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("ServiceClient.GetAssetLocationTimespans: " + ex.Message);
            }

            return null;
        }


        /// <summary>
        /// Fetches index entries from startDate; a null startDate is sent unchanged as null in the
        /// request.
        /// </summary>
        public List<AssetLocationTimespanIndex> GetAssetLocationTimespanIndex(DateTime? startDate)
        {
            return _GetAssetLocationTimespanIndex(startDate, false).Result;
        }

        public async Task<List<AssetLocationTimespanIndex>> GetAssetLocationTimespanIndexAsync(DateTime? startDate)
        {
            return await _GetAssetLocationTimespanIndex(startDate, true);
        }

        /// <summary>
        /// Same request, status and error pattern as the other workers; null is returned on a non-1
        /// status or an exception.
        /// </summary>
        private async Task<List<AssetLocationTimespanIndex>> _GetAssetLocationTimespanIndex(DateTime? startDate, bool async)
        {
            try
            {
                var request = new AssetService.GetAssetLocationTimespanIndexRequest();
                request.StartDate = startDate;

                AssetService.GetAssetLocationTimespanIndexResponse response = null;

                if (async)
                {
                    response = await assetClient.GetAssetLocationTimespanIndexAsync(request);
                }
                else
                {
                    response = assetClient.GetAssetLocationTimespanIndex(request);
                }

                List<AssetLocationTimespanIndex> list = null;

                if (response.Status == 1)
                {
                    list = response.AssetLocationTimespanIndex;
                }
                else
                {
                    emitAssetServiceError("GetAssetLocationTimespanIndex", response);
                }

                return list;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("ServiceClient.GetAssetLocationTimespanIndex: " + ex.Message);
            }

            return null;
        }


        /// <summary>
        /// Blocking create for a location timespan; delegates to _CreateAssetLocationTimespan with
        /// async false and reads .Result.
        /// </summary>
        public AssetLocationTimespan CreateAssetLocationTimespan(AssetLocationTimespan assetLocationTimespan)
        {
            return _CreateAssetLocationTimespan(assetLocationTimespan, false).Result;
        }

        /// <summary>
        /// Awaits the same worker with async true, so the proxy's asynchronous call is used.
        /// </summary>
        public async Task<AssetLocationTimespan> CreateAssetLocationTimespanAsync(AssetLocationTimespan assetLocationTimespan)
        {
            return await _CreateAssetLocationTimespan(assetLocationTimespan, true);
        }

    }
}
