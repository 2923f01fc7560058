/*
 * Wraps meta service calls for tracker types, configurations, scheduler tasks and categories in
 * pairs of public methods, one blocking and one returning a task. Most pairs call a private helper
 * that builds the service request and uses an async flag to choose between awaiting metaClient's
 * task-based call and calling its blocking counterpart. The helper reads the response status. On
 * Success it returns the payload, or true for deletes; otherwise it passes the operation name and
 * response to emitMetaServiceError and returns null or false. Single-item getters reuse the list
 * queries with an ID filter and take the first element. Exceptions inside the helpers are written
 * to the trace and also become null or false, so callers see a missing result instead of an
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DTO = ElneRel.SmartDispo.BusinessObjects;

namespace ElneRel.SmartDispo.Client
{
    public partial class ServiceClient : PropertyNotifyBase, IDisposable
    {
        /// <summary>
        /// Looks up one tracker type by running the list query filtered on its ID, with deleted
        /// entries excluded and no ordering or limit. The first element is returned, so an empty
        /// list, a failed status or a caught exception all yield null.
        /// </summary>
        public async Task<DTO.TrackerType> GetTrackerTypeAsync(long trackerTypeID)
        {
            List<DTO.TrackerType> trackerTypes = await _GetTrackerTypes(trackerTypeID, null, false, null, null, true);
            return trackerTypes?.FirstOrDefault();
        }

        /// <summary>
        /// Blocking variant. The helper is called with async left false, so it uses metaClient's
        /// synchronous call, never reaches an await and returns an already completed task. No ID
        /// filter is sent, so version, includeDeleted, orderBy and limit are the only criteria.
        /// </summary>
        public List<DTO.TrackerType> GetTrackerTypes(long? version, bool includeDeleted, List<DTO.OrderByItem> orderBy, DTO.SelectLimit limit = null)
        {
            Task<List<DTO.TrackerType>> task = _GetTrackerTypes(null, version, includeDeleted, orderBy, limit);
            // Exceptions are caught inside the helper, so Result hands back either the list or
            // null.
            return task.Result;
        }

        /// <summary>
        /// Returns the helper's task directly instead of awaiting it. The caller gets the same
        /// list, or null on failure.
        /// </summary>
        public Task<List<DTO.TrackerType>> GetTrackerTypesAsync(long? version, bool includeDeleted, List<DTO.OrderByItem> orderBy, DTO.SelectLimit limit = null)
        {
            return _GetTrackerTypes(null, version, includeDeleted, orderBy, limit, true);
        }

        /// <summary>
        /// Shared body for both tracker type queries. A non-null trackerTypeID narrows the query to
        /// that entry, and the remaining arguments are copied into the request, with orderBy
        /// translated through ConvertToMetaPortal first. The async flag is the only thing that
        /// differs between the two public forms.
        /// </summary>
        private async Task<List<DTO.TrackerType>> _GetTrackerTypes(long? trackerTypeID, long? version, bool includeDeleted, List<DTO.OrderByItem> orderBy, DTO.SelectLimit limit, bool async = false)
        {
            try
            {
                var req = new MetaService.GetTrackerTypesRequest
                {
                    TrackerTypeID = trackerTypeID,
                    Version = version,
                    IncludeDeleted = includeDeleted,
                    OrderBy = ConvertToMetaPortal(orderBy),
                    Limit = limit
                };
                MetaService.GetTrackerTypesResponse response = null;
                // With async false no await is reached, so the method runs synchronously all the
                // way to its return.
                if (async)
                    response = await metaClient.GetTrackerTypesAsync(req);
                else
                    response = metaClient.GetTrackerTypes(req);

                List<DTO.TrackerType> trackerTypes = null;
                // Only Success yields the list. Any other status is reported through
                // emitMetaServiceError and null is returned. A null response throws when Status is
                // read, and the catch below handles it.
                if (response.Status == MetaService.Enumerations.ErrorStatus.Success)
                    trackerTypes = response.TrackerTypes;
                else
                    emitMetaServiceError("GetTrackerTypes", response);
                return trackerTypes;
            }
            catch (Exception exc)
            {
                // Only the exception message reaches the trace. The caller gets null and cannot
                // tell a thrown error from a failed status.
                System.Diagnostics.Trace.WriteLine("ServiceClient.GetTrackerTypes: " + exc.Message);
            }
            return null;
        }

        /// <summary>
        /// Blocking create. When async is false the helper completes synchronously, and Result
        /// returns the tracker type carried back in the response, or null on failure.
        /// </summary>
        public DTO.TrackerType CreateTrackerType(DTO.TrackerType trackerType)
        {
            Task<DTO.TrackerType> task = _CreateTrackerType(trackerType);
            return task.Result;
        }

        public async Task<DTO.TrackerType> CreateTrackerTypeAsync(DTO.TrackerType trackerType)
        {
            // Awaits the shared helper with async true, so the client's task-based create is used.
            return await _CreateTrackerType(trackerType, true);
        }

        /// <summary>
        /// Sends the whole tracker type in the request. On Success it returns the object in the
        /// response; any other status is reported and gives null.
        /// </summary>
        private async Task<DTO.TrackerType> _CreateTrackerType(DTO.TrackerType trackerType, bool async = false)
        {
            try
            {
                MetaService.CreateTrackerTypeRequest request = new MetaService.CreateTrackerTypeRequest
                {
                    TrackerType = trackerType
                };
                MetaService.CreateTrackerTypeResponse response = null;
                if (async)
                    response = await metaClient.CreateTrackerTypeAsync(request);
                else
                    response = metaClient.CreateTrackerType(request);

                DTO.TrackerType newTrackerType = null;
                if (response.Status == MetaService.Enumerations.ErrorStatus.Success)
                    newTrackerType = response.TrackerType;
                else
                    emitMetaServiceError("CreateTrackerType", response);
                return newTrackerType;
            }
            catch (Exception exc)
            {
                // The exception text goes to the trace, and the method falls through to return
                // null.
                System.Diagnostics.Trace.WriteLine("ServiceClient.CreateTrackerType: " + exc.Message);
            }
            return null;
        }

        /// <summary>
        /// Blocking update. It returns the response's tracker type on Success, and null on any
        /// other status or exception.
        /// </summary>
        public DTO.TrackerType UpdateTrackerType(DTO.TrackerType trackerType)
        {
            Task<DTO.TrackerType> task = _UpdateTrackerType(trackerType);
            return task.Result;
        }

        public async Task<DTO.TrackerType> UpdateTrackerTypeAsync(DTO.TrackerType trackerType)
        {
            return await _UpdateTrackerType(trackerType, true);
        }

        /// <summary>
        /// Same flow as the create helper, but with the update request and response types. The
        /// result is whatever the response carries, not the argument that was passed in.
        /// </summary>
        private async Task<DTO.TrackerType> _UpdateTrackerType(DTO.TrackerType trackerType, bool async = false)
        {
            try
            {
                MetaService.UpdateTrackerTypeRequest request = new MetaService.UpdateTrackerTypeRequest
                {
                    TrackerType = trackerType
                };
                MetaService.UpdateTrackerTypeResponse response = null;
                if (async)
                    response = await metaClient.UpdateTrackerTypeAsync(request);
                else
                    response = metaClient.UpdateTrackerType(request);

                DTO.TrackerType resultTrackerType = null;
                if (response.Status == MetaService.Enumerations.ErrorStatus.Success)
                    resultTrackerType = response.TrackerType;
                else
                    emitMetaServiceError("UpdateTrackerType", response);
                return resultTrackerType;
            }
            catch (Exception exc)
            {
                System.Diagnostics.Trace.WriteLine("ServiceClient.UpdateTrackerType: " + exc.Message);
            }
            return null;
        }

        /// <summary>
        /// Blocking delete. It returns true only when the service reports Success, and false on any
        /// other status or exception.
        /// </summary>
        public bool DeleteTrackerType(DTO.TrackerType trackerType)
        {
            Task<bool> task = _DeleteTrackerType(trackerType);
            return task.Result;
        }

        public async Task<bool> DeleteTrackerTypeAsync(DTO.TrackerType trackerType)
        {
            return await _DeleteTrackerType(trackerType, true);
        }

        /// <summary>
        /// Only TrackerTypeID is read from the argument; the object's other fields are not sent. A
        /// null trackerType throws while the request is built, and the catch turns that into false.
        /// </summary>
        private async Task<bool> _DeleteTrackerType(DTO.TrackerType trackerType, bool async = false)
        {
            try
            {
                MetaService.DeleteTrackerTypeRequest request = new MetaService.DeleteTrackerTypeRequest
                {
                    TrackerTypeID = trackerType.TrackerTypeID
                };
                MetaService.DeleteTrackerTypeResponse response = null;
                if (async)
                    response = await metaClient.DeleteTrackerTypeAsync(request);
                else
                    response = metaClient.DeleteTrackerType(request);

                bool success = false;
                // Success is the only status that yields true. Every other status goes to
                // emitMetaServiceError before false is returned.
                if (response.Status == MetaService.Enumerations.ErrorStatus.Success)
                    success = true;
                else
                    emitMetaServiceError("DeleteTrackerType", response);
                return success;
            }
            catch (Exception exc)
            {
                System.Diagnostics.Trace.WriteLine("ServiceClient.DeleteTrackerType: " + exc.Message);
            }
            return false;
        }

        /// <summary>
        /// The positional arguments map to configurationID, then name, userID and version as null,
        /// includeDeleted false and orderBy null. Limit and async keep their defaults, so the call
        /// runs synchronously.
        /// </summary>
        public DTO.Configuration GetConfiguration(long configurationID)
        {
            Task<List<DTO.Configuration>> task = _GetConfigurations(configurationID, null, null, null, false, null);
            var configurations = task.Result;
            // Guards against a null list from a failed query before FirstOrDefault is called. The
            // async overload uses the ?. operator for the same purpose.
            if (configurations == null)
                return null;
            return configurations.FirstOrDefault();
        }

        /// <summary>
        /// Async form of the ID lookup. The trailing null and true fill limit and async explicitly,
        /// because async comes after limit in the helper's parameter list.
        /// </summary>
        public async Task<DTO.Configuration> GetConfigurationAsync(long configurationID)
        {
            List<DTO.Configuration> configurations = await _GetConfigurations(configurationID, null, null, null, false, null, null, true);
            return configurations?.FirstOrDefault();
        }

        /// <summary>
        /// Looks up a configuration by name together with userID. Both go into the request
        /// unchanged, a null userID included. If several configurations match, only the first entry
        /// of the returned list is given back.
        /// </summary>
        public DTO.Configuration GetConfiguration(string name, long? userID)
        {
            Task<List<DTO.Configuration>> task = _GetConfigurations(null, name, userID, null, false, null);
            var configurations = task.Result;
            if (configurations == null)
                return null;
            return configurations.FirstOrDefault();
        }

        /// <summary>
        /// Async counterpart of the name lookup, with the same filter values and the same
        /// first-element rule.
        /// </summary>
        public async Task<DTO.Configuration> GetConfigurationAsync(string name, long? userID)
        {
            List<DTO.Configuration> configurations = await _GetConfigurations(null, name, userID, null, false, null, null, true);
            return configurations?.FirstOrDefault();
        }

        /// <summary>
        /// Lists configurations without an ID or name filter. userID, version, includeDeleted,
        /// orderBy and limit are passed through as given.
        /// </summary>
        public List<DTO.Configuration> GetConfigurations(long? userID, long? version, bool includeDeleted, List<DTO.OrderByItem> orderBy, DTO.SelectLimit limit = null)
        {
            Task<List<DTO.Configuration>> task = _GetConfigurations(null, null, userID, version, includeDeleted, orderBy, limit);
            return task.Result;
        }

        /// <summary>
        /// Returns the helper's task without awaiting it. The result is the configuration list, or
        /// null on failure.
        /// </summary>
        public Task<List<DTO.Configuration>> GetConfigurationsAsync(long? userID, long? version, bool includeDeleted, List<DTO.OrderByItem> orderBy, DTO.SelectLimit limit = null)
        {
            return _GetConfigurations(null, null, userID, version, includeDeleted, orderBy, limit, true);
        }

        /// <summary>
        /// Shared query body for every configuration lookup. Any combination of configurationID,
        /// name and userID may be set, and filters left unset stay null in the request. orderBy is
        /// converted through ConvertToMetaPortal before it is sent.
        /// </summary>
        private async Task<List<DTO.Configuration>> _GetConfigurations(long? configurationID, string name, long? userID, long? version, bool includeDeleted, List<DTO.OrderByItem> orderBy, DTO.SelectLimit limit = null, bool async = false)
        {
            try
            {
                var req = new MetaService.GetConfigurationsRequest
                {
                    ConfigurationID = configurationID,
                    Name = name,
                    UserID = userID,
                    Version = version,
                    IncludeDeleted = includeDeleted,
                    OrderBy = ConvertToMetaPortal(orderBy),
                    Limit = limit
                };
                MetaService.GetConfigurationsResponse response = null;
                if (async)
                    response = await metaClient.GetConfigurationsAsync(req);
                else
                    response = metaClient.GetConfigurations(req);

                List<DTO.Configuration> configurations = null;
                // The status check uses ?. here, so a null response counts as a failure and
                // reaches emitMetaServiceError as null instead of throwing inside the try.
                if (response?.Status == MetaService.Enumerations.ErrorStatus.Success)
                    configurations = response.Configurations;
                else
                    emitMetaServiceError("GetConfigurations", response);
                return configurations;
            }
            catch (Exception exc)
            {
                // The exception message is traced, and the fall-through below returns null.
                System.Diagnostics.Trace.WriteLine("ServiceClient.GetConfigurations: " + exc.Message);
            }
            return null;
        }

        /// <summary>
        /// Blocking create. It returns the configuration from the response on Success, or null
        /// otherwise.
        /// </summary>
        public DTO.Configuration CreateConfiguration(DTO.Configuration configuration)
        {
            Task<DTO.Configuration> task = _CreateConfiguration(configuration);
            return task.Result;
        }

        public async Task<DTO.Configuration> CreateConfigurationAsync(DTO.Configuration configuration)
        {
            return await _CreateConfiguration(configuration, true);
        }

        /// <summary>
        /// Sends the full configuration object. The result is the response's Configuration only
        /// when the status is Success.
        /// </summary>
        private async Task<DTO.Configuration> _CreateConfiguration(DTO.Configuration configuration, bool async = false)
        {
            try
            {
                MetaService.CreateConfigurationRequest request = new MetaService.CreateConfigurationRequest
                {
                    Configuration = configuration
                };
                MetaService.CreateConfigurationResponse response = null;
                if (async)
                    response = await metaClient.CreateConfigurationAsync(request);
                else
                    response = metaClient.CreateConfiguration(request);

                DTO.Configuration newConfiguration = null;
                if (response.Status == MetaService.Enumerations.ErrorStatus.Success)
                    newConfiguration = response.Configuration;
                else
                    emitMetaServiceError("CreateConfiguration", response);
                return newConfiguration;
            }
            catch (Exception exc)
            {
                System.Diagnostics.Trace.WriteLine("ServiceClient.CreateConfiguration: " + exc.Message);
            }
            return null;
        }

        /// <summary>
        /// Blocking update, with the same result rules as the create: the response's configuration
        /// on Success, null otherwise.
        /// </summary>
        public DTO.Configuration UpdateConfiguration(DTO.Configuration configuration)
        {
            Task<DTO.Configuration> task = _UpdateConfiguration(configuration);
            return task.Result;
        }

        public async Task<DTO.Configuration> UpdateConfigurationAsync(DTO.Configuration configuration)
        {
            return await _UpdateConfiguration(configuration, true);
        }

        /// <summary>
        /// Sends the whole configuration in the update request. A non-Success status is reported
        /// and returns null, and a thrown error is traced and returns null.
        /// </summary>
        private async Task<DTO.Configuration> _UpdateConfiguration(DTO.Configuration configuration, bool async = false)
        {
            try
            {
                MetaService.UpdateConfigurationRequest request = new MetaService.UpdateConfigurationRequest
                {
                    Configuration = configuration
                };
                MetaService.UpdateConfigurationResponse response = null;
                if (async)
                    response = await metaClient.UpdateConfigurationAsync(request);
                else
                    response = metaClient.UpdateConfiguration(request);

                DTO.Configuration resultConfiguration = null;
                if (response.Status == MetaService.Enumerations.ErrorStatus.Success)
                    resultConfiguration = response.Configuration;
                else
                    emitMetaServiceError("UpdateConfiguration", response);
                return resultConfiguration;
            }
            catch (Exception exc)
            {
                System.Diagnostics.Trace.WriteLine("ServiceClient.UpdateConfiguration: " + exc.Message);
            }
            return null;
        }

        /// <summary>
        /// Blocking delete. It returns true only on Success.
        /// </summary>
        public bool DeleteConfiguration(DTO.Configuration configuration)
        {
            Task<bool> task = _DeleteConfiguration(configuration);
            return task.Result;
        }

        public async Task<bool> DeleteConfigurationAsync(DTO.Configuration configuration)
        {
            return await _DeleteConfiguration(configuration, true);
        }

        /// <summary>
        /// Only ConfigurationID is taken from the argument. A null configuration throws while the
        /// request is built, and the catch turns that into false.
        /// </summary>
        private async Task<bool> _DeleteConfiguration(DTO.Configuration configuration, bool async = false)
        {
            try
            {
                MetaService.DeleteConfigurationRequest request = new MetaService.DeleteConfigurationRequest
                {
                    ConfigurationID = configuration.ConfigurationID
                };
                MetaService.DeleteConfigurationResponse response = null;
                if (async)
                    response = await metaClient.DeleteConfigurationAsync(request);
                else
                    response = metaClient.DeleteConfiguration(request);

                bool success = false;
                if (response.Status == MetaService.Enumerations.ErrorStatus.Success)
                    success = true;
                else
                    emitMetaServiceError("DeleteConfiguration", response);
                return success;
            }
            catch (Exception exc)
            {
                System.Diagnostics.Trace.WriteLine("ServiceClient.DeleteConfiguration: " + exc.Message);
            }
            return false;
        }

        /// <summary>
        /// Blocking form of the per-user delete. It returns true only on Success.
        /// </summary>
        public bool DeleteUserConfigurations(DTO.User user)
        {
            Task<bool> task = _DeleteUserConfigurations(user);
            return task.Result;
        }

        public async Task<bool> DeleteUserConfigurationsAsync(DTO.User user)
        {
            return await _DeleteUserConfigurations(user, true);
        }

        /// <summary>
        /// The request carries nothing but the user's UserID. A null user throws inside the try and
        /// yields false, and any non-Success status is reported through emitMetaServiceError.
        /// </summary>
        private async Task<bool> _DeleteUserConfigurations(DTO.User user, bool async = false)
        {
            try
            {
                MetaService.DeleteUserConfigurationsRequest request = new MetaService.DeleteUserConfigurationsRequest
                {
                    UserID = user.UserID
                };
                MetaService.DeleteUserConfigurationsResponse response = null;
                if (async)
                    response = await metaClient.DeleteUserConfigurationsAsync(request);
                else
                    response = metaClient.DeleteUserConfigurations(request);

                bool success = false;
                if (response.Status == MetaService.Enumerations.ErrorStatus.Success)
                    success = true;
                else
                    emitMetaServiceError("DeleteUserConfigurations", response);
                return success;
            }
            catch (Exception exc)
            {
                System.Diagnostics.Trace.WriteLine("ServiceClient.DeleteUserConfigurations: " + exc.Message);
            }
            return false;
        }

        /// <summary>
        /// Blocking query. action is passed through unchanged, null included, and the helper runs
        /// synchronously before Result is read.
        /// </summary>
        public List<DTO.SchedulerTask> GetSchedulerTasks(int? action)
        {
            var task = _GetSchedulerTasks(action);
            return task.Result;
        }

        public async Task<List<DTO.SchedulerTask>> GetSchedulerTasksAsync(int? action)
        {
            return await _GetSchedulerTasks(action, true);
        }

        /// <summary>
        /// Sends action as the request's Action. It returns the response's Tasks list on Success,
        /// and null on any other status or on an exception.
        /// </summary>
        private async Task<List<DTO.SchedulerTask>> _GetSchedulerTasks(int? action, bool async = false)
        {
            try
            {
                MetaService.GetSchedulerTasksRequest request = new MetaService.GetSchedulerTasksRequest
                {
                    Action = action
                };
                MetaService.GetSchedulerTasksResponse response = null;
                if (async)
                    response = await metaClient.GetSchedulerTasksAsync(request);
                else
                    response = metaClient.GetSchedulerTasks(request);

                List<DTO.SchedulerTask> tasks = null;
                if (response.Status == MetaService.Enumerations.ErrorStatus.Success)
                    tasks = response.Tasks;
                else
                    emitMetaServiceError("GetSchedulerTasks", response);
                return tasks;
            }
            catch (Exception exc)
            {
                System.Diagnostics.Trace.WriteLine("ServiceClient.GetSchedulerTasks: " + exc.Message);
            }
            return null;
        }

        /// <summary>
        /// Blocking create. The local named task holds the helper's Task, not a scheduler task.
        /// </summary>
        public DTO.SchedulerTask CreateSchedulerTask(DTO.SchedulerTask schedulerTask)
        {
            var task = _CreateSchedulerTask(schedulerTask);
            return task.Result;
        }

        public async Task<DTO.SchedulerTask> CreateSchedulerTaskAsync(DTO.SchedulerTask schedulerTask)
        {
            return await _CreateSchedulerTask(schedulerTask, true);
        }

        /// <summary>
        /// The scheduler task goes into the request's Task property, and the response's Task is
        /// returned on Success.
        /// </summary>
        private async Task<DTO.SchedulerTask> _CreateSchedulerTask(DTO.SchedulerTask schedulerTask, bool async = false)
        {
            try
            {
                MetaService.CreateSchedulerTaskRequest request = new MetaService.CreateSchedulerTaskRequest
                {
                    Task = schedulerTask
                };
                MetaService.CreateSchedulerTaskResponse response = null;
                if (async)
                    response = await metaClient.CreateSchedulerTaskAsync(request);
                else
                    response = metaClient.CreateSchedulerTask(request);

                DTO.SchedulerTask newSchedulerTask = null;
                if (response.Status == MetaService.Enumerations.ErrorStatus.Success)
                    newSchedulerTask = response.Task;
                else
                    emitMetaServiceError("CreateSchedulerTask", response);
                return newSchedulerTask;
            }
            catch (Exception exc)
            {
                System.Diagnostics.Trace.WriteLine("ServiceClient.CreateSchedulerTask: " + exc.Message);
            }
            return null;
        }

        /// <summary>
        /// Blocking update. It returns the updated scheduler task from the response, or null.
        /// </summary>
        public DTO.SchedulerTask UpdateSchedulerTask(DTO.SchedulerTask schedulerTask)
        {
            var task = _UpdateSchedulerTask(schedulerTask);
            return task.Result;
        }

        public async Task<DTO.SchedulerTask> UpdateSchedulerTaskAsync(DTO.SchedulerTask schedulerTask)
        {
            return await _UpdateSchedulerTask(schedulerTask, true);
        }

        /// <summary>
        /// Same pattern as the create helper, using the update request type. Any status other than
        /// Success is reported and yields null.
        /// </summary>
        private async Task<DTO.SchedulerTask> _UpdateSchedulerTask(DTO.SchedulerTask schedulerTask, bool async = false)
        {
            try
            {
                MetaService.UpdateSchedulerTaskRequest request = new MetaService.UpdateSchedulerTaskRequest
                {
                    Task = schedulerTask
                };
                MetaService.UpdateSchedulerTaskResponse response = null;
                if (async)
                    response = await metaClient.UpdateSchedulerTaskAsync(request);
                else
                    response = metaClient.UpdateSchedulerTask(request);

                DTO.SchedulerTask resultSchedulerTask = null;
                if (response.Status == MetaService.Enumerations.ErrorStatus.Success)
                    resultSchedulerTask = response.Task;
                else
                    emitMetaServiceError("UpdateSchedulerTask", response);
                return resultSchedulerTask;
            }
            catch (Exception exc)
            {
                System.Diagnostics.Trace.WriteLine("ServiceClient.UpdateSchedulerTask: " + exc.Message);
            }
            return null;
        }

        /// <summary>
        /// Blocking delete. It returns true only when the service reports Success.
        /// </summary>
        public bool DeleteSchedulerTask(DTO.SchedulerTask schedulerTask)
        {
            var task = _DeleteSchedulerTask(schedulerTask);
            return task.Result;
        }

        public async Task<bool> DeleteSchedulerTaskAsync(DTO.SchedulerTask schedulerTask)
        {
            return await _DeleteSchedulerTask(schedulerTask, true);
        }

        /// <summary>
        /// Only TaskID is read from the argument. A null schedulerTask throws while the request is
        /// built and ends in false through the catch.
        /// </summary>
        private async Task<bool> _DeleteSchedulerTask(DTO.SchedulerTask schedulerTask, bool async = false)
        {
            try
            {
                MetaService.DeleteSchedulerTaskRequest request = new MetaService.DeleteSchedulerTaskRequest
                {
                    TaskID = schedulerTask.TaskID
                };
                MetaService.DeleteSchedulerTaskResponse response = null;
                if (async)
                    response = await metaClient.DeleteSchedulerTaskAsync(request);
                else
                    response = metaClient.DeleteSchedulerTask(request);

                bool success = false;
                if (response.Status == MetaService.Enumerations.ErrorStatus.Success)
                    success = true;
                else
                    emitMetaServiceError("DeleteSchedulerTask", response);
                return success;
            }
            catch (Exception exc)
            {
                System.Diagnostics.Trace.WriteLine("ServiceClient.DeleteSchedulerTask: " + exc.Message);
            }
            return false;
        }

        /// <summary>
        /// The positional arguments map to categoryID, version null, includeDeleted false and
        /// orderBy null. Limit and async default to null and false, so the query runs
        /// synchronously.
        /// </summary>
        public DTO.Category GetCategory(long categoryID)
        {
            Task<List<DTO.Category>> task = _GetCategories(categoryID, null, false, null);
            var categories = task.Result;
            if (categories == null)
                return null;
            return categories.FirstOrDefault();
        }

        /// <summary>
        /// The trailing null and true set limit and async explicitly. Null from a failed query
        /// passes through the ?. operator as null.
        /// </summary>
        public async Task<DTO.Category> GetCategoryAsync(long categoryID)
        {
            List<DTO.Category> categories = await _GetCategories(categoryID, null, false, null, null, true);
            return categories?.FirstOrDefault();
        }

        /// <summary>
        /// Blocking list query without an ID filter. version, includeDeleted, orderBy and limit are
        /// passed as given.
        /// </summary>
        public List<DTO.Category> GetCategories(long? version, bool includeDeleted, List<DTO.OrderByItem> orderBy, DTO.SelectLimit limit = null)
        {
            var task = _GetCategories(null, version, includeDeleted, orderBy, limit);
            return task.Result;
        }

        /// <summary>
        /// Returns the helper's task directly, unawaited.
        /// </summary>
        public Task<List<DTO.Category>> GetCategoriesAsync(long? version, bool includeDeleted, List<DTO.OrderByItem> orderBy, DTO.SelectLimit limit = null)
        {
            return _GetCategories(null, version, includeDeleted, orderBy, limit, true);
        }

        /// <summary>
        /// Shared body for both category queries. A non-null categoryID narrows the query, and
        /// orderBy is translated through ConvertToMetaPortal. On Success it returns the Categories
        /// list; otherwise it reports the status and returns null.
        /// </summary>
        private async Task<List<DTO.Category>> _GetCategories(long? categoryID, long? version, bool includeDeleted, List<DTO.OrderByItem> orderBy, DTO.SelectLimit limit = null, bool async = false)
        {
            try
            {
                var req = new MetaService.GetCategoriesRequest
                {
                    CategoryID = categoryID,
                    Version = version,
                    IncludeDeleted = includeDeleted,
                    OrderBy = ConvertToMetaPortal(orderBy),
                    Limit = limit
                };
                MetaService.GetCategoriesResponse response = null;
                if (async)
                    response = await metaClient.GetCategoriesAsync(req);
                else
                    response = metaClient.GetCategories(req);

                List<DTO.Category> categories = null;
                if (response.Status == MetaService.Enumerations.ErrorStatus.Success)
                    categories = response.Categories;
                else
                    emitMetaServiceError("GetCategories", response);
                return categories;
            }
            catch (Exception exc)
            {
                // The message is traced, and null is returned below.
                System.Diagnostics.Trace.WriteLine("ServiceClient.GetCategories: " + exc.Message);
            }
            return null;
        }

        /// <summary>
        /// Passes orderBy and false to _GetCategoryTree, then blocks on Result. Unlike the list
        /// query, no version, deletion flag or limit is supplied.
        /// </summary>
        public List<DTO.Category> GetCategoryTree(List<DTO.OrderByItem> orderBy)
        {
            var task = _GetCategoryTree(orderBy, false);
            return task.Result;
        }

        /// <summary>
        /// Same call with true as the second argument, and the returned task is awaited.
        /// </summary>
        public async Task<List<DTO.Category>> GetCategoryTreeAsync(List<DTO.OrderByItem> orderBy)
        {
            return await _GetCategoryTree(orderBy, true);
        }
    }
}
