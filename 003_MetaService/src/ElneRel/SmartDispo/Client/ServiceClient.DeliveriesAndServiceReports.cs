using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.ServiceModel;
using System.Threading.Tasks;

using ElneRel.SmartDispo.BusinessObjects;

namespace ElneRel.SmartDispo.Client
{
	// Client methods

	public partial class ServiceClient : PropertyNotifyBase, IDisposable
	{
		/// <summary>
		/// Returns list of deliveries
		///
		/// GetDeliveries service request and response objects defined in
		/// SoapClients\SmartDispo\AssetService\Reference.cs
		/// </summary>
		public List<Delivery> GetDeliveries
		(
			DateTime? startDeliveryTime,
			bool includeItems,
			long? version,
			bool includeDeleted,
			List<OrderByItem> orderBy,
			SelectLimit limit = null
		)
		{
			// With async false the private method never reaches an await, so its task is already
			// finished when it returns and .Result does not wait on a pending continuation.
			return _GetDeliveries(null, startDeliveryTime, includeItems, version, includeDeleted, orderBy, limit, false).Result;
		}
		public async Task<List<Delivery>> GetDeliveriesAsync
		(
			DateTime? startDeliveryTime,
			bool includeItems,
			long? version,
			bool includeDeleted,
			List<OrderByItem> orderBy,
			SelectLimit limit = null
		)
		{
			// Passing true makes the private method use the client's awaitable call instead of the
			// blocking one.
			return await _GetDeliveries(null, startDeliveryTime, includeItems, version, includeDeleted, orderBy, limit, true);
		}


		/// <summary>
		/// Returns list of deliveries
		///
		/// GetDeliveries service request and response objects defined in
		/// SoapClients\SmartDispo\AssetService\Reference.cs
		/// </summary>
		private async Task<List<Delivery>> _GetDeliveries
		(
			long? deliveryID,
			DateTime? startDeliveryTime,
			bool includeItems,
			long? version,
			bool includeDeleted,
			List<OrderByItem> orderBy,
			SelectLimit limit,
			bool async
		)
		{
			// Always ends as either the service list or null, because a failed status and a thrown
			// exception both leave it null.
			List<Delivery> result;

			try
			{
				var request = new AssetService.GetDeliveriesRequest();

				// The public overloads always pass null here, so deliveries are never filtered by
				// ID through this path.
				request.DeliveryID = deliveryID;
				request.StartDeliveryTime = startDeliveryTime; 
				request.IncludeItems = includeItems;
				request.Version = version;
				request.IncludeDeleted = includeDeleted;
				// The caller's ordering list is converted into the service's own order type before
				// it is sent.
				request.OrderBy = ConvertToAssetPortal(orderBy);
				request.Limit = limit;

				AssetService.GetDeliveriesResponse response = null;
				// One private method serves both public forms, so the request building and status
				// handling stay the same for the blocking and awaitable calls.
				if (async)
				{
					response = await assetClient.GetDeliveriesAsync(request);
				}
				else
				{
					response = assetClient.GetDeliveries(request);
				}

				List <Delivery> deliveries = null;

				// A status of 1 is the only value treated as success; any other value is reported
				// and gives a null result.
				if (response.Status == 1)
				{
					deliveries = response.Deliveries;
				}
				else
				{
					// The failure is reported with the operation name and the whole response, and
					// the method still returns normally with null.
					emitAssetServiceError("GetDeliveries", response);
				}

				result = deliveries;
			}

			catch (Exception e)
			{
				// Any exception, including a null response or a transport fault, is written to the
				// trace and turned into a null result rather than passed to the caller.
				System.Diagnostics.Trace.WriteLine("ServiceClient.GetDeliveries: " + e.Message);
				result = null;
			}

			return result;
		}


		/// <summary>
		/// Creates new delivery
		///
		/// CreateDelivery service request and response objects defined in
		/// SoapClients\SmartDispo\AssetService\Reference.cs
		/// </summary>
		public Delivery CreateDelivery
		(
			Delivery delivery
		)
		{
			// Runs synchronously for the same reason as GetDeliveries: with async false no await
			// is reached before the task completes.
			return _CreateDelivery(delivery, false).Result;
		}
		public async Task<Delivery> CreateDeliveryAsync
		(
			Delivery delivery
		)
		{
			return await _CreateDelivery(delivery, true);
		}


		/// <summary>
		/// Creates new delivery
		///
		/// CreateDelivery service request and response objects defined in
		/// SoapClients\SmartDispo\AssetService\Reference.cs
		/// </summary>
		private async Task<Delivery> _CreateDelivery
		(
			Delivery delivery,
			bool async
		)
		{
			Delivery result;

			try
			{
				var request = new AssetService.CreateDeliveryRequest();

				// The whole delivery object is sent, and the returned delivery is the service's
				// copy, not the object passed in.
				request.Delivery = delivery;

				AssetService.CreateDeliveryResponse response = null;
				if (async)
				{
					response = await assetClient.CreateDeliveryAsync(request);
				}
				else
				{
					response = assetClient.CreateDelivery(request);
				}

				Delivery newDelivery = null;

				// On success the result is whatever the service returned in response.Delivery,
				// which can differ from the object sent.
				if (response.Status == 1)
				{
					newDelivery = response.Delivery;
				}
				else
				{
					emitAssetServiceError("CreateDelivery", response);
				}

				result = newDelivery;
			}

			catch (Exception e)
			{
				System.Diagnostics.Trace.WriteLine("ServiceClient.CreateDelivery: " + e.Message);
				result = null;
			}

			return result;
		}


		/// <summary>
		/// Updates existing delivery properties. Returns the updated delivery or NULL on failure.
		/// </summary>
		public Delivery UpdateDelivery
		(
			Delivery delivery
		)
		{
			// Returns null both when the service reports a failure and when the call throws.
			return _UpdateDelivery(delivery, false).Result;
		}
		public async Task<Delivery> UpdateDeliveryAsync
		(
			Delivery delivery
		)
		{
			return await _UpdateDelivery(delivery, true);
		}


		/// <summary>
		/// Updates existing delivery properties.
		///
		/// UpdateDelivery service request and response objects defined in
		/// SoapClients\SmartDispo\AssetService\Reference.cs
		/// </summary>
		private async Task<Delivery> _UpdateDelivery
		(
			Delivery delivery,
			bool async
		)
		{
			Delivery result;

			try
			{
				var request = new AssetService.UpdateDeliveryRequest();

				// The full delivery is sent, so every property on it is part of the update.
				request.Delivery = delivery;

				AssetService.UpdateDeliveryResponse response = null;
				if (async)
				{
					response = await assetClient.UpdateDeliveryAsync(request);
				}
				else
				{
					response = assetClient.UpdateDelivery(request);
				}

				Delivery updatedDelivery = null;

				if (response.Status == 1)
				{
					updatedDelivery = response.Delivery;
				}
				else
				{
					emitAssetServiceError("UpdateDelivery", response);
				}

				result = updatedDelivery;
			}

			catch (Exception e)
			{
				System.Diagnostics.Trace.WriteLine("ServiceClient.UpdateDelivery: " + e.Message);
				result = null;
			}

			return result;
		}


		/// <summary>
		/// Deletes existing delivery. Returns true on success.
		/// </summary>
		public bool DeleteDelivery
		(
			Delivery delivery
		)

		{
			// Returns false both for a failed status and for any exception.
			return _DeleteDelivery(delivery, false).Result;
		}
		public async Task<bool> DeleteDeliveryAsync
		(
			Delivery delivery
		)

		{
			return await _DeleteDelivery(delivery, true);
		}


		/// <summary>
		/// Deletes existing delivery.
		///
		/// DeleteDelivery service request and response objects defined in
		/// SoapClients\SmartDispo\AssetService\Reference.cs
		/// </summary>
		private async Task<bool> _DeleteDelivery
		(
			Delivery delivery,
			bool async
		)
		{
			bool result;

			try
			{
				var request = new AssetService.DeleteDeliveryRequest();

				// Only the ID is sent. A null delivery throws here, inside the try, so the call
				// returns false.
				request.DeliveryID = delivery.DeliveryID;

				AssetService.DeleteDeliveryResponse response = null;
				if (async)
				{
					response = await assetClient.DeleteDeliveryAsync(request);
				}
				else
				{
					response = assetClient.DeleteDelivery(request);
				}

				bool deleted = false;

				// Success is decided by the status alone; the response carries no object back.
				if (response.Status == 1)
				{
					deleted = true;
				}
				else
				{
					emitAssetServiceError("DeleteDelivery", response);
				}

				result = deleted;
			}

			catch (Exception e)
			{
				System.Diagnostics.Trace.WriteLine("ServiceClient.DeleteDelivery: " + e.Message);
				result = false;
			}

			return result;
		}


		/// <summary>
		/// Returns a delivery item by id via GetDeliveryItem service call i.e. a call to AssetPortal web service.
		///
		/// If service call fails e.g. invalid call parameter or SQL select error NULL is returned instead of DeliveryItem.
		/// </summary>
		public DeliveryItem GetDeliveryItem(long deliveryItemID)
		{
			// Passing the ID as the first argument asks the item query for that single item.
			// FirstOrDefault gives null when the list is empty, and ?. gives null when the call
			// failed, so a missing item and a failed call look the same.
			return _GetDeliveryItems(deliveryItemID, null, null, false, null, null, false).Result?.FirstOrDefault();
		}
		public async Task<DeliveryItem> GetDeliveryItemAsync(long deliveryItemID)
		{
			// The parentheses make ?. apply to the awaited list and not to the task.
			return (await _GetDeliveryItems(deliveryItemID, null, null, false, null, null, true))?.FirstOrDefault();
		}


		/// <summary>
		/// Returns list of delivery items.
		///
		/// "version" filter returns delivery items with Version > "version", "limit" gives optional upper limit of returned
		/// delivery items and "orderBy" is optional parameter controlling ordering of returned delivery items.
		///
		/// If service call fails e.g. invalid call parameter or SQL select error NULL is returned.
		/// </summary>
		public List<DeliveryItem> GetDeliveryItems
		(
			long? deliveryID,
			long? version,
			bool includeDeleted,
			List<OrderByItem> orderBy,
			SelectLimit limit = null
		)
		{
			// The item ID is null here, so the list is filtered only by delivery, version and the
			// deleted flag.
			return _GetDeliveryItems(null, deliveryID, version,  includeDeleted, orderBy, limit, false).Result;
		}
		public async Task<List<DeliveryItem>> GetDeliveryItemsAsync
		(
			long? deliveryID,
			long? version,
			bool includeDeleted,
			List<OrderByItem> orderBy,
			SelectLimit limit = null
		)
		{
			return await _GetDeliveryItems(null, deliveryID, version, includeDeleted, orderBy, limit, true);
		}


		/// <summary>
		/// Returns list of delivery items.
		///
		/// GetDeliveryItems service request and response objects defined in
		/// SoapClients\SmartDispo\AssetService\Reference.cs
		/// </summary>
		private async Task<List<DeliveryItem>> _GetDeliveryItems
		(
			long? deliveryItemID,
			long? deliveryID,
			long? version,
			bool includeDeleted,
			List<OrderByItem> orderBy,
			SelectLimit limit,
			bool async
		)
		{
			List<DeliveryItem> result;

			try
			{
				var request = new AssetService.GetDeliveryItemsRequest();

				// Set only by GetDeliveryItem; list callers pass null.
				request.DeliveryItemID = deliveryItemID;
				request.DeliveryID = deliveryID;
				request.Version = version;
				request.IncludeDeleted = includeDeleted;
				// Converted with the same helper as the delivery query.
				request.OrderBy = ConvertToAssetPortal(orderBy);
				request.Limit = limit;

				AssetService.GetDeliveryItemsResponse response = null;
				if (async)
				{
					response = await assetClient.GetDeliveryItemsAsync(request);
				}
				else
				{
					response = assetClient.GetDeliveryItems(request);
				}

				List<DeliveryItem> deliveryItems = null;

				// A status of 1 gives the service list as it is; any other status gives null.
				if (response.Status == 1)
				{
					deliveryItems = response.DeliveryItems;
				}
				else
				{
					emitAssetServiceError("GetDeliveryItems", response);
				}

				result = deliveryItems;
			}

			catch (Exception e)
			{
				// Exceptions become a null result, which the single-item overloads then pass
				// through as null.
				System.Diagnostics.Trace.WriteLine("ServiceClient.GetDeliveryItems: " + e.Message);
				result = null;
			}

			return result;
		}


		/// <summary>
		/// Creates new delivery item
		///
		/// CreateDeliveryItem service request and response objects defined in
		/// SoapClients\SmartDispo\AssetService\Reference.cs
		/// </summary>
		public DeliveryItem CreateDeliveryItem
		(
			DeliveryItem deliveryItem
		)
		{
			return _CreateDeliveryItem(deliveryItem, false).Result;
		}
		public async Task<DeliveryItem> CreateDeliveryItemAsync
		(
			DeliveryItem deliveryItem
		)
		{
			return await _CreateDeliveryItem(deliveryItem, true);
		}


		/// <summary>
		/// Creates new delivery item
		///
		/// CreateDeliveryItem service request and response objects defined in
		/// SoapClients\SmartDispo\AssetService\Reference.cs
		/// </summary>
		private async Task<DeliveryItem> _CreateDeliveryItem
		(
			DeliveryItem deliveryItem,
			bool async
		)
		{
			DeliveryItem result;

			try
			{
				var request = new AssetService.CreateDeliveryItemRequest();

				// The full item is sent, and the service's returned copy becomes the result.
				request.DeliveryItem = deliveryItem;

				AssetService.CreateDeliveryItemResponse response = null;
				if (async)
				{
					response = await assetClient.CreateDeliveryItemAsync(request);
				}
				else
				{
					response = assetClient.CreateDeliveryItem(request);
				}

				DeliveryItem newItem = null;

				if (response.Status == 1)
				{
					newItem = response.DeliveryItem;
				}
				else
				{
					emitAssetServiceError("CreateDeliveryItem", response);
				}

				result = newItem;
			}

			catch (Exception e)
			{
				System.Diagnostics.Trace.WriteLine("ServiceClient.CreateDeliveryItem: " + e.Message);
				result = null;
			}

			return result;
		}



		/// <summary>
		/// Updates existing delivery item properties. Returns the updated delivery item or NULL on failure.
		/// </summary>
		public DeliveryItem UpdateDeliveryItem
		(
			DeliveryItem deliveryItem
		)
		{
			return _UpdateDeliveryItem(deliveryItem, false).Result;
		}
		public async Task<DeliveryItem> UpdateDeliveryItemAsync
		(
			DeliveryItem deliveryItem
		)
		{
			return await _UpdateDeliveryItem(deliveryItem, true);
		}


		/// <summary>
		/// Updates existing delivery item properties.
		///
		/// UpdateDeliveryItem service request and response objects defined in
		/// SoapClients\SmartDispo\AssetService\Reference.cs
		/// </summary>
		private async Task<DeliveryItem> _UpdateDeliveryItem
		(
			DeliveryItem deliveryItem,
			bool async
		)
		{
			DeliveryItem result;

			try
			{
				var request = new AssetService.UpdateDeliveryItemRequest();

				// The full item is sent, so every property on it is part of the update.
				request.DeliveryItem = deliveryItem;

				AssetService.UpdateDeliveryItemResponse response = null;
				if (async)
				{
					response = await assetClient.UpdateDeliveryItemAsync(request);
				}
				else
				{
					response = assetClient.UpdateDeliveryItem(request);
				}

				DeliveryItem updatedItem = null;

				if (response.Status == 1)
				{
					updatedItem = response.DeliveryItem;
				}
				else
				{
					emitAssetServiceError("UpdateDeliveryItem", response);
				}

				result = updatedItem;
			}

			catch (Exception e)
			{
				System.Diagnostics.Trace.WriteLine("ServiceClient.UpdateDeliveryItem: " + e.Message);
				result = null;
			}

			return result;
		}


		/// <summary>
		/// Deletes existing delivery item. Returns true on success.
		/// </summary>
		public bool DeleteDeliveryItem
		(
			DeliveryItem deliveryItem
		)

		{
			return _DeleteDeliveryItem(deliveryItem, false).Result;
		}
		public async Task<bool> DeleteDeliveryItemAsync
		(
			DeliveryItem deliveryItem
		)

		{
			return await _DeleteDeliveryItem(deliveryItem, true);
		}


		/// <summary>
		/// Deletes existing delivery item.
		///
		/// DeleteDeliveryItem service request and response objects defined in
		/// SoapClients\SmartDispo\AssetService\Reference.cs
		/// </summary>
		private async Task<bool> _DeleteDeliveryItem
		(
			DeliveryItem deliveryItem,
			bool async
		)
		{
			bool result;

			try
			{
				var request = new AssetService.DeleteDeliveryItemRequest();

				// Only the ID is sent. A null item throws inside the try and gives false.
				request.DeliveryItemID = deliveryItem.DeliveryItemID;

				AssetService.DeleteDeliveryItemResponse response = null;
				if (async)
				{
					response = await assetClient.DeleteDeliveryItemAsync(request);
				}
				else
				{
					response = assetClient.DeleteDeliveryItem(request);
				}

				bool deleted = false;

				if (response.Status == 1)
				{
					deleted = true;
				}
				else
				{
					emitAssetServiceError("DeleteDeliveryItem", response);
				}

				result = deleted;
			}

			catch (Exception e)
			{
				System.Diagnostics.Trace.WriteLine("ServiceClient.DeleteDeliveryItem: " + e.Message);
				result = false;
			}

			return result;
		}


		/// <summary>
		/// Returns a report by id via GetServiceReports service call i.e. a call to AssetPortal web service.
		///
		/// If service call fails e.g. invalid call parameter or SQL select error NULL is returned instead of ServiceReport.
		/// </summary>
		public ServiceReport GetServiceReport(long reportID)
		{
			// The report ID goes in first; the open, version, order, limit and filter arguments
			// are left empty so only that report is requested. A missing report and a failed call
			// both give null.
			return _GetServiceReports(reportID, null, null, false, null, null, null, false).Result?.FirstOrDefault();
		}
		public async Task<ServiceReport> GetServiceReportAsync(long reportID)
		{
			return (await _GetServiceReports(reportID, null, null, false, null, null, null, true))?.FirstOrDefault();
		}


		/// <summary>
		/// Returns list of reports.
		///
		/// "version" filter returns reports with Version > "version", "limit" gives optional upper limit of returned
		/// reports and "orderBy" is optional parameter controlling ordering of returned reports.
		///
		/// If service call fails e.g. invalid call parameter or SQL select error NULL is returned.
		/// </summary>
		public List<ServiceReport> GetServiceReports
		(
			bool? onlyOpen,
			long? version,
			bool includeDeleted,
			List<OrderByItem> orderBy,
			SelectLimit limit = null,
			SelectFilter filter = null
		)
		{
			// The report ID is null here, so the filter, onlyOpen and version select the reports.
			return _GetServiceReports(null, onlyOpen, version, includeDeleted, orderBy, limit, filter, false).Result;
		}
		public async Task<List<ServiceReport>> GetServiceReportsAsync
		(
			bool? onlyOpen,
			long? version,
			bool includeDeleted,
			List<OrderByItem> orderBy,
			SelectLimit limit = null,
			SelectFilter filter = null
		)
		{
			return await _GetServiceReports(null, onlyOpen, version, includeDeleted, orderBy, limit, filter, true);
		}


		/// <summary>
		/// Returns list of reports.
		///
		/// GetServiceReports service request and response objects defined in
		/// SoapClients\SmartDispo\AssetService\Reference.cs
		/// </summary>
		private async Task<List<ServiceReport>> _GetServiceReports
		(
			long? reportID,
			bool? onlyOpen,
			long? version,
			bool includeDeleted,
			List<OrderByItem> orderBy,
			SelectLimit limit,
			SelectFilter filter,
			bool async
		)
		{
			List<ServiceReport> result;

			try
			{
				var request = new AssetService.GetServiceReportsRequest();

				request.ServiceReportID = reportID;
				request.OnlyOpen = onlyOpen;
				request.Version = version;
				request.IncludeDeleted = includeDeleted;
				// Reports and tasks convert their ordering with ConvertToMetaPortal, while
				// deliveries and items use ConvertToAssetPortal.
				request.OrderBy = ConvertToMetaPortal(orderBy);
				request.Limit = limit;
				// The filter is passed through unchanged, and null is allowed.
				request.Filter = filter;

				AssetService.GetServiceReportsResponse response = null;
				if (async)
				{
					response = await assetClient.GetServiceReportsAsync(request);
				}
				else
				{
					response = assetClient.GetServiceReports(request);
				}

				List<ServiceReport> reports = null;

				// A status of 1 gives the service list; any other status is reported and gives
				// null.
				if (response.Status == 1)
				{
					reports = response.ServiceReports;
				}
				else
				{
					emitAssetServiceError("GetServiceReports", response);
				}

				result = reports;
			}

			catch (Exception e)
			{
				System.Diagnostics.Trace.WriteLine("ServiceClient.GetServiceReports: " + e.Message);
				result = null;
			}

			return result;
		}


		/// <summary>
		/// Returns a record of open and closed report counts i.e. a call to AssetPortal web service.
		///
		/// If service call fails e.g. invalid call parameter or SQL select error NULL is returned.
		/// </summary>
		public ServiceReportCounts GetServiceReportCounts()
		{
			return _GetServiceReportCounts(false).Result;
		}
		public async Task<ServiceReportCounts> GetServiceReportCountsAsync()
		{
			return await _GetServiceReportCounts(true);
		}


		/// <summary>
		/// Returns a record of open and closed report counts.
		///
		/// GetServiceReportCounts service request and response objects defined in
		/// SoapClients\SmartDispo\AssetService\Reference.cs
		/// </summary>
		private async Task<ServiceReportCounts> _GetServiceReportCounts(bool async)
		{
			ServiceReportCounts result;

			try
			{
				// The request carries no parameters; the counts cover all reports the service
				// returns counts for.
				var request = new AssetService.GetServiceReportCountsRequest();

				AssetService.GetServiceReportCountsResponse response = null;
				if (async)
				{
					response = await assetClient.GetServiceReportCountsAsync(request);
				}
				else
				{
					response = assetClient.GetServiceReportCounts(request);
				}

				ServiceReportCounts counts = null;

				// A counts object is created only on success, so a failure gives null and not an
				// object with zero counts.
				if (response.Status == 1)
				{
					counts = new ServiceReportCounts();

					// The two counts are copied from separate response fields into one record.
					counts.Open   = response.OpenCount;
					counts.Closed = response.ClosedCount;
				}
				else
				{
					emitAssetServiceError("GetServiceReportCounts", response);
				}

				result = counts;
			}

			catch (Exception e)
			{
				System.Diagnostics.Trace.WriteLine("ServiceClient.GetServiceReportCounts: " + e.Message);
				result = null;
			}

			return result;
		}


		/// <summary>
		/// Updates existing service report properties. Returns the updated service report or NULL on failure.
		/// </summary>
		public ServiceReport UpdateServiceReport
		(
			ServiceReport serviceReport
		)
		{
			return _UpdateServiceReport(serviceReport, false).Result;
		}
		public async Task<ServiceReport> UpdateServiceReportAsync
		(
			ServiceReport serviceReport
		)
		{
			return await _UpdateServiceReport(serviceReport, true);
		}


		/// <summary>
		/// Updates existing service report properties.
		///
		/// UpdateServiceReport service request and response objects defined in
		/// SoapClients\SmartDispo\AssetService\Reference.cs
		/// </summary>
		private async Task<ServiceReport> _UpdateServiceReport
		(
			ServiceReport serviceReport,
			bool async
		)
		{
			ServiceReport result;

			try
			{
				var request = new AssetService.UpdateServiceReportRequest();

				// The full report is sent, and the service's returned copy becomes the result.
				request.ServiceReport = serviceReport;

				AssetService.UpdateServiceReportResponse response = null;
				if (async)
				{
					response = await assetClient.UpdateServiceReportAsync(request);
				}
				else
				{
					response = assetClient.UpdateServiceReport(request);
				}

				ServiceReport updatedSR = null;

				if (response.Status == 1)
				{
					updatedSR = response.ServiceReport;
				}
				else
				{
					emitAssetServiceError("UpdateServiceReport", response);
				}

				result = updatedSR;
			}

			catch (System.Exception e)
			{
				System.Diagnostics.Trace.WriteLine("ServiceClient.UpdateServiceReport: " + e.Message);
				result = null;
			}

			return result;
		}

	

		/// <summary>
		/// Deletes existing service report. Returns true on success.
		/// </summary>
		public bool DeleteServiceReport
		(
			ServiceReport serviceReport
		)

		{
			return _DeleteServiceReport(serviceReport, false).Result;
		}
		public async Task<bool> DeleteServiceReportAsync
		(
			ServiceReport serviceReport
		)
		{
			return await _DeleteServiceReport(serviceReport, true);
		}


		/// <summary>
		/// Deletes existing service report.
		///
		/// DeleteServiceReport service request and response objects defined in
		/// SoapClients\SmartDispo\AssetService\Reference.cs
		/// </summary>
		private async Task<bool> _DeleteServiceReport
		(
			ServiceReport serviceReport,
			bool async
		)
		{
			bool result;

			try
			{
				var request = new AssetService.DeleteServiceReportRequest();

				// Only the ID is sent. A null report throws inside the try and gives false.
				request.ServiceReportID = serviceReport.ServiceReportID;

				AssetService.DeleteServiceReportResponse response = null;
				if (async)
				{
					response = await assetClient.DeleteServiceReportAsync(request);
				}
				else
				{
					response = assetClient.DeleteServiceReport(request);
				}

				bool deleted = false;

				if (response.Status == 1)
				{
					deleted = true;
				}
				else
				{
					emitAssetServiceError("DeleteServiceReport", response);
				}

				result = deleted;
			}

			catch (Exception e)
			{
				System.Diagnostics.Trace.WriteLine("ServiceClient.DeleteServiceReport: " + e.Message);
				result = false;
			}

			return result;
		}


		/// <summary>
		/// Returns a task by id via GetServiceTasks service call i.e. a call to AssetPortal web service.
		///
		/// If service call fails e.g. invalid call parameter or SQL select error NULL is returned instead of ServiceTask.
		/// </summary>
		public ServiceTask GetServiceTask(long taskID)
		{
			// The task ID goes first and all other filters are empty, so only that task is
			// requested; an empty result and a failed call both give null.
			return _GetServiceTasks(taskID, null, null, null, false, null, null, null, false).Result?.FirstOrDefault();
		}
		public async Task<ServiceTask> GetServiceTaskAsync(long taskID)
		{
			return (await _GetServiceTasks(taskID, null, null, null, false, null, null, null, true))?.FirstOrDefault();
		}


		/// <summary>
		/// Returns list of tasks.
		///
		/// "version" filter returns tasks with Version > "version", "limit" gives optional upper limit of returned
		/// tasks and "orderBy" is optional parameter controlling ordering of returned tasks.
		///
		/// If service call fails e.g. invalid call parameter or SQL select error NULL is returned.
		/// </summary>
		public List<ServiceTask> GetServiceTasks
		(
			long? assetID,
			bool? onlyOpen,
			long? version,
			bool includeDeleted,
			List<OrderByItem> orderBy,
			SelectLimit limit = null,
			SelectFilter filter = null
		)
		{
			// The task ID is null here, so the asset, onlyOpen, version and filter arguments
			// select the tasks.
			return _GetServiceTasks(null, assetID, onlyOpen, version, includeDeleted, orderBy, limit, filter, false).Result;
		}
		public async Task<List<ServiceTask>> GetServiceTasksAsync
		(
			long? assetID,
			bool? onlyOpen,
			long? version,
			bool includeDeleted,
			List<OrderByItem> orderBy,
			SelectLimit limit = null,
			SelectFilter filter = null
		)
		{
			return await _GetServiceTasks(null, assetID, onlyOpen, version, includeDeleted, orderBy, limit, filter, true);
		}


		/// <summary>
		/// Returns list of tasks.
		///
		/// GetServiceTasks service request and response objects defined in
		/// SoapClients\SmartDispo\AssetService\Reference.cs
		/// </summary>
		private async Task<List<ServiceTask>> _GetServiceTasks
		(
			long? taskID,
			long? assetID,
			bool? onlyOpen,
			long? version,
			bool includeDeleted,
			List<OrderByItem> orderBy,
			SelectLimit limit,
			SelectFilter filter,
			bool async
		)
		{
			List<ServiceTask> result;

			try
			{
				var request = new AssetService.GetServiceTasksRequest();

				// Set only by GetServiceTask; list callers pass null.
				request.ServiceTaskID = taskID;
				request.AssetID = assetID;
				request.OnlyOpen = onlyOpen;
				request.Version = version;
				request.IncludeDeleted = includeDeleted;
				// Ordering is converted the same way as for service reports.
				request.OrderBy = ConvertToMetaPortal(orderBy);
				request.Limit = limit;
				request.Filter = filter;

				AssetService.GetServiceTasksResponse response = null;
				if (async)
				{
					response = await assetClient.GetServiceTasksAsync(request);
				}
				else
				{
					response = assetClient.GetServiceTasks(request);
				}

				List<ServiceTask> tasks = null;

				if (response.Status == 1)
				{
					tasks = response.ServiceTasks;
				}
				else
				{
					emitAssetServiceError("GetServiceTasks", response);
				}

				// The tasks list is null after a failed status, so this check keeps the loop from
				// throwing and sending the call into the catch.
				if (tasks != null)
				{
					foreach (ServiceTask task in tasks)
					{
						// Every returned task goes through SetConditionsServiceTask before it
						// reaches the caller, so both the single-task and list overloads return
						// tasks that have had it called. An exception here discards the whole list
						// and gives null.
						task.SetConditionsServiceTask();
					}
				}

				result = tasks;
			}

			catch (Exception e)
			{
				System.Diagnostics.Trace.WriteLine("ServiceClient.GetServiceTasks: " + e.Message);
				result = null;
			}

			return result;
		}


		/// <summary>
		/// Creates new task
		///
		/// CreateServiceTask service request and response objects defined in
		/// SoapClients\SmartDispo\AssetService\Reference.cs
		/// </summary>
		public ServiceTask CreateServiceTask
		(
			ServiceTask serviceTask
		)
		{
			// Runs synchronously with async false, like the other blocking wrappers, and gives
			// null on failure.
			return _CreateServiceTask(serviceTask, false).Result;
		}
		public async Task<ServiceTask> CreateServiceTaskAsync
		(
			ServiceTask serviceTask
		)
		{
			return await _CreateServiceTask(serviceTask, true);
		}
	}
}
