/*
 * Wraps asset service calls for tracker timestamps, orders, order items and a delivery lookup
 * behind one client class. Most operations have a public blocking method and a public async method
 * that both call one private worker with an async flag. The worker fills a request, either awaits
 * the service client's async method or calls its blocking one, and treats only Status == 1 as
 * success. On any other status it passes the operation name and response to emitAssetServiceError
 * and returns null or false. Exceptions are caught and traced, so callers get null or false rather
 * than an exception. Defining TRACE keeps the Trace.WriteLine calls compiled in, because those
 * methods are conditional on that symbol.
 */
#define TRACE
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ElneRel.SmartDispo.BusinessObjects;
using System.Diagnostics;
using System.Net.Http.Headers;

namespace ElneRel.SmartDispo.Client
{
  public partial class ServiceClient : PropertyNotifyBase, IDisposable
  {
    #region TrackerTimestamps
    /// <summary>
    /// Worker for the reduced timestamp query by asset IDs and optional start and end dates. With
    /// async false no await runs, so the returned task is already finished when it comes back.
    /// </summary>
    async Task<List<TrackerTimestamps>> _GetTrackerTimestampsReduced(List<long> assetIDs, DateTime? startDate, DateTime? endDate
      , bool async)
    {
      try
      {
        var req = new AssetService.GetTrackerTimestampsReducedRequest();
        req.AssetIDs = assetIDs;
        req.StartDate = startDate;
        req.EndDate = endDate;
        // Reset before the call so that a failed or throwing call leaves -1 instead of the time
        // reported for an earlier operation.
        LastOpTimeConsumed = -1;
        AssetService.GetTrackerTimestampsReducedResponse res = null;
        if (async)
          res = await this.assetClient.GetTrackerTimestampsReducedAsync(req);
        else
          res = this.assetClient.GetTrackerTimestampsReduced(req);

        List<TrackerTimestamps> ret = null;
        // Only status 1 counts as success; any other value is reported through
        // emitAssetServiceError and the method returns null.
        if (res.Status == 1)
        {
          ret = res.Timestamps;
          var count = 0;
          // Sums the timestamps across all returned entries. A null list here, or a null
          // Timestamps on any entry, throws, and the catch turns the whole call into null.
          foreach (var ti in ret)
            count += ti.Timestamps.Count;

          // Set only on success, after the list has been walked, so a throw in the loop still
          // leaves -1.
          LastOpTimeConsumed = res.TimeConsumed;
        }
        else
          emitAssetServiceError("GetTrackerTimestampsReduced", res);

        return ret;
      }
      catch (Exception x)
      {
        // Only the exception message is traced, not the stack. Execution then falls through to the
        // final return null.
        Trace.WriteLine("ServiceClient.GetTrackerTimestampsReduced: " + x.Message);
      }

      return null;
    }



    /// <summary>
    /// Blocking entry. The worker runs with async false, so it calls the service client's blocking
    /// method and the task is complete before .Result reads it. The worker catches every exception,
    /// so .Result does not rethrow one.
    /// </summary>
    public List<TrackerTimestampSimple> GetTrackerTimestampsReduced2(DateTime? startDate, SelectLimit limit)
    {
      return _GetTrackerTimestampsReduced2(startDate, limit, false).Result;
    }
    /// <summary>
    /// Async entry. It awaits the same worker with async true so the service call itself is
    /// awaited.
    /// </summary>
    public async Task<List<TrackerTimestampSimple>> GetTrackerTimestampsReduced2Async(DateTime? startDate, SelectLimit limit)
    {
      return await _GetTrackerTimestampsReduced2(startDate, limit, true);
    }
    /// <summary>
    /// Filters only by an optional start date and a SelectLimit, with no asset IDs. On success the
    /// response list is returned as is and LastOpTimeConsumed is updated, with the same -1 reset as
    /// the first query.
    /// </summary>
    async Task<List<TrackerTimestampSimple>> _GetTrackerTimestampsReduced2(DateTime? startDate, SelectLimit limit
      , bool async)
    {
      try
      {
        var req = new AssetService.GetTrackerTimestampsReduced2Request();
        req.StartDate = startDate;
        req.Limit = limit;
        LastOpTimeConsumed = -1;
        AssetService.GetTrackerTimestampsReduced2Response res = null;
        if (async)
          res = await this.assetClient.GetTrackerTimestampsReduced2Async(req);
        else
          res = this.assetClient.GetTrackerTimestampsReduced2(req);

        List<TrackerTimestampSimple> ret = null;
        if (res.Status == 1)
        {
          ret = res.Timestamps;
          LastOpTimeConsumed = res.TimeConsumed;
        }
        else
          emitAssetServiceError("GetTrackerTimestampsReduced2", res);

        return ret;
      }
      catch (Exception x)
      {
        Trace.WriteLine("ServiceClient.GetTrackerTimestampsReduced2: " + x.Message);
      }

      return null;
    }




    /// <summary>
    /// Returns the timestamp object from the service response, not the argument. It is null on a
    /// non-success status or on an exception.
    /// </summary>
    public TrackerTimestamp AddTrackerTimestamp(TrackerTimestamp trackerTimestamp)
    {
      return _AddTrackerTimestamp(trackerTimestamp, false).Result;
    }
    public async Task<TrackerTimestamp> AddTrackerTimestampAsync(TrackerTimestamp trackerTimestamp)
    {
      return await _AddTrackerTimestamp(trackerTimestamp, true);
    }
    /// <summary>
    /// Unlike the timestamp queries, the add, update and delete workers do not touch
    /// LastOpTimeConsumed. A value left by an earlier query stays in place.
    /// </summary>
    async Task<TrackerTimestamp> _AddTrackerTimestamp(TrackerTimestamp trackerTimestamp
      , bool async)
    {
      try
      {
        var req = new AssetService.AddTrackerTimestampRequest();
        req.Timestamp = trackerTimestamp;
        AssetService.AddTrackerTimestampResponse res = null;
        if (async)
          res = await this.assetClient.AddTrackerTimestampAsync(req);
        else
          res = this.assetClient.AddTrackerTimestamp(req);

        TrackerTimestamp ret = null;
        if (res.Status == 1)
        {
          ret = res.TrackerTimestamp;
        }
        else
          emitAssetServiceError("AddTrackerTimestamp", res);

        return ret;
      }
      catch (Exception x)
      {
        Trace.WriteLine("ServiceClient.AddTrackerTimestamp: " + x.Message);
      }

      return null;
    }




    /// <summary>
    /// Batch add in one request. The result holds one entry per result that the service returns.
    /// </summary>
    public List<TrackerTimestamp> AddTrackerTimestamps(List<TrackerTimestamp> trackerTimestamps)
    {
      return _AddTrackerTimestamps(trackerTimestamps, false).Result;
    }
    public async Task<List<TrackerTimestamp>> AddTrackerTimestampsAsync(List<TrackerTimestamp> trackerTimestamps)
    {
      return await _AddTrackerTimestamps(trackerTimestamps, true);
    }
    /// <summary>
    /// Sends the whole list in one request rather than one call per timestamp.
    /// </summary>
    async Task<List<TrackerTimestamp>> _AddTrackerTimestamps(List<TrackerTimestamp> trackerTimestamps
      , bool async)
    {
      try
      {
        var req = new AssetService.AddTrackerTimestampsRequest();
        req.Timestamps = trackerTimestamps;
        AssetService.AddTrackerTimestampsResponse res = null;
        if (async)
          res = await this.assetClient.AddTrackerTimestampsAsync(req);
        else
          res = this.assetClient.AddTrackerTimestamps(req);

        List<TrackerTimestamp> ret = null;
        if (res.Status == 1)
        {
          // Collects the TrackerTimestamp of each result in the order of the response. Example:
          // three results yield a three-element list, even if one of those entries is null.
          ret = new List<TrackerTimestamp>();
          foreach (var ttr in res.TrackerTimestampResults)
            ret.Add(ttr.TrackerTimestamp);
        }
        else
          emitAssetServiceError("AddTrackerTimestamps", res);

        return ret;
      }
      catch (Exception x)
      {
        Trace.WriteLine("ServiceClient.AddTrackerTimestamps: " + x.Message);
      }

      return null;
    }




    /// <summary>
    /// Sends the supplied timestamp and returns the copy from the response, or null on failure.
    /// </summary>
    public TrackerTimestamp UpdateTrackerTimestamp(TrackerTimestamp trackerTimestamp)
    {
      return _UpdateTrackerTimestamp(trackerTimestamp, false).Result;
    }
    public async Task<TrackerTimestamp> UpdateTrackerTimestampAsync(TrackerTimestamp trackerTimestamp)
    {
      return await _UpdateTrackerTimestamp(trackerTimestamp, true);
    }
    /// <summary>
    /// Same flow as _AddTrackerTimestamp, with only the request type and the error name differing.
    /// </summary>
    async Task<TrackerTimestamp> _UpdateTrackerTimestamp(TrackerTimestamp trackerTimestamp
      , bool async)
    {
      try
      {
        var req = new AssetService.UpdateTrackerTimestampRequest();
        req.Timestamp = trackerTimestamp;
        AssetService.UpdateTrackerTimestampResponse res = null;
        if (async)
          res = await this.assetClient.UpdateTrackerTimestampAsync(req);
        else
          res = this.assetClient.UpdateTrackerTimestamp(req);

        TrackerTimestamp ret = null;
        if (res.Status == 1)
        {
          ret = res.TrackerTimestamp;
        }
        else
          emitAssetServiceError("UpdateTrackerTimestamp", res);

        return ret;
      }
      catch (Exception x)
      {
        Trace.WriteLine("ServiceClient.UpdateTrackerTimestamp: " + x.Message);
      }

      return null;
    }




    /// <summary>
    /// Returns true only for status 1. A non-success status and an exception both give false, so
    /// the return value cannot tell them apart.
    /// </summary>
    public bool DeleteTrackerTimestamp(TrackerTimestamp trackerTimestamp)
    {
      return _DeleteTrackerTimestamp(trackerTimestamp, false).Result;
    }
    public async Task<bool> DeleteTrackerTimestampAsync(TrackerTimestamp trackerTimestamp)
    {
      return await _DeleteTrackerTimestamp(trackerTimestamp, true);
    }
    async Task<bool> _DeleteTrackerTimestamp(TrackerTimestamp trackerTimestamp
      , bool async)
    {
      try
      {
        var req = new AssetService.DeleteTrackerTimestampRequest();
        // Only the ID leaves the client. A null argument throws here, inside the try, and the call
        // returns false.
        req.TrackerTimestampID = trackerTimestamp.TrackerTimestampID;
        AssetService.DeleteTrackerTimestampResponse res = null;
        if (async)
          res = await this.assetClient.DeleteTrackerTimestampAsync(req);
        else
          res = this.assetClient.DeleteTrackerTimestamp(req);

        bool ret = false;
        if (res.Status == 1)
        {
          ret = true;
        }
        else
          emitAssetServiceError("DeleteTrackerTimestamp", res);

        return ret;
      }
      catch (Exception x)
      {
        Trace.WriteLine("ServiceClient.DeleteTrackerTimestamp: " + x.Message);
      }

      return false;
    }

    #endregion TrackerTimestamps



    #region Orders
    /// <summary>
    /// Retrieves an Order. Returns null if not found.
    /// </summary>
    /// <param name="orderID"></param>
    /// <returns></returns>
    public Order GetOrder(long orderID)
    {
      // Looks up one order by ID. Items are included, deleted orders are excluded, and all other
      // filters are null.
      var rs = _GetOrders(orderID, null, null, null, true, null, false, null, null, false).Result;
      if (rs == null)
        return null;

      // FirstOrDefault yields null for an empty list, so "not found" and "failed" both reach the
      // caller as null.
      return rs.FirstOrDefault();
    }
    public async Task<Order> GetOrderAsync(long orderID)
    {
      var rs = await _GetOrders(orderID, null, null, null, true, null, false, null, null, true);
      if (rs == null)
        return null;

      return rs.FirstOrDefault();
    }
    /// <summary>
    /// Retrieves all Orders. Returns null on exception
    /// </summary>
    /// <returns></returns>
    public List<Order> GetOrders(bool? completed, DateTime? startCompletedAt, bool? selectTemplates, bool includeItems, long? version, bool includeDeleted,
      List<OrderByItem> orderBy, SelectLimit limit = null)
    {
      // Passes null as the order ID, so the request carries no ID and only the supplied filters,
      // ordering and limit are sent.
      return _GetOrders(null, completed, startCompletedAt, selectTemplates, includeItems, version, includeDeleted, orderBy, limit, false).Result;
    }
    public async Task<List<Order>> GetOrdersAsync(bool? completed, DateTime? startCompletedAt, bool? selectTemplates, bool includeItems, long? version, bool includeDeleted,
      List<OrderByItem> orderBy, SelectLimit limit = null)
    {
      return await _GetOrders(null, completed, startCompletedAt, selectTemplates, includeItems, version, includeDeleted, orderBy, limit, true);
    }


    /// <summary>
    /// Shared worker for GetOrder and GetOrders. Each parameter is copied onto the request field of
    /// the same meaning, with no checks on the client side.
    /// </summary>
    async Task<List<Order>> _GetOrders(long? orderID, bool? completed, DateTime? startCompletedAt, bool? selectTemplates, bool includeItems,
      long? version, bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit, bool async)
    {
      try
      {
        var req = new AssetService.GetOrdersRequest();
        req.OrderID = orderID;
        req.Completed = completed;
        req.StartCompletedAt = startCompletedAt;
        req.SelectTemplates = selectTemplates;
        req.IncludeOrderItems = includeItems;
        req.Version = version;
        req.IncludeDeleted = includeDeleted;
        // The order-by list is converted before sending. Its handling of a null list is decided
        // inside ConvertToAssetPortal.
        req.OrderBy = ConvertToAssetPortal(orderBy);
        req.Limit = limit;
        AssetService.GetOrdersResponse res = null;
        if (async)
          res = await this.assetClient.GetOrdersAsync(req);
        else
          res = this.assetClient.GetOrders(req);

        // On success the response's Orders list is returned directly, without being filtered or
        // copied.
        List<BusinessObjects.Order> ret = null;
        if (res.Status == 1)
        {
          ret = res.Orders;
        }
        else
          emitAssetServiceError("GetOrders", res);

        return ret;
      }
      catch (Exception x)
      {
        Trace.WriteLine("ServiceClient.GetOrders: " + x.Message);
      }

      return null;
    }


    /// <summary>
    /// Creates a new order. Returns null if not successful.
    /// </summary>
    /// <param name="order"></param>
    /// <returns></returns>
    public Order CreateOrder(Order order)
    {
      // Blocking wrapper. It completes synchronously for the same reason as the other blocking
      // wrappers here.
      return _CreateOrder(order, false).Result;
    }
    public async Task<Order> CreateOrderAsync(Order order)
    {
      return await _CreateOrder(order, true);
    }
    /// <summary>
    /// Sends the whole order. On status 1 it returns the order from the response, otherwise null.
    /// </summary>
    async Task<BusinessObjects.Order> _CreateOrder(Order order, bool async)
    {
      try
      {
        var req = new AssetService.CreateOrderRequest();
        req.Order = order;
        AssetService.CreateOrderResponse res = null;
        if (async)
          res = await this.assetClient.CreateOrderAsync(req);
        else
          res = this.assetClient.CreateOrder(req);

        BusinessObjects.Order ret = null;
        if (res.Status == 1)
        {
          ret = res.Order;
        }
        else
          emitAssetServiceError("CreateOrder", res);

        return ret;
      }
      catch (Exception x)
      {
        Trace.WriteLine("ServiceClient.CreateOrder: " + x.Message);
      }

      return null;
    }



    /// <summary>
    /// Updates an existing BusinessObjects.Order with the supplied values
    /// </summary>
    /// <param name="order">BusinessObjects.Order</param>
    /// <returns>updated BusinessObjects.Order</returns>
    public Order UpdateOrder(Order order)
    {
      // Blocking update. It returns the updated order from the service, or null.
      return _UpdateOrder(order, false).Result;
    }
    public async Task<Order> UpdateOrderAsync(Order order)
    {
      return await _UpdateOrder(order, true);
    }
    /// <summary>
    /// Same flow as _CreateOrder, differing only in the request type and the error name.
    /// </summary>
    async Task<Order> _UpdateOrder(Order order, bool async)
    {
      try
      {
        var req = new AssetService.UpdateOrderRequest();
        req.Order = order;
        AssetService.UpdateOrderResponse res = null;
        if (async)
          res = await this.assetClient.UpdateOrderAsync(req);
        else
          res = this.assetClient.UpdateOrder(req);

        BusinessObjects.Order ret = null;
        if (res.Status == 1)
        {
          ret = res.Order;
        }
        else
          emitAssetServiceError("UpdateOrder", res);

        return ret;
      }
      catch (Exception x)
      {
        Trace.WriteLine("ServiceClient.UpdateOrder: " + x.Message);
      }

      return null;
    }






    /// <summary>
    /// Deletes a BusinessObjects.Order by setting the is_deleted flag.
    /// </summary>
    /// <param name="order">BusinessObjects.Order</param>
    /// <returns></returns>
    public bool DeleteOrder(Order order)
    {
      // Returns true only when the service reports status 1.
      return _DeleteOrder(order, false).Result;
    }
    public async Task<bool> DeleteOrderAsync(Order order)
    {
      return await _DeleteOrder(order, true);
    }
    /// <summary>
    /// Only the order's ID is put on the request.
    /// </summary>
    async Task<bool> _DeleteOrder(Order order, bool async)
    {
      try
      {
        var req = new AssetService.DeleteOrderRequest();
        // Dereferences the argument, so passing null ends in the catch and returns false.
        req.OrderID = order.OrderID;
        AssetService.DeleteOrderResponse res = null;
        if (async)
          res = await this.assetClient.DeleteOrderAsync(req);
        else
          res = this.assetClient.DeleteOrder(req);

        bool ret = false;
        if (res.Status == 1)
        {
          ret = true;
        }
        else
          emitAssetServiceError("DeleteOrder", res);

        return ret;
      }
      catch (Exception x)
      {
        Trace.WriteLine("ServiceClient.DeleteOrder: " + x.Message);
      }

      return false;
    }

    #endregion Orders





    #region OrderItems
    public OrderItem GetOrderItem(long orderItemID)
    {
      // Looks up one item by its ID, with no order filter, no version and deleted items excluded.
      var ois = _GetOrderItems(orderItemID, null, null, false, null, null, false).Result;
      if (ois == null)
        return null;

      // Null when the list is empty or the lookup failed.
      return ois.FirstOrDefault();
    }
    public async Task<OrderItem> GetOrderItemAsync(long orderItemID)
    {
      var ois = await _GetOrderItems(orderItemID, null, null, false, null, null, true);
      if (ois == null)
        return null;

      return ois.FirstOrDefault();
    }
    /// <summary>
    /// Gets all order items. Returns null on exception.
    /// </summary>
    /// <returns></returns>
    public List<OrderItem> GetOrderItems(long? orderID, long? version, bool includeDeleted,
      List<OrderByItem> orderBy, SelectLimit limit = null)
    {
      // Passes null as the item ID, so the filtering comes from the order ID, version, the deleted
      // flag, the ordering and the limit.
      return _GetOrderItems(null, orderID, version, includeDeleted, orderBy, limit, false).Result;
    }
    public async Task<List<OrderItem>> GetOrderItemsAsync(long? orderID, long? version, bool includeDeleted,
      List<OrderByItem> orderBy, SelectLimit limit = null)
    {
      return await _GetOrderItems(null, orderID, version, includeDeleted, orderBy, limit, true);
    }
    /// <summary>
    /// Shared worker for the item lookups. It has the same request mapping and status handling as
    /// _GetOrders, but no template, completion or include-items options.
    /// </summary>
    async Task<List<OrderItem>> _GetOrderItems(long? orderItemID, long? orderID, long? version, bool includeDeleted,
      List<OrderByItem> orderBy, SelectLimit limit, bool async)
    {
      try
      {
        var req = new AssetService.GetOrderItemsRequest();
        req.OrderItemID = orderItemID;
        req.OrderID = orderID;
        req.Version = version;
        req.IncludeDeleted = includeDeleted;
        // Uses the same order-by conversion as _GetOrders before sending.
        req.OrderBy = ConvertToAssetPortal(orderBy);
        req.Limit = limit;
        AssetService.GetOrderItemsResponse res = null;
        if (async)
          res = await this.assetClient.GetOrderItemsAsync(req);
        else
          res = this.assetClient.GetOrderItems(req);

        List<OrderItem> ret = null;
        if (res.Status == 1)
        {
          ret = res.OrderItems;
        }
        else
          emitAssetServiceError("GetOrderItems", res);

        return ret;
      }
      catch (Exception x)
      {
        Trace.WriteLine("ServiceClient.GetOrderItems: " + x.Message);
      }

      return null;
    }

    /// <summary>
    /// Creates a new order item. Returns null if not successful.
    /// </summary>
    /// <param name="orderItem"></param>
    /// <returns></returns>
    public OrderItem CreateOrderItem(OrderItem orderItem)
    {
      // Blocking create. It returns the created item from the response, or null.
      return _CreateOrderItem(orderItem, false).Result;
    }
    public async Task<OrderItem> CreateOrderItemAsync(OrderItem orderItem)
    {
      return await _CreateOrderItem(orderItem, true);
    }
    /// <summary>
    /// Sends the whole item. On status 1 it returns the item from the response, otherwise null.
    /// </summary>
    async Task<OrderItem> _CreateOrderItem(OrderItem orderItem, bool async)
    {
      try
      {
        var req = new AssetService.CreateOrderItemRequest();
        req.OrderItem = orderItem;
        AssetService.CreateOrderItemResponse res = null;
        if (async)
          res = await this.assetClient.CreateOrderItemAsync(req);
        else
          res = this.assetClient.CreateOrderItem(req);

        OrderItem ret = null;
        if (res.Status == 1)
        {
          ret = res.OrderItem;
        }
        else
          emitAssetServiceError("CreateOrderItem", res);

        return ret;
      }
      catch (Exception x)
      {
        Trace.WriteLine("ServiceClient.CreateOrderItem: " + x.Message);
      }

      return null;
    }


    /// <summary>
    /// Updates an existing OrderItem with the supplied values
    /// </summary>
    /// <param name="orderItem">OrderItem</param>
    /// <returns>updated OrderItem</returns>
    public OrderItem UpdateOrderItem(OrderItem orderItem)
    {
      // Blocking update wrapper around _UpdateOrderItem.
      return _UpdateOrderItem(orderItem, false).Result;
    }
    public async Task<OrderItem> UpdateOrderItemAsync(OrderItem orderItem)
    {
      return await _UpdateOrderItem(orderItem, true);
    }
    /// <summary>
    /// Same flow as _CreateOrderItem, differing only in the request type and the error name.
    /// </summary>
    async Task<OrderItem> _UpdateOrderItem(OrderItem orderItem, bool async)
    {
      try
      {
        var req = new AssetService.UpdateOrderItemRequest();
        req.OrderItem = orderItem;
        AssetService.UpdateOrderItemResponse res = null;
        if (async)
          res = await this.assetClient.UpdateOrderItemAsync(req);
        else
          res = this.assetClient.UpdateOrderItem(req);

        OrderItem ret = null;
        if (res.Status == 1)
        {
          ret = res.OrderItem;
        }
        else
          emitAssetServiceError("UpdateOrderItem", res);

        return ret;
      }
      catch (Exception x)
      {
        Trace.WriteLine("ServiceClient.UpdateOrderItem: " + x.Message);
      }

      return null;
    }







    /// <summary>
    /// Deletes an OrderItem by setting the is_deleted flag.
    /// </summary>
    /// <param name="orderItem">OrderItem</param>
    /// <returns></returns>
    public bool DeleteOrderItem(OrderItem orderItem)
    {
      // True only for status 1. An error status and an exception both give false.
      return _DeleteOrderItem(orderItem, false).Result;
    }
    public async Task<bool> DeleteOrderItemAsync(OrderItem orderItem)
    {
      return await _DeleteOrderItem(orderItem, true);
    }
    /// <summary>
    /// Only the item ID is sent.
    /// </summary>
    async Task<bool> _DeleteOrderItem(OrderItem orderItem, bool async)
    {
      try
      {
        var req = new AssetService.DeleteOrderItemRequest();
        // A null orderItem throws here and the catch returns false.
        req.OrderItemID = orderItem.OrderItemID;
        AssetService.DeleteOrderItemResponse res = null;
        if (async)
          res = await this.assetClient.DeleteOrderItemAsync(req);
        else
          res = this.assetClient.DeleteOrderItem(req);

        bool ret = false;
        if (res.Status == 1)
        {
          ret = true;
        }
        else
          emitAssetServiceError("DeleteOrderItem", res);

        return ret;
      }
      catch (Exception x)
      {
        Trace.WriteLine("ServiceClient.DeleteOrderItem: " + x.Message);
      }

      return false;
    }

    #endregion OrderItems




    #region Deliveries

    /// <summary>
    /// Gets a single Delivery. Returns null if not found.
    /// </summary>
    /// <param name="deliveryID"></param>
    /// <returns></returns>
    public Delivery GetDelivery(long deliveryID)
    {
      // Passes the delivery ID first. Like GetOrder, it returns the first element of the result,
      // or null for an empty or null list.
      var rs = _GetDeliveries(deliveryID, null, true, null, false, null, null, false).Result;
      if (rs == null)
        return null;

      return rs.FirstOrDefault();
    }
    public async Task<Delivery> GetDeliveryAsync(long deliveryID)
    {
      // Async form of the same lookup, with the final flag set to true so the service call is
      // awaited.
      var rs = await _GetDeliveries(deliveryID, null, true, null, false, null, null, true);
      if (rs == null)
        return null;

      return rs.FirstOrDefault();
    }

    #endregion
  }
}
