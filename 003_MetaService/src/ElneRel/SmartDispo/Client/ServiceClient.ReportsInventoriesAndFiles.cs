/*
 * Wraps the remote asset and file services behind synchronous and asynchronous methods for service
 * tasks, inventories, form reports and file references. Each public pair calls one private worker
 * with an async flag, and the flag picks the blocking or awaitable proxy call on assetClient or
 * fileClient. A response counts as a success only when its Status is 1; any other status goes to
 * an error routine, and the worker returns null or false. Exceptions are caught, traced with the
 * operation name and turned into the same null or false. The file error routine stores the failure
 * in the LastError_* properties and, for certain status codes, raises the matching handler through
 * the dispatcher.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Windows.Threading;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Security.Cryptography.X509Certificates;

using System.ServiceModel;

using System.Collections.Generic;

using ElneRel.SmartDispo.BusinessObjects;
using FileService;
using AssetService;



namespace ElneRel.SmartDispo.Client
{
    /// <summary>Zentraler Client für die Kommunikation mit den SmartDispo Services.</summary>
    public partial class ServiceClient : PropertyNotifyBase, IDisposable
    {
        /// <summary>
        /// Creates a service task by wrapping the argument in a request, sending it and returning
        /// the service's copy of the task, not the argument. The async flag decides whether the
        /// proxy call is awaited or blocking. On status 1 the returned task goes through
        /// SetConditionsServiceTask before the caller sees it. Any other status passes the response
        /// to emitAssetServiceError and returns null. Thrown exceptions are traced and also give
        /// null.
        /// </summary>
        async Task<ServiceTask> _CreateServiceTask(ServiceTask serviceTask, bool async)
        {
            // Everything, including reading the response, sits inside the try, so a failure at any
            // step reaches the caller only as null.
            try
            {
                CreateServiceTaskRequest req = new CreateServiceTaskRequest();
                req.ServiceTask = serviceTask;

                CreateServiceTaskResponse resp = null;
                // With async false this method never reaches an await, so it runs to completion
                // synchronously and the returned task is already finished. The .Result calls in
                // the synchronous wrappers then return at once instead of waiting on a
                // continuation.
                if (async)
                    resp = await assetClient.CreateServiceTaskAsync(req);
                else
                    resp = assetClient.CreateServiceTask(req);
                ServiceTask result = null;
                // Status 1 is the only value treated as success in this file; zero, negative or
                // any other value is handed to the error routine.
                if (resp.Status == 1)
                {
                    result = resp.ServiceTask;
                    // Runs on every task that create returns, so callers always get an object that
                    // has already been through SetConditionsServiceTask.
                    result.SetConditionsServiceTask();
                }
                else
                {
                    emitAssetServiceError("CreateServiceTask", resp);
                }
                return result;
            }
            catch (Exception e)
            {
                // Only the exception message is traced, not its stack, and control falls through
                // to the final return null.
                Trace.WriteLine("ServiceClient.CreateServiceTask: " + e.Message);
            }
            return null;
        }

        /// <summary>Method wraps the Service method <see cref="AssetPortalServiceClient.UpdateServiceTask"/>.</summary>
        /// <param name="serviceTask"></param>
        /// <returns></returns>
        public UpdateServiceTaskResult UpdateServiceTask(ServiceTask serviceTask)
        { return _UpdateServiceTask(serviceTask, false).Result; }

        /// <summary>Method wraps the Service method <see cref="AssetPortalServiceClient.UpdateServiceTaskAsync"/>.</summary>
        /// <param name="serviceTask"></param>
        /// <returns></returns>
        public async Task<UpdateServiceTaskResult> UpdateServiceTaskAsync(ServiceTask serviceTask)
        { return await _UpdateServiceTask(serviceTask, true); }

        /// <summary>
        /// Updates a service task and collects three parts of the response into one
        /// UpdateServiceTaskResult: the updated task, an optional successor task and a report file.
        /// On failure the result stays null, so callers must check for null before reading any of
        /// the three.
        /// </summary>
        async Task<UpdateServiceTaskResult> _UpdateServiceTask(ServiceTask serviceTask, bool async)
        {
            try
            {
                UpdateServiceTaskRequest req = new UpdateServiceTaskRequest();
                req.ServiceTask = serviceTask;

                UpdateServiceTaskResponse resp = null;
                if (async)
                    resp = await assetClient.UpdateServiceTaskAsync(req);
                else
                    resp = assetClient.UpdateServiceTask(req);
                UpdateServiceTaskResult result = null;
                if (resp.Status == 1)
                {
                    // The result object is built only on success, so a non-null return always
                    // means status 1.
                    result = new UpdateServiceTaskResult();
                    result.ServiceTask = resp.ServiceTask;
                    result.SuccessorTask = resp.SuccessorTask;
                    result.ReportFile = resp.ReportFile;
                    // Both returned tasks get the same conditioning as in create. The successor is
                    // checked for null first because a response can carry no successor, while the
                    // main task is used directly.
                    result.ServiceTask.SetConditionsServiceTask();
                    if (result.SuccessorTask != null)
                        result.SuccessorTask.SetConditionsServiceTask();
                }
                else
                {
                    emitAssetServiceError("UpdateServiceTask", resp);
                }
                return result;
            }
            catch (Exception e)
            {
                // An exception while building the result also lands here, so a partly filled
                // result is never returned.
                Trace.WriteLine("ServiceClient.UpdateServiceTask: " + e.Message);
            }
            return null;
        }

        /// <summary>Method wraps the Service method <see cref="AssetPortalServiceClient.DeleteServiceTask"/>.</summary>
        /// <param name="serviceTask"></param>
        /// <returns></returns>
        public bool DeleteServiceTask(ServiceTask serviceTask)
        { return _DeleteServiceTask(serviceTask, false).Result; }

        /// <summary>Method wraps the Service method <see cref="AssetPortalServiceClient.DeleteServiceTaskAsync"/>.</summary>
        /// <param name="serviceTask"></param>
        /// <returns></returns>
        public async Task<bool> DeleteServiceTaskAsync(ServiceTask serviceTask)
        { return await _DeleteServiceTask(serviceTask, true); }

        /// <summary>
        /// Deletes a service task by sending only its ServiceTaskID; no other field of the argument
        /// is read. Returns true only on status 1.
        /// </summary>
        async Task<bool> _DeleteServiceTask(ServiceTask serviceTask, bool async)
        {
            try
            {
                DeleteServiceTaskRequest req = new DeleteServiceTaskRequest();
                // A null argument throws here when its ID is read; the catch below turns that into
                // false, the same value as a rejected delete.
                req.ServiceTaskID = serviceTask.ServiceTaskID;

                DeleteServiceTaskResponse resp = null;
                if (async)
                    resp = await assetClient.DeleteServiceTaskAsync(req);
                else
                    resp = assetClient.DeleteServiceTask(req);
                // Starts as false so that every path except status 1 reports the delete as not
                // done.
                bool result = false;
                if (resp.Status == 1)
                {
                    result = true;
                }
                else
                {
                    emitAssetServiceError("DeleteServiceTask", resp);
                }
                return result;
            }
            catch (Exception e)
            {
                Trace.WriteLine("ServiceClient.DeleteServiceTask: " + e.Message);
            }
            // Reached only after an exception, which makes a thrown error and a refused delete
            // look the same to the caller.
            return false;
        }

        /// <summary>
        /// Fetches one inventory by ID through the list worker, with no version, no deleted rows,
        /// no ordering and no limit. A null list from a failure gives null, and an empty list also
        /// gives null through FirstOrDefault, so "not found" and "failed" both come back as null.
        /// </summary>
        public Inventory GetInventory(long invID, bool includeItems, bool inclTimestamps)
        {
            // Passes async false, so the worker finishes synchronously and .Result does not block
            // on a pending call.
            List<Inventory> invs = _GetInventories(invID, includeItems, inclTimestamps, null, false, null, null, false).Result;
            if (invs == null)
                return null;
            else
                return invs.FirstOrDefault();
        }

        /// <summary>
        /// Same lookup as GetInventory, but the proxy call is awaited; the null and first-element
        /// handling are identical.
        /// </summary>
        public async Task<Inventory> GetInventoryAsync(long invID, bool includeItems, bool inclTimestamps)
        {
            List<Inventory> invs = await _GetInventories(invID, includeItems, inclTimestamps, null, false, null, null, true);
            if (invs == null)
                return null;
            else
                return invs.FirstOrDefault();
        }

        /// <summary>
        /// Wrapper around service method GetInventories().
        /// </summary>
        /// <param name="includeItems"></param>
        /// <param name="includeTimestamps"></param>
        /// <param name="version"></param>
        /// <param name="includeDeleted"></param>
        /// <param name="orderBy"></param>
        /// <param name="limit"></param>
        /// <returns></returns>
        public List<Inventory> GetInventories(bool includeItems, bool includeTimestamps, long? version, 
            bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit = null)
        { return _GetInventories(null, includeItems, includeTimestamps, version, includeDeleted, orderBy, limit, false).Result; }

        /// <summary>...
        /// <see cref="GetInventories"/>
        /// </summary>
        /// <param name="includeItems"></param>
        /// <param name="includeTimestamps"></param>
        /// <param name="version"></param>
        /// <param name="includeDeleted"></param>
        /// <param name="orderBy"></param>
        /// <param name="limit"></param>
        /// <returns></returns>
        public async Task<List<Inventory>> GetInventoriesAsync(bool includeItems, bool includeTimestamps, long? version,
            bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit = null)
        { return await _GetInventories(null, includeItems, includeTimestamps, version, includeDeleted, orderBy, limit, true); }

        /// <summary>
        /// Shared worker for single and list inventory queries. The single lookups pass an ID,
        /// while the list wrappers pass null for it together with their version, deleted, ordering
        /// and limit filters. It returns the list exactly as the service sent it, or null when the
        /// status is not 1 or an exception was thrown.
        /// </summary>
        async Task<List<Inventory>> _GetInventories(
            long? invID, bool includeItems, bool includeTimestamps, long? version, bool includeDeleted,
            List<OrderByItem> orderBy, SelectLimit limit, bool async)
        {
            try
            {
                GetInventoriesRequest req = new GetInventoriesRequest();
                // Null here leaves the ID filter empty, which is what the list wrappers send.
                req.InventoryID = invID;
                req.IncludeItems = includeItems;
                req.IncludeTimestamps = includeTimestamps;
                req.Version = version;
                req.IncludeDeleted = includeDeleted;
                // Ordering items are converted with ConvertToMetaPortal before sending.
                // _GetFormReports, by contrast, passes its ordering list unchanged.
                req.OrderBy = ConvertToMetaPortal(orderBy);
                // Null when the caller leaves out the optional limit argument.
                req.Limit = limit;

                GetInventoriesResponse resp = null;
                if (async)
                    resp = await assetClient.GetInventoriesAsync(req);
                else
                    resp = assetClient.GetInventories(req);
                List<Inventory> result = null;
                if (resp.Status == 1)
                {
                    // The service's list is returned as is, so it can be empty.
                    result = resp.Inventories;
                }
                else
                {
                    emitAssetServiceError("GetInventories", resp);
                }
                return result;
            }
            catch (Exception e)
            {
                Trace.WriteLine("ServiceClient.GetInventories: " + e.Message);
            }
            return null;
        }

        /// <summary>
        /// Wrapper around service method CreateInventory().
        /// </summary>
        /// <param name="inventory"></param>
        /// <returns>The newly created Inventory object. Note that items are NOT returned.</returns>
        public Inventory CreateInventory(Inventory inventory)
        { return _CreateInventory(inventory, false).Result; }

        /// <summary>...
        /// <see cref="CreateInventory"/>
        /// </summary>
        /// <param name="inventory"></param>
        /// <returns></returns>
        public async Task<Inventory> CreateInventoryAsync(Inventory inventory)
        { return await _CreateInventory(inventory, true); }

        /// <summary>
        /// Creates an inventory from a copy of the argument with its item list removed, so no items
        /// are sent with the create request. The created inventory comes from the response, and, as
        /// the summary notes, it carries no items. Null is returned on any failure.
        /// </summary>
        async Task<Inventory> _CreateInventory(Inventory inventory, bool async)
        {
            try
            {
                CreateInventoryRequest req = new CreateInventoryRequest();
                // Items are cleared on the object returned by Clone, not on the argument itself.
                req.Inventory = (inventory.Clone() as Inventory);
                req.Inventory.Items = null;

                CreateInventoryResponse resp = null;
                if (async)
                    resp = await assetClient.CreateInventoryAsync(req);
                else
                    resp = assetClient.CreateInventory(req);
                Inventory result = null;
                if (resp.Status == 1)
                {
                    // The caller should use this returned object rather than the argument, since
                    // it is the service's version of the new record.
                    result = resp.Inventory;
                }
                else
                {
                    emitAssetServiceError("CreateInventory", resp);
                }
                return result;
            }
            catch (Exception e)
            {
                Trace.WriteLine("ServiceClient.CreateInventory: " + e.Message);
            }
            return null;
        }

        /// <summary>
        /// Wrapper around service method UpdateInventory().
        /// </summary>
        /// <param name="inventory"></param>
        /// <returns></returns>
        public Inventory UpdateInventory(Inventory inventory)
        { return _UpdateInventory(inventory, false).Result; }

        /// <summary>...
        /// <see cref="UpdateInventory"/>
        /// </summary>
        /// <param name="inventory"></param>
        /// <returns></returns>
        public async Task<Inventory> UpdateInventoryAsync(Inventory inventory)
        { return await _UpdateInventory(inventory, true); }

        /// <summary>
        /// Updates an inventory by sending the argument as passed, including its Items, unlike
        /// create, which strips them. Returns the service's version of the inventory on status 1
        /// and null otherwise.
        /// </summary>
        async Task<Inventory> _UpdateInventory(Inventory inventory, bool async)
        {
            try
            {
                UpdateInventoryRequest req = new UpdateInventoryRequest();
                req.Inventory = inventory;

                UpdateInventoryResponse resp = null;
                if (async)
                    resp = await assetClient.UpdateInventoryAsync(req);
                else
                    resp = assetClient.UpdateInventory(req);
                Inventory result = null;
                if (resp.Status == 1)
                {
                    result = resp.Inventory;
                }
                else
                {
                    emitAssetServiceError("UpdateInventory", resp);
                }
                return result;
            }
            catch (Exception e)
            {
                Trace.WriteLine("ServiceClient.UpdateInventory: " + e.Message);
            }
            return null;
        }

        /// <summary>
        /// Wrapper around service method DeleteInventory().
        /// </summary>
        /// <param name="inventory"></param>
        /// <returns></returns>
        public bool DeleteInventory(Inventory inventory)
        { return _DeleteInventory(inventory, false).Result; }

        /// <summary>...
        /// <see cref="DeleteInventory"/>
        /// </summary>
        /// <param name="inventory"></param>
        /// <returns></returns>
        public async Task<bool> DeleteInventoryAsync(Inventory inventory)
        { return await _DeleteInventory(inventory, true); }

        /// <summary>
        /// Deletes an inventory by its InventoryID alone and returns true only on status 1. A null
        /// argument throws when its ID is read, is caught and gives false.
        /// </summary>
        async Task<bool> _DeleteInventory(Inventory inventory, bool async)
        {
            try
            {
                DeleteInventoryRequest req = new DeleteInventoryRequest();
                req.InventoryID = inventory.InventoryID;

                DeleteInventoryResponse resp = null;
                if (async)
                    resp = await assetClient.DeleteInventoryAsync(req);
                else
                    resp = assetClient.DeleteInventory(req);
                bool result = false;
                if (resp.Status == 1)
                {
                    result = true;
                }
                else
                {
                    emitAssetServiceError("DeleteInventory", resp);
                }
                return result;
            }
            catch (Exception e)
            {
                Trace.WriteLine("ServiceClient.DeleteInventory: " + e.Message);
            }
            return false;
        }

        /// <summary>
        /// Fetches one form report by ID through the list worker, optionally including deleted
        /// ones. The linked entity, version, ordering and limit filters are all null. Both an empty
        /// list and a failure give null.
        /// </summary>
        public FormReport GetFormReport(long formReportID, bool inclDeleted = false)
        {
            List<FormReport> formReports = _GetFormReports(formReportID, null, null, null, inclDeleted, null, null, false).Result;
            if (formReports == null)
                return null;
            else
                return formReports.FirstOrDefault();
        }

        /// <summary>
        /// Awaitable twin of GetFormReport with the same argument pattern and the same null
        /// handling.
        /// </summary>
        public async Task<FormReport> GetFormReportAsync(long formReportID, bool inclDeleted = false)
        {
            List<FormReport> formReports = await _GetFormReports(formReportID, null, null, null, inclDeleted, null, null, true);
            if (formReports == null)
                return null;
            else
                return formReports.FirstOrDefault();
        }

        /// <summary>
        /// Liefert eine Liste der zugeordneten Protokoll-Formulare (<see cref="FormReport"/>) eines
        /// Einsatz-Objektes (<see cref="ServiceTask"/>, <see cref="Station"/>, etc.).
        /// </summary>
        /// <param name="linkedEntityType"></param>
        /// <param name="linkedEntityID"></param>
        /// <param name="version"></param>
        /// <param name="includeDeleted"></param>
        /// <param name="orderBy"></param>
        /// <param name="limit"></param>
        /// <returns></returns>
        public List<FormReport> GetFormReports(EntityTypes? linkedEntityType, long? linkedEntityID,
            long? version, bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit = null)
        { return _GetFormReports(null, linkedEntityType, linkedEntityID, version, includeDeleted, orderBy, limit, false).Result; }

        /// <summary>...
        /// <see cref="GetFormReports"/>
        /// </summary>
        /// <param name="linkedEntityType"></param>
        /// <param name="linkedEntityID"></param>
        /// <param name="version"></param>
        /// <param name="includeDeleted"></param>
        /// <param name="orderBy"></param>
        /// <param name="limit"></param>
        /// <returns></returns>
        public async Task<List<FormReport>> GetFormReportsAsync(EntityTypes? linkedEntityType, long? linkedEntityID,
            long? version, bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit = null)
        { return await _GetFormReports(null, linkedEntityType, linkedEntityID, version, includeDeleted, orderBy, limit, true); }

        /// <summary>
        /// Shared worker for form report queries. A caller can filter by a single report ID, or by
        /// linked entity type and ID together with version and deleted flags. The service receives
        /// every filter, including the nulls, and decides how they combine.
        /// </summary>
        async Task<List<FormReport>> _GetFormReports(long? formReportID, EntityTypes? linkedEntityType, 
            long? linkedEntityID, long? version, bool includeDeleted, List<OrderByItem> orderBy, 
            SelectLimit limit, bool async)
        {
            try
            {
                GetFormReportsRequest req = new GetFormReportsRequest();
                req.FormReportID = formReportID;
                req.LinkedEntityType = linkedEntityType;
                req.LinkedEntityID = linkedEntityID;
                req.Version = version;
                req.IncludeDeleted = includeDeleted;
                // Passed on without the ConvertToMetaPortal step used for inventories.
                req.OrderBy = orderBy;
                req.Limit = limit;

                GetFormReportsResponse resp = null;
                if (async)
                    resp = await assetClient.GetFormReportsAsync(req);
                else
                    resp = assetClient.GetFormReports(req);
                List<FormReport> result = null;
                if (resp.Status == 1)
                {
                    // On success the list goes back unchanged; on failure result stays null for
                    // the error and exception paths alike.
                    result = resp.FormReports;
                }
                else
                {
                    emitAssetServiceError("GetFormReports", resp);
                }
                return result;
            }
            catch (Exception e)
            {
                Trace.WriteLine("ServiceClient.GetFormReports: " + e.Message);
            }
            return null;
        }

        /// <summary>
        /// Wrapper around service method CreateFormReport().
        /// </summary>
        /// <param name="formReport"></param>
        /// <returns></returns>
        public FormReport CreateFormReport(FormReport formReport)
        { return _CreateFormReport(formReport, false).Result; }

        /// <summary>...
        /// <see cref="CreateFormReport"/>
        /// </summary>
        /// <param name="formReport"></param>
        /// <returns></returns>
        public async Task<FormReport> CreateFormReportAsync(FormReport formReport)
        { return await _CreateFormReport(formReport, true); }

        /// <summary>
        /// Creates a form report from the argument as passed and returns the service's version of
        /// it on status 1. On other statuses or exceptions it returns null, and only the status
        /// case goes through emitAssetServiceError.
        /// </summary>
        async Task<FormReport> _CreateFormReport(FormReport formReport, bool async)
        {
            try
            {
                CreateFormReportRequest req = new CreateFormReportRequest();
                req.FormReport = formReport;

                CreateFormReportResponse resp = null;
                if (async)
                    resp = await assetClient.CreateFormReportAsync(req);
                else
                    resp = assetClient.CreateFormReport(req);
                FormReport result = null;
                if (resp.Status == 1)
                {
                    result = resp.FormReport;
                }
                else
                {
                    emitAssetServiceError("CreateFormReport", resp);
                }
                return result;
            }
            catch (Exception e)
            {
                Trace.WriteLine("ServiceClient.CreateFormReport: " + e.Message);
            }
            return null;
        }

        /// <summary>
        /// Wrapper around service method UpdateFormReport().
        /// </summary>
        /// <param name="formReport"></param>
        /// <returns></returns>
        public FormReport UpdateFormReport(FormReport formReport)
        { return _UpdateFormReport(formReport, false).Result; }

        /// <summary>...
        /// <see cref="UpdateFormReport"/>
        /// </summary>
        /// <param name="formReport"></param>
        /// <returns></returns>
        public async Task<FormReport> UpdateFormReportAsync(FormReport formReport)
        { return await _UpdateFormReport(formReport, true); }

        /// <summary>
        /// Updates a form report with the same request, response and error pattern as create. The
        /// returned object, not the argument, reflects what the service stored.
        /// </summary>
        async Task<FormReport> _UpdateFormReport(FormReport formReport, bool async)
        {
            try
            {
                UpdateFormReportRequest req = new UpdateFormReportRequest();
                req.FormReport = formReport;

                UpdateFormReportResponse resp = null;
                if (async)
                    resp = await assetClient.UpdateFormReportAsync(req);
                else
                    resp = assetClient.UpdateFormReport(req);
                FormReport result = null;
                if (resp.Status == 1)
                {
                    result = resp.FormReport;
                }
                else
                {
                    emitAssetServiceError("UpdateFormReport", resp);
                }
                return result;
            }
            catch (Exception e)
            {
                Trace.WriteLine("ServiceClient.UpdateFormReport: " + e.Message);
            }
            return null;
        }

        /// <summary>
        /// Wrapper around service method DeleteFormReport().
        /// </summary>
        /// <param name="formReport"></param>
        /// <returns></returns>
        public bool DeleteFormReport(FormReport FormReport)
        { return _DeleteFormReport(FormReport, false).Result; }

        /// <summary>...
        /// <see cref="DeleteFormReport"/>
        /// </summary>
        /// <param name="formReport"></param>
        /// <returns></returns>
        public async Task<bool> DeleteFormReportAsync(FormReport FormReport)
        { return await _DeleteFormReport(FormReport, true); }

        /// <summary>
        /// Deletes a form report by its FormReportID only. It reports true only for status 1 and
        /// false for rejected, thrown or null-argument cases.
        /// </summary>
        async Task<bool> _DeleteFormReport(FormReport formReport, bool async)
        {
            try
            {
                DeleteFormReportRequest req = new DeleteFormReportRequest();
                req.FormReportID = formReport.FormReportID;

                DeleteFormReportResponse resp = null;
                if (async)
                    resp = await assetClient.DeleteFormReportAsync(req);
                else
                    resp = assetClient.DeleteFormReport(req);
                bool result = false;
                if (resp.Status == 1)
                {
                    result = true;
                }
                else
                {
                    emitAssetServiceError("DeleteFormReport", resp);
                }
                return result;
            }
            catch (Exception e)
            {
                Trace.WriteLine("ServiceClient.DeleteFormReport: " + e.Message);
            }
            return false;
        }

        /// <summary>
        /// Records a failed file service response in the five LastError_* properties and writes one
        /// trace line. It then raises at most one handler chosen by status: -10 service, -100
        /// session, -200 user already exists, -300 permission, -400 database. Any other status is
        /// only recorded and traced. Each handler gets the same five arguments through
        /// CallDispatcherDelegate at Normal priority, and a handler is called only when it has been
        /// set.
        /// </summary>
        void emitFileServiceError(string operationName, FileService.ResponseBase resp)
        {
            this.LastError_Message = resp.ErrorMessage;
            this.LastError_Operation = operationName;
            // The service name is fixed here because this routine is called only from the file
            // reference workers in this file.
            this.LastError_Service = "FileService";
            this.LastError_StackTrace = resp.StackTrace;
            this.LastError_Status = resp.Status;
            // For example, a DeleteFileReference failure with status -300 traces as
            // "FileService::DeleteFileReference(-300): " followed by the error message.
            Trace.WriteLine(LastError_Service + "::" + LastError_Operation + "(" + LastError_Status + "): " + LastError_Message);
            // Unlisted statuses, such as -1, match no case and raise no handler; the LastError_*
            // values above remain their only record.
            switch (resp.Status)
            {
                // Routed to the general service error handler.
                case -10:
                    if (_onServiceError != null)
                        CallDispatcherDelegate(_onServiceError, new object[] { "FileService",
                            operationName, resp.Status, resp.ErrorMessage, resp.StackTrace },
                            DispatcherPriority.Normal);
                    break;

                // Routed to the session error handler.
                case -100:
                    if (_onSessionError != null)
                        CallDispatcherDelegate(_onSessionError, new object[] { "FileService",
                            operationName, resp.Status, resp.ErrorMessage, resp.StackTrace },
                            DispatcherPriority.Normal);
                    break;

                // Routed to the handler for an already existing user.
                case -200:
                    if (_onUserAlreadyExistsError != null)
                        CallDispatcherDelegate(_onUserAlreadyExistsError, new object[] { "FileService",
                            operationName, resp.Status, resp.ErrorMessage, resp.StackTrace },
                            DispatcherPriority.Normal);
                    break;

                // Routed to the permission error handler.
                case -300:
                    if (_onPermissionError != null)
                        CallDispatcherDelegate(_onPermissionError, new object[] { "FileService",
                            operationName, resp.Status, resp.ErrorMessage, resp.StackTrace },
                            DispatcherPriority.Normal);
                    break;

                // Routed to the database error handler.
                case -400:
                    if (_onDatabaseError != null)
                        CallDispatcherDelegate(_onDatabaseError, new object[] { "FileService",
                            operationName, resp.Status, resp.ErrorMessage, resp.StackTrace },
                            DispatcherPriority.Normal);
                    break;
            }
        }

        /// <summary>
        /// Blocking wrapper that registers a file reference before any file content is sent; it
        /// passes async false and reads .Result.
        /// </summary>
        public FileReference PreCreateFileReference(string fileName,
            DateTime creationTime, DateTime lastWriteTime, string importKey)
        { return _PreCreateFileReference(fileName, creationTime, lastWriteTime, importKey, false).Result; }

        /// <summary>
        /// Awaitable twin of PreCreateFileReference with the same arguments.
        /// </summary>
        public async Task<FileReference> PreCreateFileReferenceAsync(string fileName,
            DateTime creationTime, DateTime lastWriteTime, string importKey)
        { return await _PreCreateFileReference(fileName, creationTime, lastWriteTime, importKey, true); }

        /// <summary>
        /// Sends a file's name, creation time, last write time and import key to the file service
        /// and returns the FileReference it creates. It uses fileClient and emitFileServiceError,
        /// so failures update the LastError_* properties and may raise a handler. Returns null when
        /// the status is not 1 or an exception is thrown.
        /// </summary>
        async Task<FileReference> _PreCreateFileReference(string fileName, DateTime creationTime,
            DateTime lastWriteTime, string importKey, bool async)
        {
            try
            {
                var req = new PreCreateFileReferenceRequest();
                req.FileName = fileName;
                req.CreationTime = creationTime;
                req.LastWriteTime = lastWriteTime;
                req.ImportKey = importKey;

                PreCreateFileReferenceResponse resp = null;
                if (async)
                    resp = await fileClient.PreCreateFileReferenceAsync(req);
                else
                    resp = fileClient.PreCreateFileReference(req);
                FileReference result = null;
                if (resp.Status == 1)
                {
                    // The returned reference comes from the service and is what later update,
                    // delete and get calls work with.
                    result = resp.FileReference;
                }
                else
                {
                    emitFileServiceError("PreCreateFileReference", resp);
                }
                return result;
            }
            catch (Exception e)
            {
                Trace.WriteLine("ServiceClient.PreCreateFileReference: " + e.Message);
            }
            return null;
        }

        /// <summary>
        /// Blocking wrapper around _UpdateFileReference.
        /// </summary>
        public FileReference UpdateFileReference(FileReference fr)
        { return _UpdateFileReference(fr, false).Result; }

        /// <summary>
        /// Awaitable twin of UpdateFileReference.
        /// </summary>
        public async Task<FileReference> UpdateFileReferenceAsync(FileReference fr)
        { return await _UpdateFileReference(fr, true); }

        /// <summary>
        /// Sends the whole FileReference object and returns the service's updated copy on status 1.
        /// On other statuses the file error routine runs and null is returned; exceptions are
        /// traced and also give null.
        /// </summary>
        async Task<FileReference> _UpdateFileReference(FileReference fr, bool async)
        {
            try
            {
                var req = new UpdateFileReferenceRequest();
                req.FileReference = fr;

                UpdateFileReferenceResponse resp = null;
                if (async)
                    resp = await fileClient.UpdateFileReferenceAsync(req);
                else
                    resp = fileClient.UpdateFileReference(req);
                FileReference result = null;
                if (resp.Status == 1)
                {
                    result = resp.FileReference;
                }
                else
                {
                    emitFileServiceError("UpdateFileReference", resp);
                }
                return result;
            }
            catch (Exception e)
            {
                Trace.WriteLine("ServiceClient.UpdateFileReference: " + e.Message);
            }
            return null;
        }

        /// <summary>Löscht eine Datei-Referenz und die zugeh. physische Datei.</summary>
        /// <param name="fr"></param>
        /// <returns></returns>
        public bool DeleteFileReference(FileReference fr)
        { return _DeleteFileReference(fr.FileReferenceID, false).Result; }

        /// <summary>...
        /// <see cref="DeleteFileReferenceAsync"/>
        /// </summary>
        /// <param name="fr"></param>
        /// <returns></returns>
        public async Task<bool> DeleteFileReferenceAsync(FileReference fr)
        { return await _DeleteFileReference(fr.FileReferenceID, true); }

        /// <summary>Löscht eine Datei-Referenz und die zugeh. physische Datei.</summary>
        /// <param name="frID"></param>
        /// <returns></returns>
        public bool DeleteFileReference(long frID)
        { return _DeleteFileReference(frID, false).Result; }

        /// <summary>...
        /// <see cref="DeleteFileReference"/>
        /// </summary>
        /// <param name="frID"></param>
        /// <returns></returns>
        public async Task<bool> DeleteFileReferenceAsync(long frID)
        { return await _DeleteFileReference(frID, true); }

        /// <summary>
        /// Shared worker for both delete overloads, the one taking a FileReference and the one
        /// taking an ID. The object overloads read FileReferenceID before this method runs, outside
        /// its try, so a null reference throws to the caller instead of returning false. Returns
        /// true only on status 1.
        /// </summary>
        async Task<bool> _DeleteFileReference(long frID, bool async)
        {
            try
            {
                var req = new DeleteFileReferenceRequest();
                req.FileReferenceID = frID;

                DeleteFileReferenceResponse resp = null;
                if (async)
                    resp = await fileClient.DeleteFileReferenceAsync(req);
                else
                    resp = fileClient.DeleteFileReference(req);
                // Stays false for every path except status 1, including the exception path, which
                // falls through to the return false below.
                bool result = false;
                if (resp.Status == 1)
                {
                    result = true;
                }
                else
                {
                    emitFileServiceError("DeleteFileReference", resp);
                }
                return result;
            }
            catch (Exception e)
            {
                Trace.WriteLine("ServiceClient.DeleteFileReference: " + e.Message);
            }
            return false;
        }

        /// <summary>
        /// Blocking wrapper that passes the optional ID, hash and import key unchanged to
        /// _GetFileReference with async false.
        /// </summary>
        public FileReference GetFileReference(long? fileReferenceID, string fileHash = null, string importKey = null)
        { return _GetFileReference(fileReferenceID, fileHash, importKey, false).Result; }

        /// <summary>
        /// Awaitable twin of GetFileReference with the same three optional lookup keys.
        /// </summary>
        public async Task<FileReference> GetFileReferenceAsync(long? fileReferenceID, string fileHash = null, string importKey = null)
        { return await _GetFileReference(fileReferenceID, fileHash, importKey, true); }
    }
}
