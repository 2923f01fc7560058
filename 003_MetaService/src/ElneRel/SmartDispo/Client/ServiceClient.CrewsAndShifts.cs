/*
 * Wraps the personnel service's remote calls for crews, crew location timespans and work time
 * shifts in paired blocking and awaitable methods. Each public method forwards to one private
 * worker per operation that takes a bool async flag. The worker builds a PersonnelService request,
 * calls either the blocking or the task-returning client method, and checks the response status. A
 * status of 1 yields the payload. Any other status is passed to emitPersonnelServiceError, and any
 * exception is written to the trace listeners, so callers only ever see null or false and never an
 * exception from the service call itself.
 */
using ElneRel.SmartDispo.BusinessObjects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

#nullable enable

namespace ElneRel.SmartDispo.Client
{
    public
    partial
    class
    ServiceClient
        : PropertyNotifyBase
        , IDisposable
    {

        #region Crew

        /// <summary>
        /// Looks up one crew by its numeric ID and returns null when nothing is found. Archived
        /// crews are included but deleted ones are not, because the call to _GetCrews sets
        /// includeDeleted to false and includeArchived to true.
        /// </summary>
        public
        async
        Task<Crew?>
        GetCrewAsync(
              long crewID
        )
        {
            // The positional arguments of _GetCrews are crewID, importKey, version,
            // includeDeleted, includeArchived, orderBy, limit and async. Here only crewID is set,
            // and the last true selects the awaitable client call.
            var lcrews = await _GetCrews(crewID, null, null, false, true, null, null, true);
            // The null-conditional turns both a failed call (null list) and a successful call with
            // zero matches into a null result, so a caller cannot tell those two cases apart.
            return lcrews?.FirstOrDefault();
        }

        /// <summary>
        /// Blocking lookup by import key with the same deleted and archived filters as the ID
        /// lookup. It reads .Result on the worker's task.
        /// </summary>
        public
        Crew?
        GetCrew(
              string importKey
        )
        {
            // With async false the worker never reaches an await, so its task is already complete
            // when it returns. Reading .Result therefore does not wait on a pending task here.
            var lcrews = _GetCrews(null, importKey, null, false, true, null, null, false).Result;
            return lcrews?.FirstOrDefault();
        }

        /// <summary>
        /// Awaitable form of the import-key lookup. It passes importKey in the second position and
        /// leaves crewID null.
        /// </summary>
        public
        async
        Task<Crew?>
        GetCrewAsync(
              string importKey
        )
        {
            var lcrews = await _GetCrews(null, importKey, null, false, true, null, null, true);
            return lcrews?.FirstOrDefault();
        }


        /// <summary>
        /// Lists crews filtered by version and by the deleted and archived flags, with optional
        /// ordering and a row limit. Null means the call failed. An empty list means the call
        /// succeeded but nothing matched.
        /// </summary>
        public
        List<Crew>?
        GetCrews(
            long? version,
            bool includeDeleted,
            bool includeArchived,
            List<OrderByItem>? orderBy,
            SelectLimit? limit = null
        )
        {
            // Both ID and import key stay null, so the request filters only on version, flags,
            // ordering and limit.
            return _GetCrews(null, null, version, includeDeleted, includeArchived, orderBy, limit, false).Result;
        }
        /// <summary>
        /// Awaitable counterpart of GetCrews. It forwards the same arguments with the async flag
        /// set to true.
        /// </summary>
        public
        async
        Task<List<Crew>?>
        GetCrewsAsync(
            long? version,
            bool includeDeleted,
            bool includeArchived,
            List<OrderByItem>? orderBy,
            SelectLimit? limit = null
        )
        {
            return await _GetCrews(null, null, version, includeDeleted, includeArchived, orderBy, limit, true);
        }

        /// <summary>
        /// Shared worker for every crew read. The async flag only chooses which client method is
        /// called. Request building, status checking, error reporting and the fallback to null are
        /// identical for both paths.
        /// </summary>
        async
        private
        Task<List<Crew>?>
        _GetCrews(
            long? crewID,
            string? importKey,
            long? version,
            bool includeDeleted,
            bool includeArchived,
            List<OrderByItem>? orderBy,
            SelectLimit? limit,
            bool async
        )
        {
            // The try covers both the client call and the Status read. Any exception raised there
            // ends in the catch below instead of reaching the caller.
            try
            {
                // Every filter goes into a single request object. The null ID and import key
                // values from the list wrappers are sent as they are, and the single-item lookups
                // rely on the service applying the one value they set.
                var request = new PersonnelService.GetCrewsRequest
                {
                    CrewID = crewID,
                    Version = version,
                    IncludeDeleted = includeDeleted,
                    IncludeArchived = includeArchived,
                    OrderBy = orderBy,
                    Limit = limit,
                    ImportKey = importKey
                };

                // Declared before the branch so that both client paths assign the same variable.
                var response = (PersonnelService.GetCrewsResponse?)null;
                // The blocking branch below contains no await, so a call with async false runs
                // entirely on the caller's thread.
                if (async)
                {
                    response = await personnelClient.GetCrewsAsync(request);
                }
                else
                {
                    // Synchronous client call, reached by GetCrew(string), GetCrews and any other
                    // caller that passes false.
                    response = personnelClient.GetCrews(request);
                }

                // Stays null unless the service reports success.
                var crews = (List<Crew>?)null;
                // Status 1 is treated as success. Any other value is reported through
                // emitPersonnelServiceError with the operation name "GetCrews", and null is
                // returned.
                if (response.Status == 1)
                {
                    crews = response.Crews;
                }
                else { emitPersonnelServiceError("GetCrews", response); }
                // On success this returns the service's list unchanged, with no copy and no null
                // check, so it can itself be null if the response carries none.
                return crews;
            }
            catch (Exception ex)
            {
                // Only the exception message is traced, prefixed with the method name. The stack
                // trace is not written.
                System.Diagnostics.Trace.WriteLine("ServiceClient.GetCrews: " + ex.Message);
            }

            // Reached only after an exception, so null here means the call threw rather than that
            // the service reported an error.
            return null;
        }

        /// <summary>
        /// Blocking create. It returns the crew object from the service response, not the instance
        /// passed in, so any values filled in by the server are found only on the returned object.
        /// </summary>
        public
        Crew?
        CreateCrew(
            Crew crew
        )
        {
            // As in the other blocking wrappers, the false flag keeps the worker synchronous, so
            // .Result returns at once.
            return _CreateCrew(crew, false).Result;
        }

        /// <summary>
        /// Awaitable create. It returns null when the status is not 1 or when the call throws.
        /// </summary>
        public
        async
        Task<Crew?>
        CreateCrewAsync(
            Crew crew
        )
        {
            return await _CreateCrew(crew, true);
        }

        /// <summary>
        /// Wraps the crew in a CreateCrewRequest and follows the same status and exception handling
        /// as the other workers, reporting failures under the name "CreateCrew".
        /// </summary>
        async
        private
        Task<Crew?>
        _CreateCrew(
            Crew crew,
            bool async
        )
        {
            try
            {
                // The whole crew object is sent, and no field is checked on the client side before
                // the call.
                var request = new PersonnelService.CreateCrewRequest
                {
                    Crew = crew
                };

                var response = (PersonnelService.CreateCrewResponse?)null;
                if (async)
                {
                    response = await personnelClient.CreateCrewAsync(request);
                }
                else
                {
                    response = personnelClient.CreateCrew(request);
                }

                // Null unless the service reports status 1.
                var val = (Crew?)null;
                // A non-success status is passed to emitPersonnelServiceError together with the
                // full response, and the caller receives null.
                if (response.Status == 1)
                {
                    val = response.Crew;
                }
                else
                {
                    emitPersonnelServiceError("CreateCrew", response);
                }
                return val;
            }

            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("ServiceClient.CreateCrew: " + ex.Message);
            }

            // Exception path. The caller gets the same null as for a service-reported failure.
            return null;
        }

        /// <summary>
        /// Blocking update. It returns the crew from the response, or null on failure or exception.
        /// </summary>
        public
        Crew?
        UpdateCrew(
            Crew crew
        )
        {
            return _UpdateCrew(crew, false).Result;
        }

        public
        async
        Task<Crew?>
        UpdateCrewAsync(
            Crew crew
        )
        {
            return await _UpdateCrew(crew, true);
        }

        /// <summary>
        /// Mirrors _CreateCrew but builds an UpdateCrewRequest and reports errors under the name
        /// "UpdateCrew".
        /// </summary>
        async
        private
        Task<Crew?>
        _UpdateCrew(
            Crew crew,
            bool async
        )
        {
            try
            {
                var request = new PersonnelService.UpdateCrewRequest
                {
                    Crew = crew
                };

                var response = (PersonnelService.UpdateCrewResponse?)null;
                if (async)
                {
                    response = await personnelClient.UpdateCrewAsync(request);
                }
                else
                {
                    response = personnelClient.UpdateCrew(request);
                }

                // Null unless the service answers with status 1. On success the response's crew is
                // returned instead of the argument.
                var val = (Crew?)null;
                if (response.Status == 1)
                {
                    val = response.Crew;
                }
                else
                {
                    emitPersonnelServiceError("UpdateCrew", response);

                }
                return val;
            }

            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("ServiceClient.UpdateCrew: " + ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Blocking delete. It returns true only when the service reports status 1.
        /// </summary>
        public
        bool
        DeleteCrew(
            Crew crew
        )
        {
            return _DeleteCrew(crew, false).Result;
        }

        public
        async
        Task<bool>
        DeleteCrewAsync(
            Crew crew
        )
        {
            return await _DeleteCrew(crew, true);
        }

        /// <summary>
        /// Only the crew's ID goes into the request. If crew is null, reading CrewID throws inside
        /// the try, the message is traced, and the method returns false.
        /// </summary>
        async
        private
        Task<bool>
        _DeleteCrew(
            Crew crew,
            bool async
        )
        {
            try
            {
                // No other field of the crew object is sent, so only the ID decides which crew is
                // deleted.
                var request = new PersonnelService.DeleteCrewRequest
                {
                    CrewID = crew.CrewID
                };

                var response = (PersonnelService.DeleteCrewResponse?)null;
                if (async)
                {
                    response = await personnelClient.DeleteCrewAsync(request);
                }
                else
                {
                    response = personnelClient.DeleteCrew(request);
                }

                // Starts as false and becomes true only on status 1, so a rejected delete and a
                // thrown exception both yield false.
                var val = false;
                if (response.Status == 1)
                {
                    val = true;
                }
                else { emitPersonnelServiceError("DeleteCrew", response); }
                return val;
            }

            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("ServiceClient.DeleteCrew: " + ex.Message);
            }
            // Exception path. The caller cannot tell a thrown exception from a delete the service
            // rejected.
            return false;
        }

        #endregion Crew

        #region CrewLocationTimespan

        /// <summary>
        /// Single timespan by ID. Deleted rows are excluded because includeDeleted is passed as
        /// false.
        /// </summary>
        public
        CrewLocationTimespan?
        GetCrewLocationTimespan(
              long crewLocationTimespanID
        )
        {
            var lcrewLocationTimespans = _GetCrewLocationTimespans(crewLocationTimespanID, null, null, null, false, null, null, false).Result;
            return lcrewLocationTimespans?.FirstOrDefault();
        }


        /// <summary>
        /// Same lookup, but deleted rows can be included. A call with only an ID, such as
        /// GetCrewLocationTimespan(5), binds to the one-parameter overload above, because C#
        /// prefers the candidate that needs no default argument. Both overloads send false in that
        /// case.
        /// </summary>
        public
        CrewLocationTimespan?
        GetCrewLocationTimespan(
            long crewLocationTimespanID,
            bool inclDeleted = false
        )
        {
            // inclDeleted goes into the includeDeleted position. The crew ID, import key and
            // version arguments stay null.
            var lcrewLocationTimespans = _GetCrewLocationTimespans(crewLocationTimespanID, null, null, null, inclDeleted, null, null, false).Result;
            return lcrewLocationTimespans?.FirstOrDefault();
        }
        /// <summary>
        /// Awaitable form of the ID lookup that excludes deleted rows.
        /// </summary>
        public
        async
        Task<CrewLocationTimespan?>
        GetCrewLocationTimespanAsync(
              long crewLocationTimespanID
        )
        {
            var lcrewLocationTimespans = await _GetCrewLocationTimespans(crewLocationTimespanID, null, null, null, false, null, null, true);
            return lcrewLocationTimespans?.FirstOrDefault();
        }

        /// <summary>
        /// Awaitable form with the inclDeleted choice. A one-argument call resolves to the overload
        /// above for the same reason as in the blocking pair.
        /// </summary>
        public
        async
        Task<CrewLocationTimespan?>
        GetCrewLocationTimespanAsync(
            long crewLocationTimespanID,
            bool inclDeleted = false
        )
        {
            var lcrewLocationTimespans = await _GetCrewLocationTimespans(crewLocationTimespanID, null, null, null, inclDeleted, null, null, true);
            return lcrewLocationTimespans?.FirstOrDefault();
        }

        /// <summary>
        /// Lookup by import key. The key is the third positional argument of
        /// _GetCrewLocationTimespans, after the timespan ID and the crew ID.
        /// </summary>
        public
        CrewLocationTimespan?
        GetCrewLocationTimespan(
              string importKey
        )
        {
            // Argument order here is timespan ID, crewID, importKey, version, includeDeleted,
            // orderBy, limit, async, so only importKey is set.
            var lcrewLocationTimespans = _GetCrewLocationTimespans(null, null, importKey, null, false, null, null, false).Result;
            return lcrewLocationTimespans?.FirstOrDefault();
        }

        public
        async
        Task<CrewLocationTimespan?>
        GetCrewLocationTimespanAsync(
              string importKey
        )
        {
            var lcrewLocationTimespans = await _GetCrewLocationTimespans(null, null, importKey, null, false, null, null, true);
            return lcrewLocationTimespans?.FirstOrDefault();
        }


        /// <summary>
        /// Lists timespans, optionally for one crew when crewID is set, filtered by version and the
        /// deleted flag. Unlike crews, this request has no archived filter.
        /// </summary>
        public
        List<CrewLocationTimespan>?
        GetCrewLocationTimespans(
            long? crewID,
            long? version,
            bool includeDeleted,
            List<OrderByItem>? orderBy,
            SelectLimit? limit = null
        )
        {
            // The timespan ID and import key stay null, so the list is narrowed only by crew,
            // version, deleted flag, ordering and limit.
            return _GetCrewLocationTimespans(null, crewID, null, version, includeDeleted, orderBy, limit, false).Result;
        }
        public
        async
        Task<List<CrewLocationTimespan>?>
        GetCrewLocationTimespansAsync(
            long? crewID,
            long? version,
            bool includeDeleted,
            List<OrderByItem>? orderBy,
            SelectLimit? limit = null
        )
        {
            return await _GetCrewLocationTimespans(null, crewID, null, version, includeDeleted, orderBy, limit, true);
        }

        /// <summary>
        /// Shared worker for timespan reads, with the same dual-path shape as _GetCrews. Failures
        /// are reported under the name "GetCrewLocationTimespans".
        /// </summary>
        async
        private
        Task<List<CrewLocationTimespan>?>
        _GetCrewLocationTimespans(
            long? crewLocationTimespanID,
            long? crewID,
            string? importKey,
            long? version,
            bool includeDeleted,
            List<OrderByItem>? orderBy,
            SelectLimit? limit,
            bool async
        )
        {
            try
            {
                // Carries both a timespan ID and a crew ID, and the single-item and list wrappers
                // each set a different one of them.
                var request = new PersonnelService.GetCrewLocationTimespansRequest
                {
                    CrewLocationTimespanID = crewLocationTimespanID,
                    CrewID = crewID,
                    Version = version,
                    IncludeDeleted = includeDeleted,
                    OrderBy = orderBy,
                    Limit = limit,
                    ImportKey = importKey
                };

                var response = (PersonnelService.GetCrewLocationTimespansResponse?)null;
                if (async)
                {
                    response = await personnelClient.GetCrewLocationTimespansAsync(request);
                }
                else
                {
                    response = personnelClient.GetCrewLocationTimespans(request);
                }

                // Null unless the status is 1. On success the response's list is returned as it
                // is.
                var crewLocationTimespans = (List<CrewLocationTimespan>?)null;
                if (response.Status == 1)
                {
                    crewLocationTimespans = response.CrewLocationTimespans;
                }
                else { emitPersonnelServiceError("GetCrewLocationTimespans", response); }
                return crewLocationTimespans;
            }
            catch (Exception ex)
            {
                // The trace prefix names the list method even when one of the single-item lookups
                // is the caller.
                System.Diagnostics.Trace.WriteLine("ServiceClient.GetCrewLocationTimespans: " + ex.Message);
            }

            return null;
        }


        /// <summary>
        /// Fetches the index entries for crew location timespans. A null startDate is sent
        /// unchanged, and the code leaves its meaning to the service.
        /// </summary>
        public
        List<CrewLocationTimespanIndex>?
        GetCrewLocationTimespanIndex(
            DateTime? startDate
        )
        {
            return _GetCrewLocationTimespanIndex(startDate, false).Result;
        }
        public
        async
        Task<List<CrewLocationTimespanIndex>?>
        GetCrewLocationTimespanIndexAsync(
            DateTime? startDate
        )
        {
            return await _GetCrewLocationTimespanIndex(startDate, true);
        }

        /// <summary>
        /// Sends only the start date and reports failures under the name
        /// "GetCrewLocationTimespanIndex". It returns null on a non-success status or an exception.
        /// </summary>
        async
        private
        Task<List<CrewLocationTimespanIndex>?>
        _GetCrewLocationTimespanIndex(
            DateTime? startDate,
            bool async
        )
        {
            try
            {
                // The nullable date is copied into the request with no default substituted.
                var request = new PersonnelService.GetCrewLocationTimespanIndexRequest
                {
                    StartDate = startDate
                };

                var response = (PersonnelService.GetCrewLocationTimespanIndexResponse?)null;
                if (async)
                {
                    response = await personnelClient.GetCrewLocationTimespanIndexAsync(request);
                }
                else
                {
                    response = personnelClient.GetCrewLocationTimespanIndex(request);
                }

                var crewLocationTimespanIndex = (List<CrewLocationTimespanIndex>?)null;
                if (response.Status == 1)
                {
                    crewLocationTimespanIndex = response.CrewLocationTimespanIndex;
                }
                else { emitPersonnelServiceError("GetCrewLocationTimespanIndex", response); }
                return crewLocationTimespanIndex;
            }

            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("ServiceClient.GetCrewLocationTimespanIndex: " + ex.Message);
            }

            return null;
        }


        /// <summary>
        /// Blocking create for a timespan. It returns the service's copy from the response, or
        /// null.
        /// </summary>
        public
        CrewLocationTimespan?
        CreateCrewLocationTimespan(
            CrewLocationTimespan crewLocationTimespan
        )
        {
            return _CreateCrewLocationTimespan(crewLocationTimespan, false).Result;
        }

        public
        async
        Task<CrewLocationTimespan?>
        CreateCrewLocationTimespanAsync(
            CrewLocationTimespan crewLocationTimespan
        )
        {
            return await _CreateCrewLocationTimespan(crewLocationTimespan, true);
        }

        /// <summary>
        /// Same shape as _CreateCrew. The whole timespan is sent, and errors are reported under the
        /// name "CreateCrewLocationTimespan".
        /// </summary>
        async
        private
        Task<CrewLocationTimespan?>
        _CreateCrewLocationTimespan(
            CrewLocationTimespan crewLocationTimespan,
            bool async
        )
        {
            try
            {
                var request = new PersonnelService.CreateCrewLocationTimespanRequest
                {
                    CrewLocationTimespan = crewLocationTimespan
                };

                var response = (PersonnelService.CreateCrewLocationTimespanResponse?)null;
                if (async)
                {
                    response = await personnelClient.CreateCrewLocationTimespanAsync(request);
                }
                else
                {
                    response = personnelClient.CreateCrewLocationTimespan(request);
                }

                var val = (CrewLocationTimespan?)null;
                if (response.Status == 1)
                {
                    // Taken from the response, so any values assigned by the server appear only on
                    // the returned object.
                    val = response.CrewLocationTimespan;
                }
                else
                {
                    emitPersonnelServiceError("CreateCrewLocationTimespan", response);
                }
                return val;
            }

            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("ServiceClient.CreateCrewLocationTimespan: " + ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Blocking update for a timespan. It returns the response's timespan, or null on failure
        /// or exception.
        /// </summary>
        public
        CrewLocationTimespan?
        UpdateCrewLocationTimespan(
            CrewLocationTimespan crewLocationTimespan
        )
        {
            return _UpdateCrewLocationTimespan(crewLocationTimespan, false).Result;
        }

        public
        async
        Task<CrewLocationTimespan?>
        UpdateCrewLocationTimespanAsync(
            CrewLocationTimespan crewLocationTimespan
        )
        {
            return await _UpdateCrewLocationTimespan(crewLocationTimespan, true);
        }

        /// <summary>
        /// Mirrors _CreateCrewLocationTimespan but builds an update request, and failures are
        /// reported under the name "UpdateCrewLocationTimespan".
        /// </summary>
        async
        private
        Task<CrewLocationTimespan?>
        _UpdateCrewLocationTimespan(
            CrewLocationTimespan crewLocationTimespan,
            bool async
        )
        {
            try
            {
                var request = new PersonnelService.UpdateCrewLocationTimespanRequest
                {
                    CrewLocationTimespan = crewLocationTimespan
                };

                var response = (PersonnelService.UpdateCrewLocationTimespanResponse?)null;
                if (async)
                {
                    response = await personnelClient.UpdateCrewLocationTimespanAsync(request);
                }
                else
                {
                    response = personnelClient.UpdateCrewLocationTimespan(request);
                }

                var val = (CrewLocationTimespan?)null;
                if (response.Status == 1)
                {
                    val = response.CrewLocationTimespan;
                }
                else
                {
                    emitPersonnelServiceError("UpdateCrewLocationTimespan", response);

                }
                return val;
            }

            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("ServiceClient.UpdateCrewLocationTimespan: " + ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Blocking delete for a timespan. It is true only on status 1.
        /// </summary>
        public
        bool
        DeleteCrewLocationTimespan(
            CrewLocationTimespan crewLocationTimespan
        )
        {
            return _DeleteCrewLocationTimespan(crewLocationTimespan, false).Result;
        }

        public
        async
        Task<bool>
        DeleteCrewLocationTimespanAsync(
            CrewLocationTimespan crewLocationTimespan
        )
        {
            return await _DeleteCrewLocationTimespan(crewLocationTimespan, true);
        }

        async
        private
        Task<bool>
        _DeleteCrewLocationTimespan(
            CrewLocationTimespan crewLocationTimespan,
            bool async
        )
        {
            try
            {
                // Only the timespan ID is sent. A null argument throws here, inside the try, and
                // the method returns false.
                var request = new PersonnelService.DeleteCrewLocationTimespanRequest
                {
                    CrewLocationTimespanID = crewLocationTimespan.CrewLocationTimespanID
                };

                var response = (PersonnelService.DeleteCrewLocationTimespanResponse?)null;
                if (async)
                {
                    response = await personnelClient.DeleteCrewLocationTimespanAsync(request);
                }
                else
                {
                    response = personnelClient.DeleteCrewLocationTimespan(request);
                }

                var val = false;
                if (response.Status == 1)
                {
                    val = true;
                }
                else { emitPersonnelServiceError("DeleteCrewLocationTimespan", response); }
                return val;
            }

            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("ServiceClient.DeleteCrewLocationTimespan: " + ex.Message);
            }
            return false;
        }

        #endregion CrewLocationTimespan

        #region WorkTimeShift

        /// <summary>
        /// Single work time shift by ID. Deleted shifts are excluded, and there is no archived
        /// filter for shifts.
        /// </summary>
        public
        WorkTimeShift?
        GetWorkTimeShift(
              long workTimeShiftID
        )
        {
            // _GetWorkTimeShifts takes workTimeShiftID, importKey, version, includeDeleted,
            // orderBy, limit and async, which is one argument fewer than the crew worker because
            // there is no archived flag.
            var lworkTimeShifts = _GetWorkTimeShifts(workTimeShiftID, null, null, false, null, null, false).Result;
            return lworkTimeShifts?.FirstOrDefault();
        }

        public
        async
        Task<WorkTimeShift?>
        GetWorkTimeShiftAsync(
              long workTimeShiftID
        )
        {
            var lworkTimeShifts = await _GetWorkTimeShifts(workTimeShiftID, null, null, false, null, null, true);
            return lworkTimeShifts?.FirstOrDefault();
        }

        /// <summary>
        /// Lookup by import key with deleted shifts excluded. It returns null when nothing matches
        /// or the call fails.
        /// </summary>
        public
        WorkTimeShift?
        GetWorkTimeShift(
              string importKey
        )
        {
            var lworkTimeShifts = _GetWorkTimeShifts(null, importKey, null, false, null, null, false).Result;
            return lworkTimeShifts?.FirstOrDefault();
        }

        public
        async
        Task<WorkTimeShift?>
        GetWorkTimeShiftAsync(
              string importKey
        )
        {
            var lworkTimeShifts = await _GetWorkTimeShifts(null, importKey, null, false, null, null, true);
            return lworkTimeShifts?.FirstOrDefault();
        }


        /// <summary>
        /// Lists shifts by version and deleted flag, with optional ordering and limit. Null signals
        /// a failure and an empty list signals no matches.
        /// </summary>
        public
        List<WorkTimeShift>?
        GetWorkTimeShifts(
            long? version,
            bool includeDeleted,
            List<OrderByItem>? orderBy,
            SelectLimit? limit = null
        )
        {
            // Both the ID and the import key are null, so only the list filters apply.
            return _GetWorkTimeShifts(null, null, version, includeDeleted, orderBy, limit, false).Result;
        }
        public
        async
        Task<List<WorkTimeShift>?>
        GetWorkTimeShiftsAsync(
            long? version,
            bool includeDeleted,
            List<OrderByItem>? orderBy,
            SelectLimit? limit = null
        )
        {
            return await _GetWorkTimeShifts(null, null, version, includeDeleted, orderBy, limit, true);
        }

        /// <summary>
        /// Shared worker for shift reads, with the same request, status and trace pattern as the
        /// crew worker. Failures are reported under the name "GetWorkTimeShifts".
        /// </summary>
        async
        private
        Task<List<WorkTimeShift>?>
        _GetWorkTimeShifts(
            long? workTimeShiftID,
            string? importKey,
            long? version,
            bool includeDeleted,
            List<OrderByItem>? orderBy,
            SelectLimit? limit,
            bool async
        )
        {
            try
            {
                // Shift requests carry no archived flag, and that is the only filter that differs
                // from the crew request.
                var request = new PersonnelService.GetWorkTimeShiftsRequest
                {
                    WorkTimeShiftID = workTimeShiftID,
                    Version = version,
                    IncludeDeleted = includeDeleted,
                    OrderBy = orderBy,
                    Limit = limit,
                    ImportKey = importKey
                };

                var response = (PersonnelService.GetWorkTimeShiftsResponse?)null;
                if (async)
                {
                    response = await personnelClient.GetWorkTimeShiftsAsync(request);
                }
                else
                {
                    response = personnelClient.GetWorkTimeShifts(request);
                }

                var workTimeShifts = (List<WorkTimeShift>?)null;
                if (response.Status == 1)
                {
                    workTimeShifts = response.WorkTimeShifts;
                }
                else { emitPersonnelServiceError("GetWorkTimeShifts", response); }
                return workTimeShifts;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("ServiceClient.GetWorkTimeShifts: " + ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Blocking create for a work time shift. It forwards to _CreateWorkTimeShift with async
        /// set to false.
        /// </summary>
        public
        WorkTimeShift?
        CreateWorkTimeShift(
            WorkTimeShift workTimeShift
        )
        {
            // Safe to read .Result only if _CreateWorkTimeShift, like the other workers, never
            // awaits when the flag is false.
            return _CreateWorkTimeShift(workTimeShift, false).Result;
        }

        /// <summary>
        /// Awaitable create for a work time shift. It forwards with the async flag set to true.
        /// </summary>
        public
        async
        Task<WorkTimeShift?>
        CreateWorkTimeShiftAsync(
            WorkTimeShift workTimeShift
        )
        {
            // Awaits the worker directly, so the result is whatever _CreateWorkTimeShift returns
            // for this shift.
            return await _CreateWorkTimeShift(workTimeShift, true);
        }

        #endregion WorkTimeShift

    }
}
