/*
 * Wraps the metadata service client for attribute groups, attribute types, asset types and tracker
 * types, turning each service call into a nullable or boolean result. Every public method hands
 * off to a private underscore worker that takes a flag choosing the synchronous or the awaited
 * service call, so both flavours share one request-building and status-checking path. The workers
 * build a request object, call the shared metaClient, and treat only Status 1 as success. Any
 * other status goes to emitMetaServiceError. Exceptions are caught, written to Trace and turned
 * into null or false, so callers never see them thrown from the service call.
 */
using ElneRel.SmartDispo.BusinessObjects;
using MetaService;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;

namespace ElneRel.SmartDispo.Client
{
    public partial class ServiceClient : PropertyNotifyBase, IDisposable
    {
        #region AttributeGroup

        /// <summary>
        /// Fetches attribute groups filtered by the given ID, version and deleted flag, sorted and
        /// limited as requested. Returns the service's list on Status 1. Returns null on any other
        /// status or on an exception, so callers cannot tell those two failures apart from the
        /// return value.
        /// </summary>
        private async Task<List<AttributeGroup>?> _GetAttributeGroups(
            long? attributeGroupID,
            long? version,
            bool includeDeleted,
            List<OrderByItem>? orderBy,
            SelectLimit? limit,
            bool async)
        {
            // The try spans request building, the service call and the status check, so a failure
            // in any of these steps ends in the catch below and the method returns null.
            try
            {
                // Filter values are passed through unchanged. Only orderBy is translated, through
                // ConvertToMetaPortal, into the form the metadata service request expects.
                var request = new GetAttributeGroupsRequest()
                {
                    AttributeGroupID = attributeGroupID,
                    Version = version,
                    IncludeDeleted = includeDeleted,
                    OrderBy = ConvertToMetaPortal(orderBy),
                    Limit = limit
                };

                // The null-forgiving initializer only keeps the compiler quiet; both branches
                // below assign response before it is read.
                GetAttributeGroupsResponse response = null!;
                // With async false the blocking service call runs and no await is reached. The
                // returned task is then already complete, which is what lets the synchronous
                // public wrappers read .Result.
                if (async) response = await metaClient.GetAttributeGroupsAsync(request);
                else response = metaClient.GetAttributeGroups(request);

                List<AttributeGroup>? result = null;
                // A Status other than 1 still returns normally. The error is reported through
                // emitMetaServiceError, result stays null, and nothing is thrown.
                if (response.Status == 1) result = response.AttributeGroups;
                else emitMetaServiceError("GetAttributeGroups", response);

                return result;
            }
            catch (Exception ex)
            {
                // Only the exception message is traced, not its type or stack. A null response
                // would end up here too, as a null-reference failure on response.Status.
                Trace.WriteLine($"ServiceClient.GetAttributeGroups: {ex.Message}");
            }

            return null;
        }

        /// <summary>
        /// Uses the synchronous service call (flag false), so .Result reads an already finished
        /// task rather than waiting on pending work. Returns null on failure.
        /// </summary>
        public AttributeGroup? CreateAttributeGroup(AttributeGroup attributeGroup)
            => _CreateAttributeGroup(attributeGroup, false).Result;

        public async Task<AttributeGroup?> CreateAttributeGroupAsync(AttributeGroup attributeGroup)
            => await _CreateAttributeGroup(attributeGroup, true);

        /// <summary>
        /// On Status 1 it returns the AttributeGroup from the response, not the instance passed in.
        /// Callers should use the returned object to see any values the service filled in.
        /// </summary>
        private async Task<AttributeGroup?> _CreateAttributeGroup(AttributeGroup attributeGroup, bool async)
        {
            try
            {
                var request = new CreateAttributeGroupRequest()
                {
                    AttributeGroup = attributeGroup,
                };

                CreateAttributeGroupResponse response = null!;
                if (async) response = await metaClient.CreateAttributeGroupAsync(request);
                else response = metaClient.CreateAttributeGroup(request);

                AttributeGroup? result = null;
                // The passed-in attributeGroup is never changed here. Only the response object is
                // handed back.
                if (response.Status == 1) result = response.AttributeGroup;
                else emitMetaServiceError("CreateAttributeGroup", response);

                return result;
            }
            catch (Exception ex)
            {
                Trace.WriteLine($"ServiceClient.CreateAttributeGroup: {ex.Message}");
            }

            return null;
        }

        public AttributeGroup? UpdateAttributeGroup(AttributeGroup attributeGroup)
            => _UpdateAttributeGroup(attributeGroup, false).Result;

        public async Task<AttributeGroup?> UpdateAttributeGroupAsync(AttributeGroup attributeGroup)
            => await _UpdateAttributeGroup(attributeGroup, true);

        /// <summary>
        /// Sends the whole AttributeGroup and returns the group the service sends back, or null on
        /// a non-1 status or an exception.
        /// </summary>
        private async Task<AttributeGroup?> _UpdateAttributeGroup(AttributeGroup attributeGroup, bool async)
        {
            try
            {
                var request = new UpdateAttributeGroupRequest()
                {
                    AttributeGroup = attributeGroup,
                };

                UpdateAttributeGroupResponse response = null!;
                if (async) response = await metaClient.UpdateAttributeGroupAsync(request);
                else response = metaClient.UpdateAttributeGroup(request);

                AttributeGroup? result = null;
                if (response.Status == 1) result = response.AttributeGroup;
                else emitMetaServiceError("UpdateAttributeGroup", response);

                return result;
            }
            catch (Exception ex)
            {
                Trace.WriteLine($"ServiceClient.UpdateAttributeGroup: {ex.Message}");
            }

            return null;
        }

        /// <summary>
        /// Returns true only when the service answers with Status 1. A false result can mean either
        /// a service error or an exception.
        /// </summary>
        public bool DeleteAttributeGroup(AttributeGroup attributeGroup)
            => _DeleteAttributeGroup(attributeGroup, false).Result;

        public async Task<bool> DeleteAttributeGroupAsync(AttributeGroup attributeGroup)
            => await _DeleteAttributeGroup(attributeGroup, true);

        private async Task<bool> _DeleteAttributeGroup(AttributeGroup attributeGroup, bool async)
        {
            try
            {
                // Only the ID travels in the request, so the rest of the passed object does not
                // affect the delete. A null attributeGroup throws here and is caught, giving
                // false.
                var request = new DeleteAttributeGroupRequest()
                {
                    AttributeGroupID = attributeGroup.AttributeGroupID,
                };

                DeleteAttributeGroupResponse response = null!;
                if (async) response = await metaClient.DeleteAttributeGroupAsync(request);
                else response = metaClient.DeleteAttributeGroup(request);

                bool result = false;
                if (response.Status == 1) result = true;
                else emitMetaServiceError("DeleteAttributeGroup", response);

                return result;
            }
            catch (Exception ex)
            {
                Trace.WriteLine($"ServiceClient.DeleteAttributeGroup: {ex.Message}");
            }

            return false;
        }

        #endregion AttributeGroup

        #region AttributeType

        /// <summary>
        /// Asks for attribute types filtered by ID, with deleted entries excluded. Returns the
        /// first match, or null if the call failed or the list came back empty.
        /// </summary>
        public AttributeType? GetAttributeType(long attributeTypeID)
        {
            var list = _GetAttributeTypes(attributeTypeID, null, null, null, false, null, null, false).Result;
            if (null == list) return null;
            return list.FirstOrDefault();
        }

        /// <summary>
        /// Looks up by key together with entity type. If several types match, only the first one in
        /// the returned list is given back.
        /// </summary>
        public AttributeType? GetAttributeType(string key, EntityTypes entityType)
        {
            var list = _GetAttributeTypes(null, key, entityType, null, false, null, null, false).Result;
            if (null == list) return null;
            return list.FirstOrDefault();
        }

        /// <summary>
        /// The ?. operator gives the same null-or-first result as the explicit check in the
        /// synchronous overload.
        /// </summary>
        public async Task<AttributeType?> GetAttributeTypeAsync(long attributeTypeID)
        {
            var list = await _GetAttributeTypes(attributeTypeID, null, null, null, false, null, null, true);
            return list?.FirstOrDefault();
        }

        public async Task<AttributeType?> GetAttributeTypeAsync(string key, EntityTypes entityType)
        {
            var list = await _GetAttributeTypes(null, key, entityType, null, false, null, null, true);
            return list?.FirstOrDefault();
        }

        /// <summary>
        /// Leaves the ID, key and entity-type filters null, so only version, the deleted flag, sort
        /// order and limit restrict the list.
        /// </summary>
        public List<AttributeType>? GetAttributeTypes(
            long? version,
            bool includeDeleted,
            List<OrderByItem>? orderBy,
            SelectLimit? limit = null)
            => _GetAttributeTypes(null, null, null, version, includeDeleted, orderBy, limit, false).Result;

        public async Task<List<AttributeType>?> GetAttributeTypesAsync(
            long? version,
            bool includeDeleted,
            List<OrderByItem>? orderBy,
            SelectLimit? limit = null)
            => await _GetAttributeTypes(null, null, null, version, includeDeleted, orderBy, limit, true);

        /// <summary>
        /// The shared worker behind every attribute type lookup. The single-item getters pass an ID
        /// or a key plus entity type, and the list getters pass only version, deleted flag, sort
        /// and limit.
        /// </summary>
        private async Task<List<AttributeType>?> _GetAttributeTypes(
            long? attributeTypeID,
            string? key,
            EntityTypes? entityType,
            long? version,
            bool includeDeleted,
            List<OrderByItem>? orderBy,
            SelectLimit? limit,
            bool async)
        {
            try
            {
                // EntityType is sent as the enum's integer value. A null entityType stays null
                // rather than becoming 0, so an unset filter does not match the enum's zero
                // member.
                var request = new GetAttributeTypesRequest()
                {
                    AttributeTypeID = attributeTypeID,
                    Key = key,
                    EntityType = entityType != null ? (int)entityType : null,
                    Version = version,
                    IncludeDeleted = includeDeleted,
                    OrderBy = ConvertToMetaPortal(orderBy),
                    Limit = limit
                };

                GetAttributeTypesResponse response = null!;
                if (async) response = await metaClient.GetAttributeTypesAsync(request);
                else response = metaClient.GetAttributeTypes(request);

                List<AttributeType>? result = null;
                // The service's list is returned as is. An empty list counts as success and
                // differs from the null returned on failure.
                if (response.Status == 1) result = response.AttributeTypes;
                else emitMetaServiceError("GetAttributeTypes", response);

                return result;
            }
            catch (Exception ex)
            {
                Trace.WriteLine($"ServiceClient.GetAttributeTypes: {ex.Message}");
            }

            return null;
        }

        public AttributeType? CreateAttributeType(AttributeType attributeType)
            => _CreateAttributeType(attributeType, false).Result;

        public async Task<AttributeType?> CreateAttributeTypeAsync(AttributeType attributeType)
            => await _CreateAttributeType(attributeType, true);

        private async Task<AttributeType?> _CreateAttributeType(AttributeType attributeType, bool async)
        {
            try
            {
                var request = new CreateAttributeTypeRequest()
                {
                    AttributeType = attributeType,
                };

                CreateAttributeTypeResponse response = null!;
                if (async) response = await metaClient.CreateAttributeTypeAsync(request);
                else response = metaClient.CreateAttributeType(request);

                AttributeType? result = null;
                if (response.Status == 1) result = response.AttributeType;
                else emitMetaServiceError("CreateAttributeType", response);

                return result;
            }
            catch (Exception ex)
            {
                Trace.WriteLine($"ServiceClient.CreateAttributeType: {ex.Message}");
            }

            return null;
        }

        public AttributeType? UpdateAttributeType(AttributeType attributeType)
            => _UpdateAttributeType(attributeType, false).Result;

        public async Task<AttributeType?> UpdateAttributeTypeAsync(AttributeType attributeType)
            => await _UpdateAttributeType(attributeType, true);

        private async Task<AttributeType?> _UpdateAttributeType(AttributeType attributeType, bool async)
        {
            try
            {
                var request = new UpdateAttributeTypeRequest()
                {
                    AttributeType = attributeType,
                };

                UpdateAttributeTypeResponse response = null!;
                if (async) response = await metaClient.UpdateAttributeTypeAsync(request);
                else response = metaClient.UpdateAttributeType(request);

                AttributeType? result = null;
                if (response.Status == 1) result = response.AttributeType;
                else emitMetaServiceError("UpdateAttributeType", response);

                return result;
            }
            catch (Exception ex)
            {
                Trace.WriteLine($"ServiceClient.UpdateAttributeType: {ex.Message}");
            }

            return null;
        }

        public bool DeleteAttributeType(AttributeType attributeType)
            => _DeleteAttributeType(attributeType, false).Result;

        public async Task<bool> DeleteAttributeTypeAsync(AttributeType attributeType)
            => await _DeleteAttributeType(attributeType, true);

        /// <summary>
        /// Sends only AttributeTypeID, so the object passed in does not need its other fields
        /// filled in.
        /// </summary>
        private async Task<bool> _DeleteAttributeType(AttributeType attributeType, bool async)
        {
            try
            {
                var request = new DeleteAttributeTypeRequest()
                {
                    AttributeTypeID = attributeType.AttributeTypeID,
                };

                DeleteAttributeTypeResponse response = null!;
                if (async) response = await metaClient.DeleteAttributeTypeAsync(request);
                else response = metaClient.DeleteAttributeType(request);

                bool result = false;
                if (response.Status == 1) result = true;
                else emitMetaServiceError("DeleteAttributeType", response);

                return result;
            }
            catch (Exception ex)
            {
                Trace.WriteLine($"ServiceClient.DeleteAttributeType: {ex.Message}");
            }

            return false;
        }

        /// <summary>
        /// Convenience overload that only pulls out the ID. A null attributeType throws here,
        /// before the worker's try/catch, so the exception reaches the caller.
        /// </summary>
        public AttributeTypeUsageResult? GetAttributeTypeUsage(AttributeType attributeType)
            => GetAttributeTypeUsage(attributeType.AttributeTypeID);

        public AttributeTypeUsageResult? GetAttributeTypeUsage(long attributeTypeID)
            => _GetAttributeTypeUsage(attributeTypeID, false).Result;

        public async Task<AttributeTypeUsageResult?> GetAttributeTypeUsageAsync(AttributeType attributeType)
            => await GetAttributeTypeUsageAsync(attributeType.AttributeTypeID);

        public async Task<AttributeTypeUsageResult?> GetAttributeTypeUsageAsync(long attributeTypeID)
            => await _GetAttributeTypeUsage(attributeTypeID, true);

        /// <summary>
        /// Unlike the other workers, this one returns a result object even on a non-1 status. The
        /// object carries the service's Status, so callers must check result.Status before trusting
        /// the counts.
        /// </summary>
        private async Task<AttributeTypeUsageResult?> _GetAttributeTypeUsage(long attributeTypeID, bool async)
        {
            try
            {
                var request = new GetAttributeTypeUsageRequest()
                {
                    AttributeTypeID = attributeTypeID
                };

                GetAttributeTypeUsageResponse response = null!;
                if (async) response = await metaClient.GetAttributeTypeUsageAsync(request);
                else response = metaClient.GetAttributeTypeUsage(request);

                // Status is copied before the check, so a failed call still tells the caller which
                // code the service returned.
                var result = new AttributeTypeUsageResult() { Status = response.Status };
                // The counts are copied only on success. Otherwise AttributeGroupCount and
                // EntityCount keep their default values from AttributeTypeUsageResult.
                if (response.Status == 1)
                {
                    result.AttributeGroupCount = response.AttributeGroupCount;
                    result.EntityCount = response.EntityCount;
                }
                else emitMetaServiceError("GetAttributeTypeUsage", response);

                return result;
            }
            catch (Exception ex)
            {
                Trace.WriteLine($"ServiceClient.GetAttributeTypeUsage: {ex.Message}");
            }

            // Null here means the call threw. A service-side failure instead returns a result
            // whose Status is not 1.
            return null;
        }

        #endregion AttributeType

        #region AssetType

        /// <summary>
        /// Looks up an asset type by ID with deleted entries excluded. Returns null when the call
        /// fails or nothing matches.
        /// </summary>
        public AssetType? GetAssetType(long assetTypeID)
        {
            var list = _GetAssetTypes(assetTypeID, null, null, false, null, null, false).Result;
            if (null == list) return null;
            return list.FirstOrDefault();
        }

        public async Task<AssetType?> GetAssetTypeAsync(long assetTypeID)
        {
            var list = await _GetAssetTypes(assetTypeID, null, null, false, null, null, true);
            return list?.FirstOrDefault();
        }

        /// <summary>
        /// Looks up by import key instead of ID. If several asset types share the key, only the
        /// first one in the returned list is returned.
        /// </summary>
        public AssetType? GetAssetType(string importKey)
        {
            var list = _GetAssetTypes(null, importKey, null, false, null, null, false).Result;
            return list?.FirstOrDefault();
        }

        public async Task<AssetType?> GetAssetTypeAsync(string importKey)
        {
            var list = await _GetAssetTypes(null, importKey, null, false, null, null, true);
            return list?.FirstOrDefault();
        }

        /// <summary>
        /// Lists asset types with no ID or import-key filter. limit defaults to null, which leaves
        /// the limit unset in the request.
        /// </summary>
        public List<AssetType>? GetAssetTypes(
            long? version,
            bool includeDeleted,
            List<OrderByItem>? orderBy,
            SelectLimit? limit = null)
            => _GetAssetTypes(null, null, version, includeDeleted, orderBy, limit, false).Result;

        public async Task<List<AssetType>?> GetAssetTypesAsync(
            long? version,
            bool includeDeleted,
            List<OrderByItem>? orderBy,
            SelectLimit? limit = null)
            => await _GetAssetTypes(null, null, version, includeDeleted, orderBy, limit, true);

        /// <summary>
        /// Shared worker for all asset type reads. Its parameter order differs from
        /// _GetAttributeTypes: importKey comes second, and there is no entity-type filter.
        /// </summary>
        private async Task<List<AssetType>?> _GetAssetTypes(
            long? assetTypeID,
            string? importKey,
            long? version,
            bool includeDeleted,
            List<OrderByItem>? orderBy,
            SelectLimit? limit,
            bool async)
        {
            try
            {
                // ImportKey and AssetTypeID are both forwarded even when null, so single-item
                // getters set one of them and list getters set neither.
                var request = new GetAssetTypesRequest()
                {
                    AssetTypeID = assetTypeID,
                    Version = version,
                    IncludeDeleted = includeDeleted,
                    OrderBy = ConvertToMetaPortal(orderBy),
                    Limit = limit,
                    ImportKey = importKey
                };

                GetAssetTypesResponse response = null!;
                if (async) response = await metaClient.GetAssetTypesAsync(request);
                else response = metaClient.GetAssetTypes(request);

                List<AssetType>? result = null;
                if (response.Status == 1) result = response.AssetTypes;
                else emitMetaServiceError("GetAssetTypes", response);

                return result;
            }
            catch (Exception ex)
            {
                Trace.WriteLine($"ServiceClient.GetAssetTypes: {ex.Message}");
            }

            return null;
        }

        public AssetType? CreateAssetType(AssetType assetType)
            => _CreateAssetType(assetType, false).Result;

        public async Task<AssetType?> CreateAssetTypeAsync(AssetType assetType)
            => await _CreateAssetType(assetType, true);

        /// <summary>
        /// Returns the AssetType from the service response on Status 1, so the returned instance
        /// may differ from the one passed in.
        /// </summary>
        private async Task<AssetType?> _CreateAssetType(AssetType assetType, bool async)
        {
            try
            {
                var request = new CreateAssetTypeRequest()
                {
                    AssetType = assetType,
                };

                CreateAssetTypeResponse response = null!;
                if (async) response = await metaClient.CreateAssetTypeAsync(request);
                else response = metaClient.CreateAssetType(request);

                AssetType? result = null;
                if (response.Status == 1) result = response.AssetType;
                else emitMetaServiceError("CreateAssetType", response);

                return result;
            }
            catch (Exception ex)
            {
                Trace.WriteLine($"ServiceClient.CreateAssetType: {ex.Message}");
            }

            return null;
        }

        public AssetType? UpdateAssetType(AssetType assetType)
            => _UpdateAssetType(assetType, false).Result;

        public async Task<AssetType?> UpdateAssetTypeAsync(AssetType assetType)
            => await _UpdateAssetType(assetType, true);

        /// <summary>
        /// Sends the full AssetType and gives back the service's copy, or null on a non-1 status or
        /// an exception.
        /// </summary>
        private async Task<AssetType?> _UpdateAssetType(AssetType assetType, bool async)
        {
            try
            {
                var request = new UpdateAssetTypeRequest()
                {
                    AssetType = assetType,
                };

                UpdateAssetTypeResponse response = null!;
                if (async) response = await metaClient.UpdateAssetTypeAsync(request);
                else response = metaClient.UpdateAssetType(request);

                AssetType? result = null;
                if (response.Status == 1) result = response.AssetType;
                else emitMetaServiceError("UpdateAssetType", response);

                return result;
            }
            catch (Exception ex)
            {
                Trace.WriteLine($"ServiceClient.UpdateAssetType: {ex.Message}");
            }

            return null;
        }

        public bool DeleteAssetType(AssetType assetType)
            => _DeleteAssetType(assetType, false).Result;

        public async Task<bool> DeleteAssetTypeAsync(AssetType assetType)
            => await _DeleteAssetType(assetType, true);

        private async Task<bool> _DeleteAssetType(AssetType assetType, bool async)
        {
            try
            {
                // Only AssetTypeID goes into the request. A null assetType throws here inside the
                // try and the method returns false.
                var request = new DeleteAssetTypeRequest()
                {
                    AssetTypeID = assetType.AssetTypeID,
                };

                DeleteAssetTypeResponse response = null!;
                if (async) response = await metaClient.DeleteAssetTypeAsync(request);
                else response = metaClient.DeleteAssetType(request);

                bool result = false;
                if (response.Status == 1) result = true;
                else emitMetaServiceError("DeleteAssetType", response);

                return result;
            }
            catch (Exception ex)
            {
                Trace.WriteLine($"ServiceClient.DeleteAssetType: {ex.Message}");
            }

            return false;
        }

        #endregion AssetType

        #region TrackerType

        /// <summary>
        /// Returns null when the lookup yields no list, otherwise the first tracker type, or null
        /// if the list is empty.
        /// </summary>
        public TrackerType? GetTrackerType(long trackerTypeID)
        {
            var list = _GetTrackerTypes(trackerTypeID, null, false, null, null, false).Result;
            if (null == list) return null;
            return list.FirstOrDefault();
        }

        #endregion TrackerType
    }
}
