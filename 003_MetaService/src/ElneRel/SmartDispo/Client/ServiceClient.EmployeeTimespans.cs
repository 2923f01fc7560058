/*
 * Wraps the personnel-service calls for employee absence timespans, location timespans, the
 * location timespan index, employee timestamps and a single crew lookup as methods of the client.
 * Most operations have a private worker that takes a bool async flag, builds a request object,
 * calls either the awaited async proxy method or the blocking one on personnelClient, and returns
 * the payload only when the response Status is 1. Any other status is passed to
 * emitPersonnelServiceError, and any thrown exception is written to Trace and turned into null or
 * false. Public synchronous wrappers read .Result of the worker, async wrappers await it, and
 * single-item getters call a list worker with one filter set and take the first element.
 */
using ElneRel.SmartDispo.BusinessObjects;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;

namespace ElneRel.SmartDispo.Client
{
    public partial class ServiceClient : PropertyNotifyBase, IDisposable
    {
        #region PersonnelService

        #region EmployeeAbsenceTimespan

        /// <summary>
        /// Deletes an absence timespan by its ID and returns true only when the service answers
        /// with Status 1; every other outcome gives false. With async false no await is reached, so
        /// the returned task is already complete when the caller reads it.
        /// </summary>
        private async Task<bool> _DeleteEmployeeAbsenceTimespan(EmployeeAbsenceTimespan employeeAbsenceTimespan, bool async)
        {
            // The try also covers building the request, so a null employeeAbsenceTimespan raises a
            // NullReferenceException that is caught below and yields false.
            try
            {
                var request = new PersonnelService.DeleteEmployeeAbsenceTimespanRequest();
                // Only the ID travels to the service; the other fields of the passed object are
                // not sent.
                request.EmployeeAbsenceTimespanID = employeeAbsenceTimespan.EmployeeAbsenceTimespanID;

                PersonnelService.DeleteEmployeeAbsenceTimespanResponse response = null;
                // The flag picks between the awaited proxy call and the blocking one. The blocking
                // branch means the worker finishes without yielding, which keeps the synchronous
                // wrappers from waiting on a pending task.
                if (async)
                {
                    response = await personnelClient.DeleteEmployeeAbsenceTimespanAsync(request);
                }
                else
                {
                    response = personnelClient.DeleteEmployeeAbsenceTimespan(request);
                }
                bool result = false;
                // Status 1 is the only value treated as success. A null response makes this read
                // throw, and the catch turns that into false.
                if (response.Status == 1)
                {
                    result = true;
                }
                else
                {
                    // Any non-success status is reported under the operation name, and false is
                    // still returned to the caller.
                    emitPersonnelServiceError("DeleteEmployeeAbsenceTimespan", response);
                }

                return result;
            }
            catch (Exception error)
            {
                // Exceptions are swallowed after tracing their message, so the caller cannot tell
                // a transport failure from a service-side refusal; both give false.
                Trace.WriteLine("ServiceClient.DeleteEmployeeAbsenceTimespan: " + error.Message);
            }

            // Reached only when the try block threw.
            return false;
        }
        #endregion

        #region EmployeeLocationTimespan

        /// <summary>
        /// Gibt einen bestimmten Standortzeitpunkt eines Mitarbeiters zurück
        /// </summary>
        /// <param name="employeeLocationTimespanID">Eindeutige ID für den Standortzeitpunkt der abgefragt werden soll</param>
        /// <returns>Zeitpunkt</returns>
        public EmployeeLocationTimespan GetEmployeeLocationTimespan(long employeeLocationTimespanID)
        {
            // Looks up by ID alone: deleted records are excluded and no ordering or limit is sent.
            // The final false makes the worker run without awaiting, so .Result returns an already
            // completed task.
            List<EmployeeLocationTimespan> timespans = _GetEmployeeLocationTimespans(employeeLocationTimespanID, null, null, null, null, false, null, null, false).Result;

            // The worker returns null on a failed call or exception, and that null is passed on
            // instead of being turned into an empty result.
            if (timespans == null) return null;

            // FirstOrDefault gives null for an empty list, so a missing ID and a failed call both
            // reach the caller as null.
            return timespans.FirstOrDefault();
        }

        /// <summary>
        /// Gibt einen bestimmten Standortzeitpunkt eines Mitarbeiters zurück
        /// </summary>
        /// <param name="employeeLocationTimespanID">Eindeutige ID für den Standortzeitpunkt der abgefragt werden soll</param>
        /// <returns>Zeitpunkt</returns>
        public EmployeeLocationTimespan GetEmployeeLocationTimespan(long employeeLocationTimespanID, bool inclDeleted = false)
        {
            // A call with only an ID binds to the one-parameter overload above, because C# prefers
            // the candidate that needs no default arguments. This overload is therefore reached
            // only when inclDeleted is passed explicitly.
            List<EmployeeLocationTimespan> timespans = _GetEmployeeLocationTimespans(employeeLocationTimespanID, null, null, null, null, inclDeleted, null, null, false).Result;

            if (timespans == null) return null;

            return timespans.FirstOrDefault();
        }

        /// <summary>
        /// Async form of the ID lookup without deleted records. The true flag makes the worker
        /// await the async proxy method.
        /// </summary>
        public async Task<EmployeeLocationTimespan> GetEmployeeLocationTimespanAsync(long employeeLocationTimespanID)
        {
            // Awaiting here surfaces the same null-on-failure result as the synchronous form.
            List<EmployeeLocationTimespan> timespans = await _GetEmployeeLocationTimespans(employeeLocationTimespanID, null, null, null, null, false, null, null, true);

            if (timespans == null) return null;

            return timespans.FirstOrDefault();
        }

        /// <summary>
        /// Gibt einen bestimmten Standortzeitpunkt eines Mitarbeiters zurück
        /// </summary>
        /// <param name="employeeLocationTimespanID">Eindeutige ID für den Standortzeitpunkt der abgefragt werden soll</param>
        /// <returns>Zeitpunkt</returns>
        public async Task<EmployeeLocationTimespan> GetEmployeeLocationTimespanAsync(long employeeLocationTimespanID, bool inclDeleted = false)
        {
            // As with the synchronous pair, a call with only an ID binds to the one-parameter
            // overload, so this one is used when inclDeleted is given.
            List<EmployeeLocationTimespan> timespans = await _GetEmployeeLocationTimespans(employeeLocationTimespanID, null, null, null, null, inclDeleted, null, null, true);

            if (timespans == null) return null;

            return timespans.FirstOrDefault();
        }

        /// <summary>
        /// Gibt einen bestimmten Standortzeitpunkt eines Mitarbeiters zurück
        /// </summary>
        /// <param name="importKey">Import-Key des Standortzeitpunkts der abgefragt werden soll</param>
        /// <returns>Zeitpunkt</returns>
        public EmployeeLocationTimespan GetEmployeeLocationTimespan(string importKey)
        {
            // Looks up by import key: the key goes into the fourth position and every other filter
            // stays null, deleted records excluded.
            List<EmployeeLocationTimespan> timespans = _GetEmployeeLocationTimespans(null, null, null, importKey, null, false, null, null, false).Result;

            // Null means the call failed; an unknown key gives an empty list, which FirstOrDefault
            // below turns into null as well.
            if (timespans == null) return null;

            return timespans.FirstOrDefault();
        }

        /// <summary>
        /// Gibt einen bestimmten Standortzeitpunkt eines Mitarbeiters zurück
        /// </summary>
        /// <param name="importKey">Import-Key des Standortzeitpunkts der abgefragt werden soll</param>
        /// <returns>Zeitpunkt</returns>
        public async Task<EmployeeLocationTimespan> GetEmployeeLocationTimespanAsync(string importKey)
        {
            // Async counterpart of the import-key lookup with the same null handling.
            List<EmployeeLocationTimespan> timespans = await _GetEmployeeLocationTimespans(null, null, null, importKey, null, false, null, null, true);

            if (timespans == null) return null;

            return timespans.FirstOrDefault();
        }


        /// <summary>
        /// Gibt einen Liste mit Zeitpunkten zurück, für die ein Zusatzstandort des Mitarbeiters festgelegt wurde. In Abhängigkeit von allocTime-Startzepunkt werden auch Mitarbeiter geliefert, bei denen die Zeitpunkte auch bis nach dem allocTime-Zeitpunkt reichen.
        /// </summary>
        public List<EmployeeLocationTimespan> GetEmployeeLocationTimespans(long? employeeID, long? version, bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit = null)
        {
            // Passes the employee filter, version, deleted flag, ordering and limit straight
            // through. If employeeID is null, none of the identifying filters is set by this
            // client.
            return _GetEmployeeLocationTimespans(null, employeeID, null, null, version, includeDeleted, orderBy, limit, false).Result;
        }

        /// <summary>
        /// Gibt einen Liste mit Zeitpunkten zurück, für die ein Zusatzstandort des Mitarbeiters festgelegt wurde. In Abhängigkeit von allocTime-Startzeitpunkt werden auch Mitarbeiter geliefert, bei denen die Zeitpunkte auch bis nach dem allocTime-Zeitpunkt reichen.
        /// </summary>
        public async Task<List<EmployeeLocationTimespan>> GetEmployeeLocationTimespansAsync(long? employeeID, long? version, bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit = null)
        {
            // Same filters as the synchronous list call, but the worker awaits the async proxy
            // method.
            return await _GetEmployeeLocationTimespans(null, employeeID, null, null, version, includeDeleted, orderBy, limit, true);
        }


        /// <summary>
        /// Fetches timespans for a list of IDs. The list object itself is placed on the request,
        /// deleted records are excluded, and no ordering or limit is applied.
        /// </summary>
        public List<EmployeeLocationTimespan> GetEmployeeLocationTimespans(List<long> employeeLocationTimespanIDList)
        {
            // Returns the worker result unchanged, so the caller gets null on failure and must
            // tell that apart from an empty list.
            return _GetEmployeeLocationTimespans(null, null, employeeLocationTimespanIDList, null, null, false, null, null, false).Result;
        }

        /// <summary>
        /// Async form of the ID-list lookup.
        /// </summary>
        public async Task<List<EmployeeLocationTimespan>> GetEmployeeLocationTimespansAsync(List<long> employeeLocationTimespanIDList)
        {
            return await _GetEmployeeLocationTimespans(null, null, employeeLocationTimespanIDList, null, null, false, null, null, true);
        }

        /// <summary>
        /// Single worker behind every location timespan read above. Each public caller fills at
        /// most one of ID, employeeID, ID list or importKey and leaves the rest null. The result is
        /// the service list on Status 1, otherwise null.
        /// </summary>
        private async Task<List<EmployeeLocationTimespan>> _GetEmployeeLocationTimespans(long? employeeLocationTimespanID, long? employeeID, List<long> employeeLocationTimespanIDList, string importKey, long? version, bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit, bool async)
        {
            try
            {
                // Every filter is copied as given, with null meaning the client did not set it;
                // how the service combines several set filters is decided on the service side.
                var request = new PersonnelService.GetEmployeeLocationTimespansRequest();
                request.EmployeeLocationTimespanID = employeeLocationTimespanID;
                request.EmployeeID = employeeID;
                request.EmployeeLocationTimespanIDList = employeeLocationTimespanIDList;
                request.Version = version;
                request.IncludeDeleted = includeDeleted;
                request.OrderBy = orderBy;
                request.Limit = limit;
                request.ImportKey = importKey;

                PersonnelService.GetEmployeeLocationTimespansResponse response = null;
                // With async false the blocking proxy call runs and the method completes without
                // yielding, which the .Result wrappers rely on.
                if (async)
                {
                    response = await personnelClient.GetEmployeeLocationTimespansAsync(request);
                }
                else
                {
                    response = personnelClient.GetEmployeeLocationTimespans(request);
                }
                List<EmployeeLocationTimespan> result = null;
                // Status 1 is the only success value; the list is returned as the response holds
                // it, which may itself be empty.
                if (response.Status == 1)
                {
                    result = response.EmployeeLocationTimespans;
                }
                else
                {
                    // On failure the error is reported and result stays null.
                    emitPersonnelServiceError("GetEmployeeLocationTimespans", response);
                }

                return result;
            }
            catch (Exception error)
            {
                // Exceptions, including a NullReferenceException from a null response, are traced
                // and end in the null return below.
                Trace.WriteLine("ServiceClient.GetEmployeeLocationTimespans: " + error.Message);
            }

            return null;
        }


        #endregion

        #region EmployeeLocationTimespanIndex

        /// <summary>
        /// Gibt einen Liste zurück, die die Mitarbeiter enthält, für die Zusatzzeitbereiche an denen sie sich aufhalten festgelegt wurden.
        /// </summary>
        public List<EmployeeLocationTimespanIndex> GetEmployeeLocationTimespanIndex(DateTime? startDate)
        {
            // Blocks on the worker with async false; since no await runs, the task is already
            // completed. startDate may be null and is sent as such.
            return _GetEmployeeLocationTimespanIndex(startDate, false).Result;
        }

        /// <summary>
        /// Gibt einen Liste zurück, die die Mitarbeiter enthält, für die Zusatzzeitbereiche an denen sie sich aufhalten festgelegt wurden.
        /// </summary>
        public async Task<List<EmployeeLocationTimespanIndex>> GetEmployeeLocationTimespanIndexAsync(DateTime? startDate)
        {
            // Async form; the worker awaits the proxy method.
            return await _GetEmployeeLocationTimespanIndex(startDate, true);
        }

        /// <summary>
        /// Requests the index of employees that have location timespans from startDate on, with the
        /// same Status 1 check, error report and null-on-failure result as the other workers.
        /// </summary>
        private async Task<List<EmployeeLocationTimespanIndex>> _GetEmployeeLocationTimespanIndex(DateTime? startDate, bool async)
        {
            try
            {
                var request = new PersonnelService.GetEmployeeLocationTimespanIndexRequest();
                // startDate is the only filter on this request.
                request.StartDate = startDate;

                PersonnelService.GetEmployeeLocationTimespanIndexResponse response = null;
                if (async)
                {
                    response = await personnelClient.GetEmployeeLocationTimespanIndexAsync(request);
                }
                else
                {
                    response = personnelClient.GetEmployeeLocationTimespanIndex(request);
                }
                List<EmployeeLocationTimespanIndex> result = null;
                // Only Status 1 yields the index list; any other status leaves result null after
                // reporting.
                if (response.Status == 1)
                {
                    result = response.EmployeeLocationTimespanIndex;
                }
                else
                {
                    emitPersonnelServiceError("GetEmployeeLocationTimespanIndex", response);
                }

                return result;
            }
            catch (Exception error)
            {
                // The trace prefix names the public operation, so messages from both the sync and
                // async paths look the same.
                Trace.WriteLine("ServiceClient.GetEmployeeLocationTimespanIndex: " + error.Message);
            }

            return null;
        }
        #endregion


        #region EmployeeLocationTimespan

        /// <summary>
        /// Legt einen neuen Zeitpunkt für einen Standort eines Mitarbeiters fest
        /// </summary>
        /// <returns>replizierten Zeitpunkt mit systemvergebener/aktualisierter ID</returns>
        public EmployeeLocationTimespan CreateEmployeeLocationTimespan(EmployeeLocationTimespan employeeLocationTimespan)
        {
            // Creates a timespan and returns the service's copy, which per the documentation
            // carries the assigned ID. The passed object is not updated here, so callers must use
            // the return value.
            return _CreateEmployeeLocationTimespan(employeeLocationTimespan, false).Result;
        }

        public async Task<EmployeeLocationTimespan> CreateEmployeeLocationTimespanAsync(EmployeeLocationTimespan employeeLocationTimespan)
        {
            // Async form of the create call.
            return await _CreateEmployeeLocationTimespan(employeeLocationTimespan, true);
        }

        /// <summary>
        /// Sends the whole object in the request and returns the response's object on Status 1,
        /// otherwise null. A null argument is placed on the request as is.
        /// </summary>
        private async Task<EmployeeLocationTimespan> _CreateEmployeeLocationTimespan(EmployeeLocationTimespan employeeLocationTimespan, bool async)
        {
            try
            {
                var request = new PersonnelService.CreateEmployeeLocationTimespanRequest();
                request.EmployeeLocationTimespan = employeeLocationTimespan;

                PersonnelService.CreateEmployeeLocationTimespanResponse response = null;
                if (async)
                {
                    response = await personnelClient.CreateEmployeeLocationTimespanAsync(request);
                }
                else
                {
                    response = personnelClient.CreateEmployeeLocationTimespan(request);
                }
                EmployeeLocationTimespan result = null;
                // Only Status 1 counts as success; null is returned on any other status and after
                // exceptions.
                if (response.Status == 1)
                {
                    result = response.EmployeeLocationTimespan;
                }
                else
                {
                    // The reported operation name matches the public create method.
                    emitPersonnelServiceError("CreateEmployeeLocationTimespan", response);
                }

                return result;
            }
            catch (Exception error)
            {
                Trace.WriteLine("ServiceClient.CreateEmployeeLocationTimespan: " + error.Message);
            }

            return null;
        }
        #endregion

        #region EmployeeLocationTimespan

        /// <summary>
        /// Aktualisert einen existierenden Zeitpunkt für einen Standort eines Mitarbeiters
        /// </summary>
        /// <returns>replizierten Zeitpunkt mit systemvergebener/aktualisierter ID</returns>
        public EmployeeLocationTimespan UpdateEmployeeLocationTimespan(EmployeeLocationTimespan employeeLocationTimespan)
        {
            // Sends the changed timespan and returns the service's copy; null signals failure,
            // either reported or traced.
            return _UpdateEmployeeLocationTimespan(employeeLocationTimespan, false).Result;
        }

        public async Task<EmployeeLocationTimespan> UpdateEmployeeLocationTimespanAsync(EmployeeLocationTimespan employeeLocationTimespan)
        {
            // Async form of the update call.
            return await _UpdateEmployeeLocationTimespan(employeeLocationTimespan, true);
        }

        /// <summary>
        /// Same pattern as create, but through the update request and proxy methods.
        /// </summary>
        private async Task<EmployeeLocationTimespan> _UpdateEmployeeLocationTimespan(EmployeeLocationTimespan employeeLocationTimespan, bool async)
        {
            try
            {
                var request = new PersonnelService.UpdateEmployeeLocationTimespanRequest();
                // The whole object is sent, so any field left unset by the caller goes to the
                // service as it is.
                request.EmployeeLocationTimespan = employeeLocationTimespan;

                PersonnelService.UpdateEmployeeLocationTimespanResponse response = null;
                if (async)
                {
                    response = await personnelClient.UpdateEmployeeLocationTimespanAsync(request);
                }
                else
                {
                    response = personnelClient.UpdateEmployeeLocationTimespan(request);
                }
                EmployeeLocationTimespan result = null;
                // Status 1 returns the response's timespan; any other status is reported and null
                // is returned.
                if (response.Status == 1)
                {
                    result = response.EmployeeLocationTimespan;
                }
                else
                {
                    emitPersonnelServiceError("UpdateEmployeeLocationTimespan", response);
                }

                return result;
            }
            catch (Exception error)
            {
                // Exceptions, including one from a null response, are traced and end in the null
                // return below.
                Trace.WriteLine("ServiceClient.UpdateEmployeeLocationTimespan: " + error.Message);
            }

            return null;
        }
        #endregion

        #region EmployeeLocationTimespan

        /// <summary>
        /// Löscht einen Standortzeitpunkt
        /// </summary>
        /// <returns>true, wenn Löschvorgang erfolgreich war</returns>
        public bool DeleteEmployeeLocationTimespan(EmployeeLocationTimespan employeeLocationTimespan)
        {
            // Deletes by the timespan's ID and returns true only on Status 1.
            return _DeleteEmployeeLocationTimespan(employeeLocationTimespan, false).Result;
        }

        public async Task<bool> DeleteEmployeeLocationTimespanAsync(EmployeeLocationTimespan employeeLocationTimespan)
        {
            // Async form of the delete call.
            return await _DeleteEmployeeLocationTimespan(employeeLocationTimespan, true);
        }

        /// <summary>
        /// Only the ID is read from the argument. A null argument throws inside the try and yields
        /// false instead of propagating.
        /// </summary>
        private async Task<bool> _DeleteEmployeeLocationTimespan(EmployeeLocationTimespan employeeLocationTimespan, bool async)
        {
            try
            {
                var request = new PersonnelService.DeleteEmployeeLocationTimespanRequest();
                request.EmployeeLocationTimespanID = employeeLocationTimespan.EmployeeLocationTimespanID;

                PersonnelService.DeleteEmployeeLocationTimespanResponse response = null;
                if (async)
                {
                    response = await personnelClient.DeleteEmployeeLocationTimespanAsync(request);
                }
                else
                {
                    response = personnelClient.DeleteEmployeeLocationTimespan(request);
                }
                bool result = false;
                // Status 1 is success; any other value reports the error and returns false.
                if (response.Status == 1)
                {
                    result = true;
                }
                else
                {
                    emitPersonnelServiceError("DeleteEmployeeLocationTimespan", response);
                }

                return result;
            }
            catch (Exception error)
            {
                // The exception message is traced and false is returned below.
                Trace.WriteLine("ServiceClient.DeleteEmployeeLocationTimespan: " + error.Message);
            }

            return false;
        }
        #endregion

        #region EmployeeTimestamp

        /// <summary>
        /// Gibt einen Erfassungszeitpunkt eines Mitarbeiters zurück
        /// </summary>
        /// <param name="employeeTimestampID">Eindeutige ID des Erfassungszeitpunkts</param>
        /// <returns>einen Erfassungszeitpunkte</returns>
        public EmployeeTimestamp GetEmployeeTimestamp(long employeeTimestampID)
        {
            // Looks up a timestamp by ID with deleted records excluded. The argument order differs
            // from the location worker: this worker has no ID-list parameter, so importKey is the
            // third argument.
            List<EmployeeTimestamp> timestamps = _GetEmployeeTimestamps(employeeTimestampID, null, null, null, false, null, null, false).Result;

            // Null means the call failed; an unknown ID gives an empty list and FirstOrDefault
            // then yields null.
            if (timestamps == null)
            {
                return null;
            }
            return timestamps.FirstOrDefault();
        }

        /// <summary>
        /// Gibt einen Erfassungszeitpunkt eines Mitarbeiters zurück
        /// </summary>
        /// <param name="employeeTimestampID">Eindeutige ID des Erfassungszeitpunkts</param>
        /// <returns>einen Erfassungszeitpunkte</returns>
        public async Task<EmployeeTimestamp> GetEmployeeTimestampAsync(long employeeTimestampID)
        {
            // Async form of the ID lookup with identical null handling.
            List<EmployeeTimestamp> timestamps = await _GetEmployeeTimestamps(employeeTimestampID, null, null, null, false, null, null, true);

            if (timestamps == null)
            {
                return null;
            }
            return timestamps.FirstOrDefault();
        }

        /// <summary>
        /// Gibt einen Erfassungszeitpunkt eines Mitarbeiters zurück
        /// </summary>
        /// <param name="importKey">Import-Key des Erfassungszeitpunkt</param>
        /// <returns>Erfassungszeitpunkt</returns>
        public EmployeeTimestamp GetEmployeeTimestamp(string importKey)
        {
            // Import-key lookup: the key sits in the third position and all other filters stay
            // null.
            List<EmployeeTimestamp> timestamps = _GetEmployeeTimestamps(null, null, importKey, null, false, null, null, false).Result;

            if (timestamps == null)
            {
                return null;
            }

            return timestamps.FirstOrDefault();
        }

        /// <summary>
        /// Gibt einen Erfassungszeitpunkt eines Mitarbeiters zurück
        /// </summary>
        /// <param name="importKey">Import-Key des Erfassungszeitpunkt</param>
        /// <returns>Erfassungszeitpunkt</returns>
        public async Task<EmployeeTimestamp> GetEmployeeTimestampAsync(string importKey)
        {
            // Async counterpart of the import-key lookup.
            List<EmployeeTimestamp> timestamps = await _GetEmployeeTimestamps(null, null, importKey, null, false, null, null, true);

            if (timestamps == null)
            {
                return null;
            }

            return timestamps.FirstOrDefault();
        }

        /// <summary>
        /// Gibt eine Liste von Erfassungszeitpunkten eines Mitarbeiters zurück
        /// </summary>
        /// <param name="employeeID">Eindeutige ID des Mitarbeiters</param>
        /// <returns>Eine Liste von Erfassungszeitpunkten</returns>
        public List<EmployeeTimestamp> GetEmployeeTimestamps(long? employeeID, long? version, bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit = null)
        {
            // Passes the employee filter, version, deleted flag, ordering and optional limit
            // through; the result is null on failure.
            return _GetEmployeeTimestamps(null, employeeID, null, version, includeDeleted, orderBy, limit, false).Result;
        }

        /// <summary>
        /// Gibt eine Liste von Erfassungszeitpunkten eines Mitarbeiters zurück
        /// </summary>
        /// <param name="employeeID">Eindeutige ID des Mitarbeiters</param>
        /// <returns>Eine Liste von Erfassungszeitpunkten</returns>
        public async Task<List<EmployeeTimestamp>> GetEmployeeTimestampsAsync(long? employeeID, long? version, bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit = null)
        {
            // Async form, awaiting the worker with async true.
            return await _GetEmployeeTimestamps(null, employeeID, null, version, includeDeleted, orderBy, limit, true);
        }

        /// <summary>
        /// Single worker for timestamp reads. It copies the filters onto the request, returns the
        /// list only on Status 1, and otherwise returns null after reporting or tracing.
        /// </summary>
        private async Task<List<EmployeeTimestamp>> _GetEmployeeTimestamps(long? employeeTimestampID, long? employeeID, string importKey, long? version, bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit, bool async)
        {
            try
            {
                // Null filters are sent as unset; each public caller above fills at most one of
                // ID, employeeID or importKey.
                var request = new PersonnelService.GetEmployeeTimestampsRequest();
                request.EmployeeTimestampID = employeeTimestampID;
                request.EmployeeID = employeeID;
                request.Version = version;
                request.IncludeDeleted = includeDeleted;
                request.OrderBy = orderBy;
                request.Limit = limit;
                request.ImportKey = importKey;

                PersonnelService.GetEmployeeTimestampsResponse response = null;
                if (async)
                {
                    response = await personnelClient.GetEmployeeTimestampsAsync(request);
                }
                else
                {
                    response = personnelClient.GetEmployeeTimestamps(request);
                }
                List<EmployeeTimestamp> result = null;
                // Only Status 1 yields the list, which may be empty.
                if (response.Status == 1)
                {
                    result = response.EmployeeTimestamps;
                }
                else
                {
                    emitPersonnelServiceError("GetEmployeeTimestamps", response);
                }

                return result;
            }
            catch (Exception error)
            {
                // A null response or transport error ends here and gives null.
                Trace.WriteLine("ServiceClient.GetEmployeeTimestamps: " + error.Message);
            }

            return null;
        }
        #endregion

        #region EmployeeTimestamp

        /// <summary>
        /// Meldet einen Zeitstempel für Mitarbeiter an
        /// </summary>
        /// <returns>replizierten Erfassungszeitpunkt mit systemvergebener/aktualisierter ID</returns>
        public EmployeeTimestamp AddEmployeeTimestamp(EmployeeTimestamp employeeTimestamp)
        {
            // Registers a new timestamp and returns the service's copy with its assigned ID; null
            // means failure.
            return _AddEmployeeTimestamp(employeeTimestamp, false).Result;
        }

        public async Task<EmployeeTimestamp> AddEmployeeTimestampAsync(EmployeeTimestamp employeeTimestamp)
        {
            return await _AddEmployeeTimestamp(employeeTimestamp, true);
        }

        /// <summary>
        /// Sends the whole timestamp and returns the response object on Status 1; the argument
        /// itself is not changed by this code.
        /// </summary>
        private async Task<EmployeeTimestamp> _AddEmployeeTimestamp(EmployeeTimestamp employeeTimestamp, bool async)
        {
            try
            {
                var request = new PersonnelService.AddEmployeeTimestampRequest();
                request.EmployeeTimestamp = employeeTimestamp;

                PersonnelService.AddEmployeeTimestampResponse response = null;
                if (async)
                {
                    response = await personnelClient.AddEmployeeTimestampAsync(request);
                }
                else
                {
                    response = personnelClient.AddEmployeeTimestamp(request);
                }
                EmployeeTimestamp result = null;
                // Any status other than 1 is reported under AddEmployeeTimestamp and gives null.
                if (response.Status == 1)
                {
                    result = response.EmployeeTimestamp;
                }
                else
                {
                    emitPersonnelServiceError("AddEmployeeTimestamp", response);
                }

                return result;
            }
            catch (Exception error)
            {
                Trace.WriteLine("ServiceClient.AddEmployeeTimestamp: " + error.Message);
            }

            return null;
        }
        #endregion

        #region EmployeeTimestamp

        /// <summary>
        /// Aktualisert einen bereits angelegten Erfassungszeitpunkt eines Mitarbeiters. Bietet den Weg, um eine vorhandene fehlerhafte Erfassung zu korrigieren.
        /// </summary>
        /// <returns>replizierten Erfassungszeitpunkt mit systemvergebener/aktualisierter ID</returns>
        public EmployeeTimestamp UpdateEmployeeTimestamp(EmployeeTimestamp employeeTimestamp)
        {
            // Sends the corrected timestamp and returns the service's copy, or null after a
            // reported or traced failure.
            return _UpdateEmployeeTimestamp(employeeTimestamp, false).Result;
        }

        public async Task<EmployeeTimestamp> UpdateEmployeeTimestampAsync(EmployeeTimestamp employeeTimestamp)
        {
            return await _UpdateEmployeeTimestamp(employeeTimestamp, true);
        }

        /// <summary>
        /// Same request, branch and status pattern as add, using the update proxy methods.
        /// </summary>
        private async Task<EmployeeTimestamp> _UpdateEmployeeTimestamp(EmployeeTimestamp employeeTimestamp, bool async)
        {
            try
            {
                var request = new PersonnelService.UpdateEmployeeTimestampRequest();
                request.EmployeeTimestamp = employeeTimestamp;

                PersonnelService.UpdateEmployeeTimestampResponse response = null;
                if (async)
                {
                    response = await personnelClient.UpdateEmployeeTimestampAsync(request);
                }
                else
                {
                    response = personnelClient.UpdateEmployeeTimestamp(request);
                }
                EmployeeTimestamp result = null;
                // Status 1 returns the updated copy; any other value leaves result null.
                if (response.Status == 1)
                {
                    result = response.EmployeeTimestamp;
                }
                else
                {
                    emitPersonnelServiceError("UpdateEmployeeTimestamp", response);
                }

                return result;
            }
            catch (Exception error)
            {
                Trace.WriteLine("ServiceClient.UpdateEmployeeTimestamp: " + error.Message);
            }

            return null;
        }
        #endregion

        #region EmployeeTimestamp

        /// <summary>
        /// Löscht einen Erfassungszeitpunkt
        /// </summary>
        /// <returns>true, wenn Löschvorgang erfolgreich war</returns>
        public bool DeleteEmployeeTimestamp(EmployeeTimestamp employeeTimestamp)
        {
            // Deletes by ID and returns true only on Status 1.
            return _DeleteEmployeeTimestamp(employeeTimestamp, false).Result;
        }

        public async Task<bool> DeleteEmployeeTimestampAsync(EmployeeTimestamp employeeTimestamp)
        {
            return await _DeleteEmployeeTimestamp(employeeTimestamp, true);
        }

        /// <summary>
        /// Reads only EmployeeTimestampID from the argument; a null argument or null response is
        /// caught and yields false.
        /// </summary>
        private async Task<bool> _DeleteEmployeeTimestamp(EmployeeTimestamp employeeTimestamp, bool async)
        {
            try
            {
                var request = new PersonnelService.DeleteEmployeeTimestampRequest();
                request.EmployeeTimestampID = employeeTimestamp.EmployeeTimestampID;

                PersonnelService.DeleteEmployeeTimestampResponse response = null;
                if (async)
                {
                    response = await personnelClient.DeleteEmployeeTimestampAsync(request);
                }
                else
                {
                    response = personnelClient.DeleteEmployeeTimestamp(request);
                }
                bool result = false;
                // Any non-success status is reported and false is returned.
                if (response.Status == 1)
                {
                    result = true;
                }
                else
                {
                    emitPersonnelServiceError("DeleteEmployeeTimestamp", response);
                }

                return result;
            }
            catch (Exception error)
            {
                Trace.WriteLine("ServiceClient.DeleteEmployeeTimestamp: " + error.Message);
            }

            return false;
        }
        #endregion

        #region CrewService

        #region Crew

        /// <summary>
        /// Gibt einen bestimmten Teamdatensatz zurück, wenn er im bekannten Datenstand enthalten ist.
        /// </summary>
        /// <param name="crewID">Eindeutige ID des Teamdatensatz</param>
        /// <returns>Rückmeldung für den Teamdatensatz</returns>
        public Crew GetCrew(long crewID)
        {
            // Looks up one crew through the crew worker, reading .Result on the returned task.
            List<Crew> crews = _GetCrews(crewID, null, null, false, true, null, null, false).Result;
            // A null list is passed on as null; otherwise FirstOrDefault gives the crew or null
            // when the list is empty.
            if (crews == null)
            {
                return null;
            }
            return crews.FirstOrDefault();
        }
        #endregion
        #endregion

        #endregion
    }
}
