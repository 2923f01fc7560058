/*
 * Wraps calls to the meta and personnel remote services in paired blocking and awaitable methods
 * that return business objects, lists or a success flag. Each public pair forwards to one private
 * worker, and only the async flag differs, so both paths share the same request building and
 * result handling through the shared metaClient and personnelClient proxies. A worker returns the
 * response payload only when the status equals Success. Any other status goes to the matching
 * error emitter, and any exception is traced and turned into null or false. Single-record
 * personnel lookups reuse the list workers and take the first element.
 */
using ElneRel.SmartDispo.BusinessObjects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Windows.Threading;

namespace ElneRel.SmartDispo.Client
{
    public partial class ServiceClient : PropertyNotifyBase, IDisposable
    {
        #region Meta

        #region lock / unlock

        /// <summary>
        /// Asks the meta service to release the lock on one entity, identified by its ID and type,
        /// and returns true only on a Success status. With async false the method never reaches an
        /// await, so the task it returns is already complete. A null entity or a throwing call is
        /// caught inside the try, traced, and yields false without touching the last-error members.
        /// </summary>
        private async Task<bool> _UnlockEntity(EntityReference entity, bool async = false)
        {
            bool res = false;

            try
            {
                var req = new MetaService.UnlockEntityRequest()
                {
                    EntityID = entity.EntityID,
                    EntityType = entity.EntityType
                };

                MetaService.UnlockEntityResponse resp = null;
                // The flag picks the proxy's awaitable or blocking call; the response is handled
                // the same way afterwards.
                if (async)
                    resp = await metaClient.UnlockEntityAsync(req);
                else
                    resp = metaClient.UnlockEntity(req);

                // Every status other than Success, including codes with no named value, goes to
                // emitMetaServiceError under the operation name, and res stays false.
                if (resp.Status == (int)MetaService.ResponseStatus.Success)
                {
                    res = true;
                }
                else
                {
                    emitMetaServiceError("UnlockEntity", resp);
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including the NullReferenceException from a null response, are only
                // written to the trace, so the caller sees nothing but false.
                System.Diagnostics.Trace.WriteLine("ServiceClient.UnlockEntity: " + ex.Message);
            }

            return res;
        }

        #endregion

        #region versions

        /// <summary>
        /// Blocks on the shared worker. Because the flag is false, the worker finishes before
        /// handing back its task, so Result does not wait on a continuation that needs the calling
        /// thread.
        /// </summary>
        public VersionCounts2 GetVersionCounts2(List<TableVersion> tables)
        {
            return _GetVersionCounts2(tables, false).Result;
        }
        /// <summary>
        /// Awaitable counterpart that sends the same request through the proxy's asynchronous call.
        /// </summary>
        public async Task<VersionCounts2> GetVersionCounts2Async(List<TableVersion> tables)
        {
            return await _GetVersionCounts2(tables, true);
        }
        /// <summary>
        /// Sends the caller's table list in the request unchanged. Returns the service's
        /// VersionCounts2 on Success, and null on any other status, on an exception, or when the
        /// response itself is null.
        /// </summary>
        private async Task<VersionCounts2> _GetVersionCounts2(List<TableVersion> tables, bool async)
        {
            try
            {
                var req = new MetaService.GetVersionCounts2Request() { Tables = tables };

                MetaService.GetVersionCounts2Response resp = null;
                if (async)
                    resp = await metaClient.GetVersionCounts2Async(req);
                else
                    resp = metaClient.GetVersionCounts2(req);

                VersionCounts2 res = null;
                if (resp.Status == (int)MetaService.ResponseStatus.Success)
                {
                    res = resp.VersionCounts;
                }
                else
                {
                    // A failed status is recorded by the meta emitter before null is returned, so
                    // callers can tell this case apart from a thrown exception, which is only
                    // traced.
                    emitMetaServiceError("GetVersionCounts2", resp);
                }

                return res;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("ServiceClient.GetVersionCounts2: " + ex.Message);
            }
            return null;
        }

        #endregion

        #endregion

        #region Personnel

        /// <summary>
        /// Records a failed personnel response in the LastError_* members, then writes a trace line
        /// shaped as service::operation(status): message. The members are overwritten on every
        /// failure, so only the most recent one is kept. It is called only for non-Success
        /// statuses; exceptions in the workers bypass it.
        /// </summary>
        private void emitPersonnelServiceError(string operationName, PersonnelService.ResponseBase resp)
        {
            LastError_Message = resp.ErrorMessage;
            LastError_Operation = operationName;
            LastError_Service = "PersonnelService";
            LastError_StackTrace = resp.StackTrace;
            LastError_Status = resp.Status;

            System.Diagnostics.Trace.WriteLine(LastError_Service + "::" + LastError_Operation + "(" + LastError_Status.ToString() + "): " + LastError_Message);

            // Only five statuses have handlers. Any other non-Success status is recorded and
            // traced but raises nothing. A handler that is null is skipped. Otherwise it gets the
            // same five arguments in this order: service name, operation, status, message and
            // stack trace, passed to CallDispatcherDelegate at Normal priority.
            switch (resp.Status)
            {
                case (int)PersonnelService.ResponseStatus.DatabaseError:
                    if (_onDatabaseError != null)
                        CallDispatcherDelegate(_onDatabaseError, new object[] { "PersonnelService", operationName, resp.Status, resp.ErrorMessage, resp.StackTrace }, DispatcherPriority.Normal);
                    break;
                case (int)PersonnelService.ResponseStatus.NotSupportedError:
                    if (_onServiceError != null)
                        CallDispatcherDelegate(_onServiceError, new object[] { "PersonnelService", operationName, resp.Status, resp.ErrorMessage, resp.StackTrace }, DispatcherPriority.Normal);
                    break;
                case (int)PersonnelService.ResponseStatus.SessionError:
                    if (_onSessionError != null)
                        CallDispatcherDelegate(_onSessionError, new object[] { "PersonnelService", operationName, resp.Status, resp.ErrorMessage, resp.StackTrace }, DispatcherPriority.Normal);
                    break;
                case (int)PersonnelService.ResponseStatus.UserAlreadyExistsError:
                    if (_onUserAlreadyExistsError != null)
                        CallDispatcherDelegate(_onUserAlreadyExistsError, new object[] { "PersonnelService", operationName, resp.Status, resp.ErrorMessage, resp.StackTrace }, DispatcherPriority.Normal);
                    break;
                case (int)PersonnelService.ResponseStatus.PermissionError:
                    if (_onPermissionError != null)
                        CallDispatcherDelegate(_onPermissionError, new object[] { "PersonnelService", operationName, resp.Status, resp.ErrorMessage, resp.StackTrace }, DispatcherPriority.Normal);
                    break;
            }
        }

        #region Person

        /// <summary>
        /// Looks up one employee by ID. includeDeleted is passed as false and includeArchived as
        /// true, so an archived employee is found but a deleted one is not. An empty result and a
        /// failed call both end without a record.
        /// </summary>
        public Employee? GetEmployee(long employeeID)
        {
            var list = _GetEmployees(employeeID, null, null, false, true, null, null, false).Result;
            if (list == null)
                return null;
            // FirstOrDefault gives the first entry if the service sent several, and the default
            // value for an empty list.
            return list.FirstOrDefault();
        }
        public async Task<Employee?> GetEmployeeAsync(long employeeID)
        {
            // Same arguments as the blocking overload; only the final flag switches to the proxy's
            // asynchronous call.
            var list = await _GetEmployees(employeeID, null, null, false, true, null, null, true);
            if (list == null)
                return null;
            return list.FirstOrDefault();
        }

        /// <summary>
        /// Same lookup keyed by import key instead of ID. The ID argument is null and the inclusion
        /// flags are the same, so archived records match but deleted ones do not.
        /// </summary>
        public Employee? GetEmployee(string importKey)
        {
            var list = _GetEmployees(null, importKey, null, false, true, null, null, false).Result;
            if (list == null)
                return null;
            return list.FirstOrDefault();
        }
        public async Task<Employee?> GetEmployeeAsync(string importKey)
        {
            var list = await _GetEmployees(null, importKey, null, false, true, null, null, true);
            if (list == null)
                return null;
            return list.FirstOrDefault();
        }

        /// <summary>
        /// Employee ID and import key stay null, so the request is filtered only by version, the
        /// two inclusion flags, the ordering list and the optional limit.
        /// </summary>
        public List<Employee>? GetEmployees(long? version, bool includeDeleted, bool includeArchived, List<OrderByItem>? orderBy, SelectLimit? limit = null)
        {
            return _GetEmployees(null, null, version, includeDeleted, includeArchived, orderBy, limit, false).Result;
        }
        public async Task<List<Employee>?> GetEmployeesAsync(long? version, bool includeDeleted, bool includeArchived, List<OrderByItem>? orderBy, SelectLimit? limit = null)
        {
            return await _GetEmployees(null, null, version, includeDeleted, includeArchived, orderBy, limit, true);
        }

        /// <summary>
        /// Builds one GetEmployeesRequest from whichever selectors the caller set. Unset selectors
        /// are sent as null, and this method does not decide what the service makes of them. The
        /// arguments are positional, so the wrappers' order of nulls determines which selector
        /// reaches the request.
        /// </summary>
        private async Task<List<Employee>?> _GetEmployees(long? employeeID, string? importKey, long? version, bool includeDeleted, bool includeArchived, List<OrderByItem>? orderBy, SelectLimit? limit, bool async)
        {
            try
            {
                var req = new PersonnelService.GetEmployeesRequest()
                {
                    EmployeeID = employeeID,
                    Version = version,
                    IncludeDeleted = includeDeleted,
                    IncludeArchived = includeArchived,
                    OrderBy = orderBy,
                    Limit = limit,
                    ImportKey = importKey
                };

                PersonnelService.GetEmployeesResponse resp = null;
                if (async)
                    resp = await personnelClient.GetEmployeesAsync(req);
                else
                    resp = personnelClient.GetEmployees(req);

                List<Employee>? res = null;
                // On Success the response's list is returned as is, which may itself be null, so a
                // null result does not by itself prove a failure. The LastError_* members tell the
                // two apart only for status failures.
                if (resp.Status == (int)PersonnelService.ResponseStatus.Success)
                {
                    res = resp.Employees;
                }
                else
                {
                    emitPersonnelServiceError("GetEmployees", resp);
                }

                return res;
            }
            catch (Exception ex)
            {
                // A thrown exception is traced only, and the LastError_* members keep whatever an
                // earlier failure left there.
                System.Diagnostics.Trace.WriteLine("ServiceClient.GetEmployees: " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Sends the given employee and returns resp.Employee, not the argument. Callers who need
        /// what the service sent back must use the returned instance. Null means a failed status or
        /// an exception.
        /// </summary>
        public Employee? CreateEmployee(Employee employee)
        {
            return _CreateEmployee(employee, false).Result;
        }
        public async Task<Employee?> CreateEmployeeAsync(Employee employee)
        {
            return await _CreateEmployee(employee, true);
        }
        /// <summary>
        /// Follows the same shape as the other workers: build the request, call the blocking or
        /// awaitable proxy method, then return the payload only on Success.
        /// </summary>
        private async Task<Employee?> _CreateEmployee(Employee employee, bool async)
        {
            try
            {
                var req = new PersonnelService.CreateEmployeeRequest() { Employee = employee };

                PersonnelService.CreateEmployeeResponse resp = null;
                if (async)
                    resp = await personnelClient.CreateEmployeeAsync(req);
                else
                    resp = personnelClient.CreateEmployee(req);

                Employee? res = null;
                if (resp.Status == (int)PersonnelService.ResponseStatus.Success)
                {
                    res = resp.Employee;
                }
                else
                {
                    emitPersonnelServiceError("CreateEmployee", resp);
                }

                return res;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("ServiceClient.CreateEmployee: " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Sends the whole employee object for update and returns the instance from the response.
        /// Null signals failure, and the argument is left as it was.
        /// </summary>
        public Employee? UpdateEmployee(Employee employee)
        {
            return _UpdateEmployee(employee, false).Result;
        }
        public async Task<Employee?> UpdateEmployeeAsync(Employee employee)
        {
            return await _UpdateEmployee(employee, true);
        }
        private async Task<Employee?> _UpdateEmployee(Employee employee, bool async)
        {
            try
            {
                var req = new PersonnelService.UpdateEmployeeRequest() { Employee = employee };

                PersonnelService.UpdateEmployeeResponse resp = null;
                if (async)
                    resp = await personnelClient.UpdateEmployeeAsync(req);
                else
                    resp = personnelClient.UpdateEmployee(req);

                Employee? res = null;
                if (resp.Status == (int)PersonnelService.ResponseStatus.Success)
                {
                    res = resp.Employee;
                }
                else
                {
                    emitPersonnelServiceError("UpdateEmployee", resp);
                }

                return res;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("ServiceClient.UpdateEmployee: " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Returns true only when the service reports Success. False covers both a failed status,
        /// which is emitted, and an exception, which is only traced.
        /// </summary>
        public bool DeleteEmployee(Employee employee)
        {
            return _DeleteEmployee(employee, false).Result;
        }
        public async Task<bool> DeleteEmployeeAsync(Employee employee)
        {
            return await _DeleteEmployee(employee, true);
        }
        private async Task<bool> _DeleteEmployee(Employee employee, bool async)
        {
            try
            {
                // Only EmployeeID goes into the request, so every other field of the passed object
                // is ignored. A null employee throws here, inside the try, and ends as false.
                var req = new PersonnelService.DeleteEmployeeRequest() { EmployeeID = employee.EmployeeID };

                PersonnelService.DeleteEmployeeResponse resp = null;
                if (async)
                    resp = await personnelClient.DeleteEmployeeAsync(req);
                else
                    resp = personnelClient.DeleteEmployee(req);

                bool res = false;
                if (resp.Status == (int)PersonnelService.ResponseStatus.Success)
                {
                    res = true;
                }
                else
                {
                    emitPersonnelServiceError("DeleteEmployee", resp);
                }

                return res;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("ServiceClient.DeleteEmployee: " + ex.Message);
            }
            return false;
        }

        #endregion

        #region EmployeeAbsenceTimespan

        /// <summary>
        /// Looks up one absence timespan by its ID. inclDeleted defaults to false, and a caller
        /// passes true to fetch a deleted record. An empty or failed result gives no record.
        /// </summary>
        public EmployeeAbsenceTimespan? GetEmployeeAbsenceTimespan(long employeeAbsenceTimespanID, bool inclDeleted = false)
        {
            // Positional arguments: the ID comes first, and the employee ID, ID list, import key
            // and version are all null. No ordering or limit is sent.
            var list = _GetEmployeeAbsenceTimespans(employeeAbsenceTimespanID, null, null, null, null, inclDeleted, null, null, false).Result;
            if (list == null)
                return null;
            return list.FirstOrDefault();
        }
        public async Task<EmployeeAbsenceTimespan?> GetEmployeeAbsenceTimespanAsync(long employeeAbsenceTimespanID, bool inclDeleted = false)
        {
            var list = await _GetEmployeeAbsenceTimespans(employeeAbsenceTimespanID, null, null, null, null, inclDeleted, null, null, true);
            if (list == null)
                return null;
            return list.FirstOrDefault();
        }

        /// <summary>
        /// Import-key lookup with includeDeleted fixed to false, so a deleted timespan is never
        /// returned through this overload.
        /// </summary>
        public EmployeeAbsenceTimespan? GetEmployeeAbsenceTimespan(string importKey)
        {
            // The import key sits in the fourth position of the worker's parameters; the first
            // three selectors stay null.
            var list = _GetEmployeeAbsenceTimespans(null, null, null, importKey, null, false, null, null, false).Result;
            if (list == null)
                return null;
            return list.FirstOrDefault();
        }
        public async Task<EmployeeAbsenceTimespan?> GetEmployeeAbsenceTimespanAsync(string importKey)
        {
            var list = await _GetEmployeeAbsenceTimespans(null, null, null, importKey, null, false, null, null, true);
            if (list == null)
                return null;
            return list.FirstOrDefault();
        }

        /// <summary>
        /// Lists the timespans for one employee, filtered by version and the deleted flag, with
        /// optional ordering and limit. A null employeeID leaves that selector unset in the
        /// request.
        /// </summary>
        public List<EmployeeAbsenceTimespan>? GetEmployeeAbsenceTimespans(long? employeeID, long? version, bool includeDeleted, List<OrderByItem>? orderBy, SelectLimit? limit = null)
        {
            return _GetEmployeeAbsenceTimespans(null, employeeID, null, null, version, includeDeleted, orderBy, limit, false).Result;
        }
        public async Task<List<EmployeeAbsenceTimespan>?> GetEmployeeAbsenceTimespansAsync(long? employeeID, long? version, bool includeDeleted, List<OrderByItem>? orderBy, SelectLimit? limit = null)
        {
            return await _GetEmployeeAbsenceTimespans(null, employeeID, null, null, version, includeDeleted, orderBy, limit, true);
        }

        /// <summary>
        /// Fetches a batch by ID list, excluding deleted entries, with no ordering or limit. The
        /// list is sent as given, so an empty list reaches the service as an empty list, not as
        /// null.
        /// </summary>
        public List<EmployeeAbsenceTimespan>? GetEmployeeAbsenceTimespans(List<long> employeeAbsenceTimespanIDList)
        {
            return _GetEmployeeAbsenceTimespans(null, null, employeeAbsenceTimespanIDList, null, null, false, null, null, false).Result;
        }
        public async Task<List<EmployeeAbsenceTimespan>?> GetEmployeeAbsenceTimespansAsync(List<long> employeeAbsenceTimespanIDList)
        {
            return await _GetEmployeeAbsenceTimespans(null, null, employeeAbsenceTimespanIDList, null, null, false, null, null, true);
        }

        /// <summary>
        /// Copies every selector into one request, and the service alone decides how they combine.
        /// With nine positional parameters, the third is the ID list and the fourth the import key,
        /// so swapping nulls in a wrapper silently changes the query.
        /// </summary>
        private async Task<List<EmployeeAbsenceTimespan>?> _GetEmployeeAbsenceTimespans(long? employeeAbsenceTimespanID, long? employeeID, List<long>? employeeAbsenceTimespanIDList, string? importKey, long? version, bool includeDeleted, List<OrderByItem>? orderBy, SelectLimit? limit, bool async)
        {
            try
            {
                var req = new PersonnelService.GetEmployeeAbsenceTimespansRequest()
                {
                    EmployeeAbsenceTimespanID = employeeAbsenceTimespanID,
                    EmployeeID = employeeID,
                    EmployeeAbsenceTimespanIDList = employeeAbsenceTimespanIDList,
                    Version = version,
                    IncludeDeleted = includeDeleted,
                    OrderBy = orderBy,
                    Limit = limit,
                    ImportKey = importKey
                };

                PersonnelService.GetEmployeeAbsenceTimespansResponse resp = null;
                if (async)
                    resp = await personnelClient.GetEmployeeAbsenceTimespansAsync(req);
                else
                    resp = personnelClient.GetEmployeeAbsenceTimespans(req);

                List<EmployeeAbsenceTimespan>? res = null;
                // On Success the returned list may be null or empty; on any other status the error
                // is emitted and null is returned.
                if (resp.Status == (int)PersonnelService.ResponseStatus.Success)
                {
                    res = resp.EmployeeAbsenceTimespans;
                }
                else
                {
                    emitPersonnelServiceError("GetEmployeeAbsenceTimespans", resp);
                }

                return res;
            }
            catch (Exception ex)
            {
                // Exceptions are traced under the plural operation name, whichever public overload
                // started the call.
                System.Diagnostics.Trace.WriteLine("ServiceClient.GetEmployeeAbsenceTimespans: " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Fetches the index entries for absence timespans from startDate on. A null startDate is
        /// sent as null, and its meaning is left to the service.
        /// </summary>
        public List<EmployeeAbsenceTimespanIndex>? GetEmployeeAbsenceTimespanIndex(DateTime? startDate)
        {
            return _GetEmployeeAbsenceTimespanIndex(startDate, false).Result;
        }
        public async Task<List<EmployeeAbsenceTimespanIndex>?> GetEmployeeAbsenceTimespanIndexAsync(DateTime? startDate)
        {
            return await _GetEmployeeAbsenceTimespanIndex(startDate, true);
        }

        /// <summary>
        /// Wraps the single date in a request and returns resp.EmployeeAbsenceTimespanIndex on
        /// Success, otherwise null after emitting or tracing the failure.
        /// </summary>
        private async Task<List<EmployeeAbsenceTimespanIndex>?> _GetEmployeeAbsenceTimespanIndex(DateTime? startDate, bool async)
        {
            try
            {
                var req = new PersonnelService.GetEmployeeAbsenceTimespanIndexRequest()
                {
                    StartDate = startDate
                };

                PersonnelService.GetEmployeeAbsenceTimespanIndexResponse resp = null;
                if (async)
                    resp = await personnelClient.GetEmployeeAbsenceTimespanIndexAsync(req);
                else
                    resp = personnelClient.GetEmployeeAbsenceTimespanIndex(req);

                List<EmployeeAbsenceTimespanIndex>? res = null;
                if (resp.Status == (int)PersonnelService.ResponseStatus.Success)
                {
                    res = resp.EmployeeAbsenceTimespanIndex;
                }
                else
                {
                    emitPersonnelServiceError("GetEmployeeAbsenceTimespanIndex", resp);
                }

                return res;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("ServiceClient.GetEmployeeAbsenceTimespanIndex: " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Creates a timespan and returns the instance carried by the response, not the argument
        /// passed in. Null means failure.
        /// </summary>
        public EmployeeAbsenceTimespan? CreateEmployeeAbsenceTimespan(EmployeeAbsenceTimespan employeeAbsenceTimespan)
        {
            return _CreateEmployeeAbsenceTimespan(employeeAbsenceTimespan, false).Result;
        }
        public async Task<EmployeeAbsenceTimespan?> CreateEmployeeAbsenceTimespanAsync(EmployeeAbsenceTimespan employeeAbsenceTimespan)
        {
            return await _CreateEmployeeAbsenceTimespan(employeeAbsenceTimespan, true);
        }
        /// <summary>
        /// Sends the whole object in the request. On a non-Success status the error is emitted and
        /// null returned, and on an exception it is traced and null returned.
        /// </summary>
        private async Task<EmployeeAbsenceTimespan?> _CreateEmployeeAbsenceTimespan(EmployeeAbsenceTimespan employeeAbsenceTimespan, bool async)
        {
            try
            {
                var req = new PersonnelService.CreateEmployeeAbsenceTimespanRequest() { EmployeeAbsenceTimespan = employeeAbsenceTimespan };

                PersonnelService.CreateEmployeeAbsenceTimespanResponse resp = null;
                if (async)
                    resp = await personnelClient.CreateEmployeeAbsenceTimespanAsync(req);
                else
                    resp = personnelClient.CreateEmployeeAbsenceTimespan(req);

                EmployeeAbsenceTimespan? res = null;
                if (resp.Status == (int)PersonnelService.ResponseStatus.Success)
                {
                    res = resp.EmployeeAbsenceTimespan;
                }
                else
                {
                    emitPersonnelServiceError("CreateEmployeeAbsenceTimespan", resp);
                }

                return res;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("ServiceClient.CreateEmployeeAbsenceTimespan: " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Updates a timespan and returns the response's instance. On failure the caller's object
        /// is left unchanged and null is returned.
        /// </summary>
        public EmployeeAbsenceTimespan? UpdateEmployeeAbsenceTimespan(EmployeeAbsenceTimespan employeeAbsenceTimespan)
        {
            return _UpdateEmployeeAbsenceTimespan(employeeAbsenceTimespan, false).Result;
        }
        public async Task<EmployeeAbsenceTimespan?> UpdateEmployeeAbsenceTimespanAsync(EmployeeAbsenceTimespan employeeAbsenceTimespan)
        {
            return await _UpdateEmployeeAbsenceTimespan(employeeAbsenceTimespan, true);
        }
        /// <summary>
        /// Same request, call and status check as the create worker, except that failures are
        /// recorded under UpdateEmployeeAbsenceTimespan.
        /// </summary>
        private async Task<EmployeeAbsenceTimespan?> _UpdateEmployeeAbsenceTimespan(EmployeeAbsenceTimespan employeeAbsenceTimespan, bool async)
        {
            try
            {
                var req = new PersonnelService.UpdateEmployeeAbsenceTimespanRequest() { EmployeeAbsenceTimespan = employeeAbsenceTimespan };

                PersonnelService.UpdateEmployeeAbsenceTimespanResponse resp = null;
                if (async)
                    resp = await personnelClient.UpdateEmployeeAbsenceTimespanAsync(req);
                else
                    resp = personnelClient.UpdateEmployeeAbsenceTimespan(req);

                EmployeeAbsenceTimespan? res = null;
                if (resp.Status == (int)PersonnelService.ResponseStatus.Success)
                {
                    res = resp.EmployeeAbsenceTimespan;
                }
                else
                {
                    emitPersonnelServiceError("UpdateEmployeeAbsenceTimespan", resp);
                }

                return res;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("ServiceClient.UpdateEmployeeAbsenceTimespan: " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Blocking delete. With the flag false the worker completes before Result is read, as in
        /// the other blocking wrappers.
        /// </summary>
        public bool DeleteEmployeeAbsenceTimespan(EmployeeAbsenceTimespan employeeAbsenceTimespan)
        {
            return _DeleteEmployeeAbsenceTimespan(employeeAbsenceTimespan, false).Result;
        }
        /// <summary>
        /// Awaitable delete that gives the same true or false result as the blocking form.
        /// </summary>
        public async Task<bool> DeleteEmployeeAbsenceTimespanAsync(EmployeeAbsenceTimespan employeeAbsenceTimespan)
        {
            return await _DeleteEmployeeAbsenceTimespan(employeeAbsenceTimespan, true);
        }

        #endregion

        #endregion
    }
}
