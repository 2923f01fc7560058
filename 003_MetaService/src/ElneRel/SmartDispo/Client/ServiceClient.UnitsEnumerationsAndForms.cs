/*
 * Wraps the remote metadata service calls for categories, organizational units, enumerations and
 * forms behind pairs of blocking and awaitable public methods. Each pair forwards to one private
 * worker that takes a bool async flag, builds the request, calls either the awaitable or the
 * blocking method on the shared metaClient, and maps a Succeeded status to the returned entity,
 * list or true. Any other status goes to emitMetaServiceError under the operation's name, and any
 * exception thrown inside the worker's try block is written to Trace, so callers get null or false
 * instead of an exception. Single-item getters reuse the list workers with an ID filter and take
 * the first element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.ComponentModel;
using System.ServiceModel;
using ElneRel.SmartDispo.BusinessObjects;
using MetaService;
using System.Threading.Tasks;


namespace ElneRel.SmartDispo.Client
{
    /// <summary>
    /// Klasse für den Zugriff auf den MetaPortal-Webservice und Cache
    /// </summary>
    public partial class ServiceClient : PropertyNotifyBase, IDisposable
    {
        #region Category

        /// <summary>
        /// Fetches the category tree with the given sort order; like every worker here, the async
        /// flag decides whether the client call is awaited or made blocking, and the result is null
        /// on any failure.
        /// </summary>
        private async Task<List<Category>> _GetCategoryTree(List<OrderByItem> orderBy, bool async)
        {
            // Stays null unless the status check below succeeds, so a null return covers both a
            // service error and a caught exception.
            List<Category> result = null;

            try
            {
                GetCategoryTreeRequest request = new GetCategoryTreeRequest();
                // The caller's sort items go through ConvertToMetaPortal before they are placed on
                // the request.
                request.OrderBy = ConvertToMetaPortal(orderBy);

                GetCategoryTreeResponse response = null;
                // With async false no await is reached, so the whole method runs synchronously and
                // hands back an already completed task; this is what lets the blocking wrappers
                // call .Result without waiting on a pending task.
                if (async)
                    response = await metaClient.GetCategoryTreeAsync(request);
                else
                    response = metaClient.GetCategoryTree(request);

                // Only Succeeded counts; any other state leaves result null and reports the
                // response.
                if(response.Status == ServiceResultState.Succeeded)
                    result = response.Categories;
                else
                    emitMetaServiceError("GetCategoryTree", response);
            }
            catch(Exception ex)
            {
                // Only the exception message is traced, not the stack or inner exceptions, and the
                // exception is swallowed here.
                Trace.WriteLine("ServiceClient.GetCategoryTree: " + ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Kategorie erstellen
        /// </summary>
        public Category CreateCategory(Category category)
        {
            // Blocking variant; with async false the worker reaches no await, so .Result reads an
            // already completed task, and because the worker catches exceptions in its body this
            // returns null rather than throwing an AggregateException.
            return _CreateCategory(category, false).Result;
        }

        /// <summary>
        /// Kategorie erstellen
        /// </summary>
        public async Task<Category> CreateCategoryAsync(Category category)
        {
            // Awaitable variant of the same worker, with the client's async call awaited.
            return await _CreateCategory(category, true);
        }

        /// <summary>
        /// Kategorie erstellen
        /// </summary>
        private async Task<Category> _CreateCategory(Category category, bool async)
        {
            Category result = null;

            try
            {
                CreateCategoryRequest request = new CreateCategoryRequest();
                // The whole category object is sent; the returned value is the service's copy in
                // the response, not the object passed in.
                request.Category = category;

                CreateCategoryResponse response = null;
                if (async)
                    response = await metaClient.CreateCategoryAsync(request);
                else
                    response = metaClient.CreateCategory(request);

                // The caller should use this returned category rather than the argument, since it
                // is what the service sent back after creating it.
                if(response.Status == ServiceResultState.Succeeded)
                    result = response.Category;
                else
                    emitMetaServiceError(nameof(CreateCategory), response);
            }
            catch(Exception ex)
            {
                // A failed call, for example one that throws while reaching the service, ends here
                // and the method returns null.
                Trace.WriteLine("ServiceClient.CreateCategory: " + ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Kategorie ändern
        /// </summary>
        public Category UpdateCategory(Category category)
        {
            // Blocking update; null means the service rejected the change or the call threw, with
            // no way to tell which from the return value.
            return _UpdateCategory(category, false).Result;
        }

        /// <summary>
        /// Kategorie ändern
        /// </summary>
        public async Task<Category> UpdateCategoryAsync(Category category)
        {
            // Awaitable update through the same worker with async true.
            return await _UpdateCategory(category, true);
        }

        /// <summary>
        /// Kategorie ändern
        /// </summary>
        private async Task<Category> _UpdateCategory(Category category, bool async)
        {
            Category result = null;

            try
            {
                UpdateCategoryRequest request = new UpdateCategoryRequest();
                // As with create, the full category object is the request payload.
                request.Category = category;

                UpdateCategoryResponse response = null;
                if (async)
                    response = await metaClient.UpdateCategoryAsync(request);
                else
                    response = metaClient.UpdateCategory(request);

                // On success the response's category is returned, so any values the service set
                // are visible to the caller.
                if(response.Status == ServiceResultState.Succeeded)
                    result = response.Category;
                else
                    emitMetaServiceError(nameof(UpdateCategory), response);
            }
            catch(Exception ex)
            {
                Trace.WriteLine("ServiceClient.UpdateCategory: " + ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Kategorie löschen
        /// </summary>
        public bool DeleteCategory(Category category)
        {
            // Blocking delete returning true only on a Succeeded status; false covers rejection,
            // exceptions and a null argument alike.
            return _DeleteCategory(category, false).Result;
        }

        /// <summary>
        /// Kategorie löschen
        /// </summary>
        public async Task<bool> DeleteCategoryAsync(Category category)
        {
            // Awaitable delete through the same worker.
            return await _DeleteCategory(category, true);
        }

        /// <summary>
        /// Kategorie löschen
        /// </summary>
        private async Task<bool> _DeleteCategory(Category category, bool async)
        {
            // Defaults to false so every failure path returns false without further assignment.
            bool result = false;

            try
            {
                DeleteCategoryRequest request = new DeleteCategoryRequest();
                // Only the ID is sent; a null category throws here inside the try, is traced, and
                // the method returns false.
                request.CategoryID = category.CategoryID;

                DeleteCategoryResponse response = null;
                if (async)
                    response = await metaClient.DeleteCategoryAsync(request);
                else
                    response = metaClient.DeleteCategory(request);

                // A delete response carries no entity, so success is reported only as true.
                if(response.Status == ServiceResultState.Succeeded)
                    result = true;
                else
                    emitMetaServiceError(nameof(DeleteCategory), response);
            }
            catch(Exception ex)
            {
                Trace.WriteLine("ServiceClient.DeleteCategory: " + ex.Message);
            }

            return result;
        }

        #endregion

        #region OrganizationalUnit

        /// <summary>
        /// OU-Zeitstempel Hole genaue OU
        /// </summary>
        public OrganizationalUnit GetOrganizationalUnit(long organizationalUnitID)
        {
            // Reuses the list worker with an ID filter, no version, deleted units excluded, no
            // order and no limit, all in blocking mode.
            var result = _GetOrganizationalUnits(organizationalUnitID, null, false, null, null, false).Result;

            // The worker returns null on error, so this guard turns that into a null unit instead
            // of a NullReferenceException.
            if(result == null)
                return null;

            // An empty list also gives null; for a response with one unit, FirstOrDefault returns
            // that unit, and with several only the first is kept.
            return result.FirstOrDefault();
        }

        /// <summary>
        /// OU-Zeitstempel Hole genaue OU
        /// </summary>
        public async Task<OrganizationalUnit> GetOrganizationalUnitAsync(long organizationalUnitID)
        {
            // Same lookup as GetOrganizationalUnit but awaited; both guard a null list before
            // taking the first element.
            var result = await _GetOrganizationalUnits(organizationalUnitID, null, false, null, null, true);

            if(result == null)
                return null;

            return result.FirstOrDefault();
        }

        /// <summary>
        /// OU-Zeitstempel Hole OUs 
        /// </summary>
        public List<OrganizationalUnit> GetOrganizationalUnits(long? version, bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit = null)

        {
            // Lists units without an ID filter; version, includeDeleted, order and limit are
            // forwarded unchanged, and limit defaults to null.
            return _GetOrganizationalUnits(null, version, includeDeleted, orderBy, limit, false).Result;
        }


        /// <summary>
        /// OU-Zeitstempel Hole OUs 
        /// </summary>
        public async Task<List<OrganizationalUnit>> GetOrganizationalUnitsAsync(long? version, bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit = null)

        {
            // Awaitable form of the list call with the same forwarding of filters.
            return await _GetOrganizationalUnits(null, version, includeDeleted, orderBy, limit, true);
        }


        /// <summary>
        /// OU-Zeitstempel Hole OUs
        /// </summary>
        private async Task<List<OrganizationalUnit>> _GetOrganizationalUnits(long? organizationalUnitID, long? version, bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit, bool async)
        {
            List<OrganizationalUnit> result = null;

            try
            {

                GetOrganizationalUnitsRequest request = new GetOrganizationalUnitsRequest();
                // Null when called from the list getters, the ID when called from the single
                // getters.
                request.OrganizationalUnitID = organizationalUnitID;
                request.Version = version;
                // The single getters always pass false here, so a deleted unit is not requested by
                // ID through them.
                request.IncludeDeleted = includeDeleted;
                request.OrderBy = ConvertToMetaPortal(orderBy);
                // The paging object is forwarded as given, null included.
                request.Limit = limit;

                GetOrganizationalUnitsResponse response = null;
                if (async)
                    response = await metaClient.GetOrganizationalUnitsAsync(request);
                else
                    response = metaClient.GetOrganizationalUnits(request);

                // The list from the response is returned directly, without sorting or filtering on
                // this side.
                if(response.Status == ServiceResultState.Succeeded)
                    result = response.OrganizationalUnits;
                else
                    emitMetaServiceError(nameof(GetOrganizationalUnits), response);
            }
            catch(Exception ex)
            {
                Trace.WriteLine("ServiceClient.GetOrganizationalUnits: " + ex.Message);
            }

            return result;
        }


        /// <summary>
        /// OU-Zeitstempel Hole OUs Baum
        /// </summary>
        public List<OrganizationalUnit> GetOrganizationalUnitTree(List<OrderByItem> orderBy)

        {
            // Blocking tree fetch; as elsewhere the worker runs synchronously when async is false,
            // so .Result does not wait.
            return _GetOrganizationalUnitTree(orderBy, false).Result;
        }


        /// <summary>
        /// OU-Zeitstempel Hole OUs Baum
        /// </summary>
        public async Task<List<OrganizationalUnit>> GetOrganizationalUnitTreeAsync(List<OrderByItem> orderBy)
        {
            // Awaitable tree fetch through the same worker.
            return await _GetOrganizationalUnitTree(orderBy, true);
        }


        /// <summary>
        /// OU-Zeitstempel Hole OUs Baum
        /// </summary>
        private async Task<List<OrganizationalUnit>> _GetOrganizationalUnitTree(List<OrderByItem> orderBy, bool async)
        {
            List<OrganizationalUnit> result = null;

            try
            {

                GetOrganizationalUnitTreeRequest request = new GetOrganizationalUnitTreeRequest();
                // The sort order is the only parameter of the tree request.
                request.OrderBy = ConvertToMetaPortal(orderBy);

                GetOrganizationalUnitTreeResponse response = null;
                if (async)
                    response = await metaClient.GetOrganizationalUnitTreeAsync(request);
                else
                    response = metaClient.GetOrganizationalUnitTree(request);

                // The tree comes back as the response's OrganizationalUnits list, the same
                // property name the flat list call reads.
                if(response.Status == ServiceResultState.Succeeded)
                    result = response.OrganizationalUnits;
                else
                    emitMetaServiceError(nameof(GetOrganizationalUnitTree), response);
            }
            catch(Exception ex)
            {
                Trace.WriteLine("ServiceClient.GetOrganizationalUnitTree: " + ex.Message);
            }

            return result;
        }


        /// <summary>
        /// OU-Zeitstempel erstellen Erstellen von einer organisatorischen Einheit
        /// </summary>
        public OrganizationalUnit CreateOrganizationalUnit(OrganizationalUnit organizationalUnit)
        {
            // Blocking create returning the unit from the service response, or null on a
            // non-success status or exception.
            return _CreateOrganizationalUnit(organizationalUnit, false).Result;
        }

        /// <summary>
        /// OU-Zeitstempel erstellen Erstellen von einer organisatorischen Einheit
        /// </summary>
        public async Task<OrganizationalUnit> CreateOrganizationalUnitAsync(OrganizationalUnit organizationalUnit)
        {
            // Awaitable create through the same worker.
            return await _CreateOrganizationalUnit(organizationalUnit, true);
        }

        /// <summary>
        /// OU-Zeitstempel erstellen Erstellen von einer organisatorischen Einheit
        /// </summary>
        private async Task<OrganizationalUnit> _CreateOrganizationalUnit(OrganizationalUnit organizationalUnit, bool async)
        {
            OrganizationalUnit result = null;

            try
            {
                CreateOrganizationalUnitRequest request = new CreateOrganizationalUnitRequest();
                // The whole unit is sent as the request payload.
                request.OrganizationalUnit = organizationalUnit;

                CreateOrganizationalUnitResponse response = null;
                if (async)
                    response = await metaClient.CreateOrganizationalUnitAsync(request);
                else
                    response = metaClient.CreateOrganizationalUnit(request);

                // The returned unit is the service's response object, not the argument.
                if(response.Status == ServiceResultState.Succeeded)
                    result = response.OrganizationalUnit;
                else
                    emitMetaServiceError(nameof(CreateOrganizationalUnit), response);
            }
            catch(Exception ex)
            {
                Trace.WriteLine("ServiceClient.CreateOrganizationalUnit: " + ex.Message);
            }

            return result;
        }

        /// <summary>
        /// OU-Zeitstempel ändern Ändern von einer organisatorischen Einheit
        /// </summary>
        public OrganizationalUnit UpdateOrganizationalUnit(OrganizationalUnit organizationalUnit)
        {
            // Blocking update; callers should keep the returned unit, since null means no
            // confirmed change.
            return _UpdateOrganizationalUnit(organizationalUnit, false).Result;
        }

        /// <summary>
        /// OU-Zeitstempel ändern Ändern von einer organisatorischen Einheit
        /// </summary>
        public async Task<OrganizationalUnit> UpdateOrganizationalUnitAsync(OrganizationalUnit organizationalUnit)
        {
            // Awaitable update through the same worker.
            return await _UpdateOrganizationalUnit(organizationalUnit, true);
        }

        /// <summary>
        /// OU-Zeitstempel ändern Ändern von einer organisatorischen Einheit
        /// </summary>
        private async Task<OrganizationalUnit> _UpdateOrganizationalUnit(OrganizationalUnit organizationalUnit, bool async)
        {
            OrganizationalUnit result = null;

            try
            {
                UpdateOrganizationalUnitRequest request = new UpdateOrganizationalUnitRequest();
                // The full unit object is sent, not just changed fields.
                request.OrganizationalUnit = organizationalUnit;

                UpdateOrganizationalUnitResponse response = null;
                if (async)
                    response = await metaClient.UpdateOrganizationalUnitAsync(request);
                else
                    response = metaClient.UpdateOrganizationalUnit(request);

                // Success returns the response's unit; other states go to emitMetaServiceError and
                // leave null.
                if(response.Status == ServiceResultState.Succeeded)
                    result = response.OrganizationalUnit;
                else
                    emitMetaServiceError(nameof(UpdateOrganizationalUnit), response);
            }
            catch(Exception ex)
            {
                Trace.WriteLine("ServiceClient.UpdateOrganizationalUnit: " + ex.Message);
            }

            return result;
        }

        /// <summary>
        /// OU-Zeitstempel löschen Löschen von einer organisatorischen Einheit
        /// </summary>
        public bool DeleteOrganizationalUnit(OrganizationalUnit organizationalUnit)
        {
            // Blocking delete of one unit; true only when the service reports Succeeded.
            return _DeleteOrganizationalUnit(organizationalUnit, false).Result;
        }

        /// <summary>
        /// OU-Zeitstempel löschen Löschen von einer organisatorischen Einheit
        /// </summary>
        public async Task<bool> DeleteOrganizationalUnitAsync(OrganizationalUnit organizationalUnit)
        {
            // Awaitable delete through the same worker.
            return await _DeleteOrganizationalUnit(organizationalUnit, true);
        }

        /// <summary>
        /// OU-Zeitstempel löschen Löschen von einer organisatorischen Einheit
        /// </summary>
        private async Task<bool> _DeleteOrganizationalUnit(OrganizationalUnit organizationalUnit, bool async)
        {
            bool result = false;

            try
            {
                DeleteOrganizationalUnitRequest request = new DeleteOrganizationalUnitRequest();
                // Only the unit's ID is sent; a null argument throws here, is caught and traced,
                // and false is returned.
                request.OrganizationalUnitID = organizationalUnit.OrganizationalUnitID;

                DeleteOrganizationalUnitResponse response = null;
                if (async)
                    response = await metaClient.DeleteOrganizationalUnitAsync(request);
                else
                    response = metaClient.DeleteOrganizationalUnit(request);

                // No entity comes back from a delete, so only the boolean reflects the outcome.
                if(response.Status == ServiceResultState.Succeeded)
                    result = true;
                else
                    emitMetaServiceError(nameof(DeleteOrganizationalUnit), response);
            }
            catch(Exception ex)
            {
                Trace.WriteLine("ServiceClient.DeleteOrganizationalUnit: " + ex.Message);
            }

            return result;
        }

        #endregion

        #region Enumeration


        /// <summary>
        /// ENUM-Zeitstempel Holt bestimmte Enumeration
        /// </summary>
        public Enumerations GetEnumeration(long enumerationID)

        {
            // Calls the list worker with an ID, no type key, no version, deleted entries excluded,
            // no order and no limit, in blocking mode.
            var result = _GetEnumerations(enumerationID, null, null, false, null, null, false).Result;

            // Null from the worker, meaning an error, becomes a null enumeration here.
            if(result == null)
                return null;

            // An empty list also yields null; with several matches only the first is returned.
            return result.FirstOrDefault();
        }


        /// <summary>
        /// ENUM-Zeitstempel Holt bestimmte Enumeration
        /// </summary>
        public async Task<Enumerations> GetEnumerationAsync(long enumerationID)
        {
            // Awaitable single lookup with the same null guard and first-element rule.
            var result = await _GetEnumerations(enumerationID, null, null, false, null, null, true);

            if(result == null)
                return null;

            return result.FirstOrDefault();
        }


        /// <summary>
        /// ENUM-Zeitstempel Holt bestimmte Enumerations
        /// </summary>
        /// <param name="enumTypeKey">Zu bekommede Enumerationen nach bestimmten Alias einschränken</param>
        /// <param name="version">Zu bekommede Enumerationen ab einer bestimmten Versionsnummer holen</param>
        /// <param name="includeDeleted">Sollen gelöschte Werte mit gesendet werden?</param>
        /// <param name="orderBy">Liste an Sortierkriterien nach deren, die zurückgelieferten Knoten sortiert werden sollen</param>
        /// <param name="limit">Paging Objekt (Limit und Offset)</param>
        public List<Enumerations> GetEnumerations(string enumTypeKey, long? version, bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit = null)

        {
            // List lookup with no ID filter; the type key, version, deleted flag, order and limit
            // are forwarded unchanged.
            return _GetEnumerations(null, enumTypeKey, version, includeDeleted, orderBy, limit, false).Result;
        }


        /// <summary>
        /// ENUM-Zeitstempel Holt bestimmte Enumerations
        /// </summary>
        /// <param name="enumTypeKey">Zu bekommede Enumerationen nach bestimmten Alias einschränken</param>
        /// <param name="version">Zu bekommede Enumerationen ab einer bestimmten Versionsnummer holen</param>
        /// <param name="includeDeleted">Sollen gelöschte Werte mit gesendet werden?</param>
        /// <param name="orderBy">Liste an Sortierkriterien nach deren, die zurückgelieferten Knoten sortiert werden sollen</param>
        /// <param name="limit">Paging Objekt (Limit und Offset)</param>
        public async Task<List<Enumerations>> GetEnumerationsAsync(string enumTypeKey, long? version, bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit = null)

        {
            // Awaitable list lookup; shares the worker, so its null-on-failure behaviour is the
            // same.
            return await _GetEnumerations(null, enumTypeKey, version, includeDeleted, orderBy, limit, true);
        }


        /// <summary>
        /// ENUM-Zeitstempel Holt bestimmte Enumerations
        /// </summary>
        private async Task<List<Enumerations>> _GetEnumerations(long? enumerationID, string enumTypeKey, long? version, bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit, bool async)
        {
            List<Enumerations> result = null;

            try
            {

                GetEnumerationsRequest request = new GetEnumerationsRequest();
                request.EnumerationID = enumerationID;
                request.EnumTypeKey = enumTypeKey;
                // The language key is always sent as null; no caller in this code can set it.
                request.LanguageKey = null;
                request.Version = version;
                request.IncludeDeleted = includeDeleted;
                // Sort items are converted before sending, as for every other lookup here.
                request.OrderBy = ConvertToMetaPortal(orderBy);
                request.Limit = limit;

                GetEnumerationsResponse response = null;
                if (async)
                    response = await metaClient.GetEnumerationsAsync(request);
                else
                    response = metaClient.GetEnumerations(request);

                // The response list is returned as the service sent it.
                if(response.Status == ServiceResultState.Succeeded)
                    result = response.Enumerations;
                else
                    emitMetaServiceError(nameof(GetEnumerations), response);
            }
            catch(Exception ex)
            {
                Trace.WriteLine("ServiceClient.GetEnumerations: " + ex.Message);
            }

            return result;
        }


        /// <summary>
        /// ENUM-Zeitstempel Erstellt Enum
        /// </summary>
        public Enumerations CreateEnumeration(Enumerations enumeration)
        {
            // Blocking create; returns the enumeration from the response, or null on failure.
            return _CreateEnumeration(enumeration, false).Result;
        }

        /// <summary>
        /// ENUM-Zeitstempel Erstellt Enum
        /// </summary>
        public async Task<Enumerations> CreateEnumerationAsync(Enumerations enumeration)
        {
            // Awaitable create through the same worker.
            return await _CreateEnumeration(enumeration, true);
        }

        /// <summary>
        /// ENUM-Zeitstempel Erstellt Enum
        /// </summary>
        private async Task<Enumerations> _CreateEnumeration(Enumerations enumeration, bool async)
        {
            Enumerations result = null;

            try
            {
                CreateEnumerationRequest request = new CreateEnumerationRequest();
                // The whole enumeration object is the payload.
                request.Enumeration = enumeration;

                CreateEnumerationResponse response = null;
                if (async)
                    response = await metaClient.CreateEnumerationAsync(request);
                else
                    response = metaClient.CreateEnumeration(request);

                // The caller receives the service's returned enumeration, which may differ from
                // the one passed in.
                if(response.Status == ServiceResultState.Succeeded)
                    result = response.Enumeration;
                else
                    emitMetaServiceError(nameof(CreateEnumeration), response);
            }
            catch(Exception ex)
            {
                Trace.WriteLine("ServiceClient.CreateEnumeration: " + ex.Message);
            }

            return result;
        }

        /// <summary>
        /// ENUM-Zeitstempel Ändert Enum
        /// </summary>
        public Enumerations UpdateEnumeration(Enumerations enumeration)
        {
            // Blocking update; null signals that the change was not confirmed.
            return _UpdateEnumeration(enumeration, false).Result;
        }

        /// <summary>
        /// ENUM-Zeitstempel Ändert Enum
        /// </summary>
        public async Task<Enumerations> UpdateEnumerationAsync(Enumerations enumeration)
        {
            // Awaitable update through the same worker.
            return await _UpdateEnumeration(enumeration, true);
        }

        /// <summary>
        /// ENUM-Zeitstempel Ändert Enum
        /// </summary>
        private async Task<Enumerations> _UpdateEnumeration(Enumerations enumeration, bool async)
        {
            Enumerations result = null;

            try
            {
                UpdateEnumerationRequest request = new UpdateEnumerationRequest();
                // The full enumeration object is sent, as with create.
                request.Enumeration = enumeration;

                UpdateEnumerationResponse response = null;
                if (async)
                    response = await metaClient.UpdateEnumerationAsync(request);
                else
                    response = metaClient.UpdateEnumeration(request);

                // Success returns the response's enumeration; any other state reports the response
                // and leaves null.
                if(response.Status == ServiceResultState.Succeeded)
                    result = response.Enumeration;
                else
                    emitMetaServiceError(nameof(UpdateEnumeration), response);
            }
            catch(Exception ex)
            {
                Trace.WriteLine("ServiceClient.UpdateEnumeration: " + ex.Message);
            }

            return result;
        }

        /// <summary>
        /// ENUM-Zeitstempel Löscht Enum
        /// </summary>
        public bool DeleteEnumeration(Enumerations enumeration)
        {
            // Blocking delete; true only on a Succeeded status.
            return _DeleteEnumeration(enumeration, false).Result;
        }

        /// <summary>
        /// ENUM-Zeitstempel Löscht Enum
        /// </summary>
        public async Task<bool> DeleteEnumerationAsync(Enumerations enumeration)
        {
            // Awaitable delete through the same worker.
            return await _DeleteEnumeration(enumeration, true);
        }

        /// <summary>
        /// ENUM-Zeitstempel Löscht Enum
        /// </summary>
        private async Task<bool> _DeleteEnumeration(Enumerations enumeration, bool async)
        {
            bool result = false;

            try
            {
                DeleteEnumerationRequest request = new DeleteEnumerationRequest();
                // Only the ID is sent; a null argument throws here and ends in the catch,
                // returning false.
                request.EnumerationID = enumeration.EnumerationID;

                DeleteEnumerationResponse response = null;
                if (async)
                    response = await metaClient.DeleteEnumerationAsync(request);
                else
                    response = metaClient.DeleteEnumeration(request);

                // Delete responses give no entity, so success is signalled only by true.
                if(response.Status == ServiceResultState.Succeeded)
                    result = true;
                else
                    emitMetaServiceError(nameof(DeleteEnumeration), response);
            }
            catch(Exception ex)
            {
                Trace.WriteLine("ServiceClient.DeleteEnumeration: " + ex.Message);
            }

            return result;
        }

        #endregion

        #region Form

        /// <summary>
        /// FORM-Zeitstempel Hole Form
        /// </summary>
        public Form GetForm(long formID)

        {
            // Uses the form list worker with an ID and every other filter null or false, in
            // blocking mode.
            var result = _GetForms(formID, null, null, null, false, null, null, false).Result;

            // A null list from the worker, meaning an error, gives a null form.
            if(result == null)
                return null;

            // An empty list also gives null; if more than one form matches, the rest are dropped.
            return result.FirstOrDefault();
        }


        /// <summary>
        /// FORM-Zeitstempel Hole Form
        /// </summary>
        public async Task<Form> GetFormAsync(long formID)
        {
            // Awaitable single-form lookup with the same null guard and first-element rule.
            var result = await _GetForms(formID, null, null, null, false, null, null, true);

            if(result == null)
                return null;

            return result.FirstOrDefault();
        }


        /// <summary>
        /// FORM-Zeitstempel Hole Form
        /// </summary>
        public List<Form> GetForms(bool? isTemplate, EntityTypes? formEntityType, long? version, bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit = null)

        {
            // List lookup without an ID; the template flag, entity type, version, deleted flag,
            // order and limit are forwarded unchanged.
            return _GetForms(null, isTemplate, formEntityType, version, includeDeleted, orderBy, limit, false).Result;
        }


        /// <summary>
        /// FORM-Zeitstempel Hole Form
        /// </summary>
        public async Task<List<Form>> GetFormsAsync(bool? isTemplate, EntityTypes? formEntityType, long? version, bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit = null)

        {
            // Awaitable list lookup through the same worker.
            return await _GetForms(null, isTemplate, formEntityType, version, includeDeleted, orderBy, limit, true);
        }


        /// <summary>
        /// FORM-Zeitstempel Hole Form
        /// </summary>
        private async Task<List<Form>> _GetForms(long? formID, bool? isTemplate, EntityTypes? formEntityType, long? version, bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit, bool async)
        {
            List<Form> result = null;

            try
            {

                GetFormsRequest request = new GetFormsRequest();
                request.FormID = formID;
                // The nullable template and entity-type filters are copied as is, so null goes to
                // the service as null.
                request.IsTemplate = isTemplate;
                request.FormEntityType = formEntityType;
                request.Version = version;
                // The single getters always pass false here, so they do not request deleted forms.
                request.IncludeDeleted = includeDeleted;
                request.OrderBy = ConvertToMetaPortal(orderBy);
                request.Limit = limit;

                GetFormsResponse response = null;
                if (async)
                    response = await metaClient.GetFormsAsync(request);
                else
                    response = metaClient.GetForms(request);

                // The forms list from the response is returned without further processing.
                if(response.Status == ServiceResultState.Succeeded)
                    result = response.Forms;
                else
                    emitMetaServiceError(nameof(GetForms), response);
            }
            catch(Exception ex)
            {
                Trace.WriteLine("ServiceClient.GetForms: " + ex.Message);
            }

            return result;
        }


        /// <summary>
        /// FORM-Zeitstempel Erstellt Form
        /// </summary>
        public Form CreateForm(Form form)
        {
            // Blocking create of a form; uses the same async-flag worker pattern, with .Result
            // reading the task the worker returns.
            return _CreateForm(form, false).Result;
        }

        /// <summary>
        /// FORM-Zeitstempel Erstellt Form
        /// </summary>
        public async Task<Form> CreateFormAsync(Form form)
        {
            // Awaitable create of a form through the same worker with async true.
            return await _CreateForm(form, true);
        }
		
		#endregion	
    }
}
