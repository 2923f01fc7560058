namespace ElneRel.SmartDispo.Client
{
  using BusinessObjects;
  using System;
  using System.Diagnostics;
  using System.Linq;
  using System.ServiceModel;
  using System.Collections.Generic;
  
  using System.Collections.Concurrent;
  using System.Threading;
  using System.Threading.Tasks;
  using System.Xml.Serialization;
  
  public partial class ServiceClient : PropertyNotifyBase, IDisposable
  {
    #region forms
    /// <summary>
    /// meta: creates a new form definition in the portal
    /// </summary>
    /// <param name="form">the data to create the new form</param>
    /// <returns>the new created form or null on error</returns>
    async Task<Form> _CreateForm(Form form, bool async = false)
    {
      // The same shape is used by every private worker below. The async flag chooses between the
      // awaitable and the blocking proxy call. Status 1 is the only value treated as success. Any
      // other status is passed to emitMetaServiceError, and any exception is only traced. Both
      // failure kinds give the same null or false result, so callers cannot tell a rejected
      // request from a transport failure.
      try
      {
        var req = new MetaService.CreateFormRequest();
        req.Form = form;
        MetaService.CreateFormResponse response = null;
        if (async)
        {
          response = await metaClient.CreateFormAsync(req);
        } else {
          response = metaClient.CreateForm(req);
        }
        // A null response throws here. The catch below then turns it into the same null result as
        // a rejected request.
        if (response.Status == 1)
          return response.Form;
        // The first argument is the operation name used when reporting the error. Keep it matching
        // the proxy method so the report points at the right call.
        emitMetaServiceError("CreateForm", response);
        return null;
      }
      catch (Exception ex)
      {
        Trace.WriteLine("ServiceClient.CreateForm: " + ex.Message);
      }
      // This is reached only after an exception, because both non-exception paths return inside
      // the try.
      return null;
    } // _CreateForm

    /// <summary>
    /// meta: updates an existing form definition in the portal
    /// </summary>
    /// <param name="form">the data to update the form definition</param>
    /// <returns>the updated form definition or null on error</returns>
    public Form UpdateForm(Form form)
    {
      // The blocking wrappers call .Result on an instance created with async false. On that path
      // no await is reached, so the task is already complete when it returns, and .Result does not
      // wait on another thread. Any exception inside is caught and traced first, so .Result only
      // sees a finished task.
      return _UpdateForm(form).Result;
    }

    /// <summary>
    /// meta: updates an existing form definition in the portal
    /// </summary>
    /// <param name="form">the data to update the form definition</param>
    /// <returns>the updated form definition or null on error
    /// </returns>
    public async Task<Form> UpdateFormAsync(Form form)
    {
      return await _UpdateForm(form, async: true);
    }

    /// <summary>
    /// meta: updates an existing form definition in the portal
    /// </summary>
    /// <param name="form">the data to update the form definition</param>
    /// <returns>the updated form definition or null on error</returns>
    async Task<Form> _UpdateForm(Form form, bool async = false)
    {
      try
      {
        var req = new MetaService.UpdateFormRequest();
        req.Form = form;
        MetaService.UpdateFormResponse response = null;
        if (async)
        {
          response = await metaClient.UpdateFormAsync(req);
        } else {
          response = metaClient.UpdateForm(req);
        }
        if (response.Status == 1)
          return response.Form;
        emitMetaServiceError("UpdateForm", response);
        return null;
      }
      catch (Exception ex)
      {
        Trace.WriteLine("ServiceClient.UpdateForm: " + ex.Message);
      }
      return null;
    } // _UpdateForm

    /// <summary>
    /// meta: deletes a form definition from the portal
    /// </summary>
    /// <param name="form">the form to delete</param>
    /// <returns>True if successful, False on error</returns>
    public bool DeleteForm(Form form)
    {
      return _DeleteForm(form).Result;
    }

    /// <summary>
    /// meta: deletes a form definition from the portal
    /// </summary>
    /// <param name="form">the form to delete</param>
    /// <returns>True if successful, False on error</returns>
    public async Task<bool> DeleteFormAsync(Form form)
    {
      return await _DeleteForm(form, async: true);
    }

    /// <summary>
    /// meta: deletes a form definition from the portal
    /// </summary>
    /// <param name="form">the form to delete</param>
    /// <returns>True if successful, False on error</returns>
    async Task<bool> _DeleteForm(Form form, bool async = false) 
    {
      try
      {
        var req = new MetaService.DeleteFormRequest();
        // Only the ID is sent, so other changes on the passed form are not applied. A null form
        // throws here, and the catch turns that into false.
        req.FormID = form.FormID;
        MetaService.DeleteFormResponse response = null;
        if (async)
        {
          response = await metaClient.DeleteFormAsync(req);
        } else {
          response = metaClient.DeleteForm(req);
        }
        if (response.Status == 1)
          return true;
        emitMetaServiceError("DeleteForm", response);
      }
      catch (Exception ex)
      {
        Trace.WriteLine("ServiceClient.DeleteForm: " + ex.Message);
      }
      return false;
    } // _DeleteForm
    #endregion forms

    #region service types
    /// <summary>
    /// meta: returns a special service type from the portal
    /// </summary>
    /// <param name="typeID">the id of the service type</param>
    /// <returns>the service type with the spceified ID or null
    /// </returns>
    public ServiceType GetServiceType(long typeID)
    {
      // This passes only typeID, so the other filters keep their defaults: any version, active
      // items only, no ordering and no limit. An inactive type with this ID is therefore not
      // returned.
      var serviceTypeList = _GetServiceTypes(typeID: typeID).Result;
      if (serviceTypeList == null)
        return null;
      // If the request fails, the list is null and the caller gets null. If the request succeeds
      // with no match, the empty list gives null through FirstOrDefault. If several rows come
      // back, only the first one is returned.
      return serviceTypeList.FirstOrDefault();
    }

    /// <summary>
    /// meta: returns a special service type from the portal
    /// </summary>
    /// <param name="typeID">the id of the service type</param>
    /// <returns>the service type with the spceified ID or null
    /// </returns>
    public async Task<ServiceType> GetServiceTypeAsync(long typeID)
    {
      var serviceTypeList = await _GetServiceTypes(typeID: typeID, async: true);
      if (serviceTypeList == null)
        return null;
      return serviceTypeList.FirstOrDefault();
    }

    /// <summary>
    /// meta: returns a list of service types
    /// </summary>
    /// <param name="version">version to select</param>
    /// <param name="includeDeleted">True: also return inactive (deleted=1) items, False: return only active items (deleted=0)</param>
    /// <param name="orderBy">optional list of order rules (OrderByItem)</param>
    /// <param name="limit">optional limit of returned rows (twitter style)</param>
    /// <returns>list of matching service types</returns>
    public List<ServiceType> GetServiceTypes(long? version, bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit = null) 
    {
      return _GetServiceTypes(version: version, includeDeleted: includeDeleted, orderBy: orderBy, limit: limit).Result;
    }

    /// <summary>
    /// meta: returns a list of service types
    /// </summary>
    /// <param name="version">version to select</param>
    /// <param name="includeDeleted">True: also return inactive (deleted=1) items, False: return only active items (deleted=0)</param>
    /// <param name="orderBy">optional list of order rules (OrderByItem)</param>
    /// <param name="limit">optional limit of returned rows (twitter style)</param>
    /// <returns>list of matching service types</returns>
    public async Task<List<ServiceType>> GetServiceTypesAsync(long? version, bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit = null)
    {
      return await _GetServiceTypes(version: version, includeDeleted: includeDeleted, orderBy: orderBy, limit: limit, async: true);
    }

    /// <summary>
    /// meta: returns a list of service types
    /// </summary>
    /// <param name="typeID">the id of the service type</param>
    /// <param name="version">version to select</param>
    /// <param name="includeDeleted">True: also return inactive (deleted=1) items, False: return only active items (deleted=0)</param>
    /// <param name="orderBy">optional list of order rules (OrderByItem)</param>
    /// <param name="limit">optional limit of returned rows (twitter style)</param>
    /// <returns>list of matching service types</returns>
    async Task<List<ServiceType>> _GetServiceTypes(long? typeID = null, long? version = null, bool includeDeleted = false, List<OrderByItem> orderBy = null, SelectLimit limit = null, bool async = false)
    {
      try
      {
        var req = new MetaService.GetServiceTypesRequest();
        req.ServiceTypeID = typeID;
        req.Version = version;
        req.IncludeDeleted = includeDeleted;
        // The public OrderByItem list is turned into the service's own order type before sending.
        // The limit object needs no conversion and is sent as it is.
        req.OrderBy = ConvertToMetaPortal(orderBy);
        req.Limit = limit;
        MetaService.GetServiceTypesResponse response = null;
        if (async)
        {
          response = await metaClient.GetServiceTypesAsync(req);
        } else {
          response = metaClient.GetServiceTypes(req);
        }
        
        if (response.Status == 1)
          return response.ServiceTypes;
        emitMetaServiceError("GetServiceTypes", response);
      }
      catch (Exception ex)
      {
        Trace.WriteLine("ServiceClient.GetServiceTypes: " + ex.Message);
      }
      // A null result means failure. A successful call returns the service's list, which can be
      // empty.
      return null;
    } // _GetServiceTypes

    /// <summary>
    /// meta: creates a new service type in the portal
    /// </summary>
    /// <param name="serviceType">the data to create the new service type</param>
    /// <returns>the new created service type or null on error</returns>
    public ServiceType CreateServiceType(ServiceType serviceType)
    {
      return _CreateServiceType(serviceType).Result;
    }

    /// <summary>
    /// meta: creates a new service type in the portal
    /// </summary>
    /// <param name="serviceType">the data to create the new service type</param>
    /// <returns>the new created service type or null on error</returns>
    public async Task<ServiceType> CreateServiceTypeAsync(ServiceType serviceType)
    {
      return await _CreateServiceType(serviceType, async: true);
    }
    async Task<ServiceType> _CreateServiceType(ServiceType serviceType, bool async = false)
    {
      try
      {
        var req = new MetaService.CreateServiceTypeRequest();
        req.ServiceType = serviceType;
        MetaService.CreateServiceTypeResponse response = null;
        if (async)
        {
          response = await metaClient.CreateServiceTypeAsync(req);
        } else {
          response = metaClient.CreateServiceType(req);
        }
        if (response.Status == 1)
          return response.ServiceType;
        emitMetaServiceError("CreateServiceType", response);
        return null;
      }
      catch (Exception ex)
      {
        Trace.WriteLine("ServiceClient.CreateServiceType: " + ex.Message);
      }
      return null;
    } // _CreateServiceType

    /// <summary>
    /// meta: updates an existing service type in the portal
    /// </summary>
    /// <param name="serviceType">the data to update the service type definition</param>
    /// <returns>the updated service type definition or null on error</returns>
    public ServiceType UpdateServiceType(ServiceType serviceType)
    {
      return _UpdateServiceType(serviceType).Result;
    }

    /// <summary>
    /// meta: updates an existing service type in the portal
    /// </summary>
    /// <param name="serviceType">the data to update the service type definition</param>
    /// <returns>the updated service type definition or null on error
    /// </returns>
    public async Task<ServiceType> UpdateServiceTypeAsync(ServiceType serviceType)
    {
      return await _UpdateServiceType(serviceType, async: true);
    }

    /// <summary>
    /// meta: updates an existing service type in the portal
    /// </summary>
    /// <param name="serviceType">the data to update the service type definition</param>
    /// <returns>the updated service type definition or null on error</returns>
    async Task<ServiceType> _UpdateServiceType(ServiceType serviceType, bool async = false)
    {
      try
      {
        var req = new MetaService.UpdateServiceTypeRequest();
        req.ServiceType = serviceType;
        MetaService.UpdateServiceTypeResponse response = null;
        if (async)
        {
          response = await metaClient.UpdateServiceTypeAsync(req);
        } else {
          response = metaClient.UpdateServiceType(req);
        }
        if (response.Status == 1)
          return response.ServiceType;
        emitMetaServiceError("UpdateServiceType", response);
        return null;
      }
      catch (Exception ex)
      {
        Trace.WriteLine("ServiceClient.UpdateServiceType: " + ex.Message);
      }
      return null;
    } // _UpdateServiceType

    /// <summary>
    /// meta: deletes a service type definition from the portal
    /// </summary>
    /// <param name="serviceType">the service type to delete</param>
    /// <returns>True if successful, False on error</returns>
    public bool DeleteServiceType(ServiceType serviceType)
    {
      return _DeleteServiceType(serviceType).Result;
    }

    /// <summary>
    /// meta: deletes a service type definition from the portal
    /// </summary>
    /// <param name="serviceType">the service type to delete</param>
    /// <returns>True if successful, False on error</returns>
    public async Task<bool> DeleteServiceTypeAsync(ServiceType serviceType)
    {
      return await _DeleteServiceType(serviceType, async: true);
    }

    /// <summary>
    /// meta: deletes a service type definition from the portal
    /// </summary>
    /// <param name="serviceType">the service type to delete</param>
    /// <returns>True if successful, False on error</returns>
    async Task<bool> _DeleteServiceType(ServiceType serviceType, bool async = false) 
    {
      try
      {
        var req = new MetaService.DeleteServiceTypeRequest();
        // Only ServiceTypeID is read. A null serviceType throws here, and the catch turns that
        // into false.
        req.ServiceTypeID = serviceType.ServiceTypeID;
        MetaService.DeleteServiceTypeResponse response = null;
        if (async)
        {
          response = await metaClient.DeleteServiceTypeAsync(req);
        } else {
          response = metaClient.DeleteServiceType(req);
        }
        if (response.Status == 1)
          return true;
        emitMetaServiceError("DeleteServiceType", response);
      }
      catch (Exception ex)
      {
        Trace.WriteLine("ServiceClient.DeleteServiceType: " + ex.Message);
      }
      return false;
    } // _DeleteServiceType
    
    #endregion service types
    #region history
    /// <summary>
    /// meta: retrieves history items
    /// </summary>
    /// <param name="resourceType">the resource type of the information to select, null = don't care</param>
    /// <param name="resourceID">a special resource (ID) to select, null = don't care</param>
    /// <param name="messageType">the message type of the information to select, null = don't care</param>
    /// <param name="operation">a operation name of the information to select, null = don't care</param>
    /// <param name="startDate">the start date of the information to select, null = don't care</param>
    /// <param name="endDate">the end date of the information to select, null = don't care</param>
    /// <param name="createdBy">the created user to select</param>
    /// <param name="orderBy">optional list of order rules (OrderByItem)</param>
    /// <param name="limit">optional limit of returned rows (twitter style)</param>
    /// <returns>a list of found History instances or null on error</returns>
    public List<History> GetHistory(ResourceTypes? resourceType, long? resourceID, HistoryMessageTypes? messageType, string operation, DateTime? startDate, DateTime? endDate, long? createdBy, List<OrderByItem> orderBy, SelectLimit limit = null)
    {
      return _GetHistory(resourceType, resourceID, messageType, operation, startDate, endDate, createdBy, orderBy, limit).Result;
    }

    /// <summary>
    /// meta: retrieves history items
    /// </summary>
    /// <param name="resourceType">the resource type of the information to select, null = don't care</param>
    /// <param name="resourceID">a special resource (ID) to select, null = don't care</param>
    /// <param name="messageType">the message type of the information to select, null = don't care</param>
    /// <param name="operation">a operation name of the information to select, null = don't care</param>
    /// <param name="startDate">the start date of the information to select, null = don't care</param>
    /// <param name="endDate">the end date of the information to select, null = don't care</param>
    /// <param name="createdBy">the created user to select</param>
    /// <param name="orderBy">optional list of order rules (OrderByItem)</param>
    /// <param name="limit">optional limit of returned rows (twitter style)</param>
    /// <returns>a list of found History instances or null on error</returns>
    public async Task<List<History>> GetHistoryAsync(ResourceTypes? resourceType, long? resourceID, HistoryMessageTypes? messageType, string operation, DateTime? startDate, DateTime? endDate, long? createdBy, List<OrderByItem> orderBy, SelectLimit limit = null)
    {
      return await _GetHistory(resourceType, resourceID, messageType, operation, startDate, endDate, createdBy, orderBy, limit, async: true);
    }

    /// <summary>
    /// meta: retrieves history items
    /// </summary>
    /// <param name="resourceType">the resource type of the information to select, null = don't care</param>
    /// <param name="resourceID">a special resource (ID) to select, null = don't care</param>
    /// <param name="messageType">the message type of the information to select, null = don't care</param>
    /// <param name="operation">a operation name of the information to select, null = don't care</param>
    /// <param name="startDate">the start date of the information to select, null = don't care</param>
    /// <param name="endDate">the end date of the information to select, null = don't care</param>
    /// <param name="createdBy">the created user to select</param>
    /// <param name="orderBy">optional list of order rules (OrderByItem)</param>
    /// <param name="limit">optional limit of returned rows (twitter style)</param>
    /// <returns>a list of found History instances or null on error</returns>
    async Task<List<History>> _GetHistory(ResourceTypes? resourceType, long? resourceID, HistoryMessageTypes? messageType, string operation, DateTime? startDate, DateTime? endDate, long? createdBy, List<OrderByItem> orderBy, SelectLimit limit, bool async = false)
    {
      try
      {
        var req = new MetaService.GetHistoryRequest();
        req.ResourceType = resourceType;
        req.ResourceID = resourceID;
        req.MessageType = messageType;
        req.Operation = operation;
        req.StartDate = startDate;
        req.EndDate = endDate;
        req.CreatedBy = createdBy;
        req.OrderBy = ConvertToMetaPortal(orderBy);
        req.Limit = limit;
        
        MetaService.GetHistoryResponse response = null;
        if (async)
        {
          response = await metaClient.GetHistoryAsync(req);
        } else {
          response = metaClient.GetHistory(req);
        }
        if (response.Status == 1)
          return response.HistoryData;
        emitMetaServiceError("GetHistory", response);
      }
      catch (Exception ex)
      {
        Trace.WriteLine("ServiceClient.GetHistory: " + ex.Message);
      }
      return null;
    } // _GetHistory

    /// <summary>
    /// meta: retrieves all available history operation names
    /// </summary>
    /// <param name="startDate">the start date of the information to select, null = don't care</param>
    /// <returns>a list of operation names</returns>
    public List<string> GetHistoryOperationNames(DateTime? startDate)
    {
      return _GetHistoryOperationNames(startDate).Result;
    }

    /// <summary>
    /// meta: retrieves all available history operation names
    /// </summary>
    /// <param name="startDate">the start date of the information to select, null = don't care</param>
    /// <returns>a list of operation names</returns>
    public async Task<List<string>> GetHistoryOperationNamesAsync(DateTime? startDate)
    {
      return await _GetHistoryOperationNames(startDate, async: true);
    }

    /// <summary>
    /// meta: retrieves all available history operation names
    /// </summary>
    /// <param name="startDate">the start date of the information to select, null = don't care</param>
    /// <returns>a list of operation names</returns>
    async Task<List<string>> _GetHistoryOperationNames(DateTime? startDate, bool async = false)
    {
      try
      {
        var req = new MetaService.GetHistoryOperationNamesRequest();
        req.StartDate = startDate;

        MetaService.GetHistoryOperationNamesResponse response = null;
        if (async)
        {
          response = await metaClient.GetHistoryOperationNamesAsync(req);
        } else {
          response = metaClient.GetHistoryOperationNames(req);
        }
        if (response.Status == 1)
          return response.Names;
        emitMetaServiceError("GetHistoryOperationNames", response);
      }
      catch (Exception ex)
      {
        Trace.WriteLine("ServiceClient.GetHistoryOperationNames: " + ex.Message);
      }
      return null;
    } // _GetHistoryOperationNames

    /// <summary>
    /// meta: add history undo/redo information
    /// </summary>
    /// <param name="history">the history instance to add</param>
    /// <returns>True if successfull, False on error</returns>
    public bool AddHistory(History history)
    {
      return _AddHistory(history).Result;
    }

    /// <summary>
    /// meta: add history undo/redo information
    /// </summary>
    /// <param name="history">the history instance to add</param>
    /// <returns>True if successfull, False on error</returns>
    public async Task<bool> AddHistoryAsync(History history)
    {
      return await _AddHistory(history, async: true);
    }

    /// <summary>
    /// meta: add history undo/redo information
    /// </summary>
    /// <param name="history">the history instance to add</param>
    /// <returns>True if successfull, False on error</returns>
    async Task<bool> _AddHistory(History history, bool async = false)
    {
      try
      {
        var req = new MetaService.AddHistoryRequest();
        req.HistoryItem = history;

        MetaService.AddHistoryResponse response = null;
        if (async)
        {
          response = await metaClient.AddHistoryAsync(req);
        } else {
          response = metaClient.AddHistory(req);
        }
        // Inside this branch the expression is always true.
        if (response.Status == 1)
          return response.Status == 1;
        emitMetaServiceError("AddHistory", response);
      }
      catch (Exception ex)
      {
        Trace.WriteLine("ServiceClient.AddHistory: " + ex.Message);
      }
      // Both a rejected status and an exception end here with false.
      return false;
    } // _AddHistory
    #endregion history

    #region country related
    /// <summary>
    /// meta: retrieves a list of country specific information
    /// </summary>
    public List<CountryInfo> GetCountryInfos()
    {
      return _GetCountryInfos().Result;
    }

    /// <summary>
    /// meta: retrieves a list of country specific information
    /// </summary>
    public async Task<List<CountryInfo>> GetCountryInfosAsync()
    {
      return await _GetCountryInfos(async: true);
    }

    /// <summary>
    /// meta: retrieves a list of country specific information
    /// </summary>
    async Task<List<CountryInfo>> _GetCountryInfos(bool async = false)
    {
      try
      {
        // This operation takes no request object; the proxy call has no parameters.
        MetaService.GetCountryInfoResponse response = null;
        if (async)
        {
          response = await metaClient.GetCountryInfosAsync();
        } else {
          response = metaClient.GetCountryInfos();
        }
        if (response.Status == 1)
          return response.CountryInfos;
        emitMetaServiceError("GetCountryInfos", response);
      }
      catch (Exception ex)
      {
        Trace.WriteLine("ServiceClient.GetCountryInfos: " + ex.Message);
      }
      return null;
    } // _GetCountryInfos
    #endregion country related

    #region render / report
    /// <summary>
    /// meta: renders the specified entity into the specified document type and format. It returns the rendered document and/or the updated entity instance.
    /// </summary>
    /// <param name="renderEntity">the entity which should be rendered by the template document. ID = -1 if the entity should be newly created, the ID=ID of the created entity</param>
    /// <param name="targetEntity">the target entity type and ID where the document should be stored. (EntityID=-1: no storage at the specified target).</param>
    /// <param name="format">output format of the rendered document.</param>
    /// <param name="filename">if specified, it denotes the new filename of the stored rendered document</param>
    /// <param name="documentType">type of document (see MetaService.DocumentTypes). DEFAULT: the created document is well suited for printing; REPORT: the document is a report; PRINTABLEDOC: the document is well suited for printing; INPUTDOC: the document is a input form; DISPLAYDOC: the document is a display form</param>
    /// <param name="lang">language of entity; null: no language specific conversion needed</param>
    /// <returns>filereference&gt;a reference to the created document.</returns>
    /// <remarks>This method assumes: entities may only be added and updated, this method should/will not be used for creating reports using existing entities as they are</remarks>
    public FileReference RenderEntity(EntityReference renderEntity, EntityReference targetEntity, string format, string filename, string documentType, string lang)
    {
      return _RenderEntity(renderEntity, targetEntity, format, filename, documentType, lang).Result;
    }

    /// <summary>
    /// meta: renders the specified entity into the specified document type and format. It returns the rendered document and/or the updated entity instance.
    /// </summary>
    /// <param name="renderEntity">the entity which should be rendered by the template document. ID = -1 if the entity should be newly created, the ID=ID of the created entity</param>
    /// <param name="targetEntity">the target entity type and ID where the document should be stored. (EntityID=-1: no storage at the specified target).</param>
    /// <param name="format">output format of the rendered document.</param>
    /// <param name="filename">if specified, it denotes the new filename of the stored rendered document</param>
    /// <param name="documentType">type of document (see MetaService.DocumentTypes). DEFAULT: the created document is well suited for printing; REPORT: the document is a report; PRINTABLEDOC: the document is well suited for printing; INPUTDOC: the document is a input form; DISPLAYDOC: the document is a display form</param>
    /// <param name="lang">language of entity; null: no language specific conversion needed</param>
    /// <returns>filereference&gt;a reference to the created document.</returns>
    /// <remarks>This method assumes: entities may only be added and updated, this method should/will not be used for creating reports using existing entities as they are</remarks>
    public async Task<FileReference> RenderEntityAsync2(EntityReference renderEntity, EntityReference targetEntity, string format, string filename, string documentType, string lang)
    {
      // This is the awaitable form of RenderEntity, under the name RenderEntityAsync2.
      return await _RenderEntity(renderEntity, targetEntity, format, filename, documentType, lang, async: true);
    }

    /// <summary>
    /// meta: renders the specified entity into the specified document type and format. It returns the rendered document and/or the updated entity instance.
    /// </summary>
    /// <param name="renderEntity">the entity which should be rendered by the template document. ID = -1 if the entity should be newly created, the ID=ID of the created entity</param>
    /// <param name="targetEntity">the target entity type and ID where the document should be stored. (EntityID=-1: no storage at the specified target).</param>
    /// <param name="format">output format of the rendered document.</param>
    /// <param name="filename">if specified, it denotes the new filename of the stored rendered document</param>
    /// <param name="documentType">type of document (see MetaService.DocumentTypes). DEFAULT: the created document is well suited for printing; REPORT: the document is a report; PRINTABLEDOC: the document is well suited for printing; INPUTDOC: the document is a input form; DISPLAYDOC: the document is a display form</param>
    /// <param name="lang">language of entity; null: no language specific conversion needed</param>
    /// <returns>filereference&gt;a reference to the created document.</returns>
    /// <remarks>This method assumes: entities may only be added and updated, this method should/will not be used for creating reports using existing entities as they are</remarks>
    async Task<FileReference> _RenderEntity(EntityReference renderEntity, EntityReference targetEntity, string format, string filename, string documentType, string lang, bool async = false)
    {
      try
      {
        var req = new MetaService.RenderEntityRequest();
        req.RenderEntity = renderEntity;
        req.TargetEntity = targetEntity;
        req.Format = format;
        req.Filename = filename;
        req.DocumentType = documentType;
        req.Language = lang;
        
        MetaService.RenderEntityResponse response = null;
        if (async)
        {
          response = await metaClient.RenderEntityAsync(req);
        } else {
          response = metaClient.RenderEntity(req);
        }
        // Only the document reference is returned. Any other content of the response is not passed
        // to the caller.
        if (response.Status == 1)
        {
          return response.DocumentFileReference;
        }
        emitMetaServiceError("RenderEntity", response);
      }
      catch (Exception ex)
      {
        Trace.WriteLine("ServiceClient.RenderEntity: " + ex.Message);
      }
      // Null is returned both when the service rejects the render and when the call throws.
      return null;
    } // _RenderEntity
    #endregion render / report

    #region mail delivery
    /// <summary>
    /// meta: sends a mail over the portal
    /// </summary>
    public bool SendMail(string toMail, string toName, string subject, string plainContent, string htmlContent, EntityReference attachEntity, string attachmentFormat, string attachmentFilename, string lang)
    {
      return _SendMail(toMail, toName, subject, plainContent, htmlContent, attachEntity, attachmentFormat, attachmentFilename, lang).Result;
    }

    /// <summary>
    /// meta: sends a mail over the portal
    /// </summary>
    public async Task<bool> SendMailAsync(string toMail, string toName, string subject, string plainContent, string htmlContent, EntityReference attachEntity, string attachmentFormat, string attachmentFilename, string lang)
    {
      return await _SendMail(toMail, toName, subject, plainContent, htmlContent, attachEntity, attachmentFormat, attachmentFilename, lang, async: true);
    }

    /// <summary>
    /// meta: sends a mail over the portal
    /// </summary>
    async Task<bool> _SendMail(string toMail, string toName, string subject, string plainContent, string htmlContent, EntityReference attachEntity, string attachmentFormat, string attachmentFilename, string lang, bool async = false)
    {
      try
      {
        var req = new MetaService.SendMailRequest();
        req.ToMailAddress = toMail;
        req.ToName = toName;
        req.Subject = subject;
        req.PlainContent = plainContent;
        req.HTMLContent = htmlContent;
        req.AttachEntity = attachEntity;
        req.AttachmentFilename = attachmentFilename;
        req.AttachmentFormat = attachmentFormat;
        req.Language = lang;
        
        MetaService.SendMailResponse response = null;
        if (async)
        {
          response = await metaClient.SendMailAsync(req);
        } else {
          response = metaClient.SendMail(req);
        }
        if (response.Status == 1)
          return true;
        emitMetaServiceError("SendMail", response);
      }
      catch (Exception ex)
      {
        Trace.WriteLine("ServiceClient.SendMail: " + ex.Message);
      }
      // False covers both a rejected status and an exception. A true result only means the portal
      // accepted the request.
      return false;
    } // _SendMail
    #endregion mail delivery

    #region locking

    /// <summary>
    /// Get lock status for a single entity
    /// </summary>
    /// <param name="entity">Entity to get lock information for</param>
    /// <returns>Entity lock or null if no error</returns>
    public EntityLock GetLockEntity(EntityReference entity)
    {
      return _GetLockEntity(entity).Result;
    }

    /// <summary>
    /// Get lock status for a single entity
    /// </summary>
    /// <param name="entity">Entity to get lock information for</param>
    /// <returns>Entity lock or null if no error</returns>
    public EntityLock GetLockEntity(EntityBase entity)
    {
      // ToEntityReference is evaluated before the worker runs, outside its try block. With a null
      // entity, this overload therefore throws to the caller instead of returning null.
      return _GetLockEntity(entity.ToEntityReference()).Result;
    }
    /// <summary>
    /// Get lock status for a single entity
    /// </summary>
    /// <param name="entity">Entity to get lock information for</param>
    /// <returns>Entity lock or null if no error</returns>
    public async Task<EntityLock> GetLockEntityAsync(EntityReference entity)
    {
      return await _GetLockEntity(entity, async: true);
    }

    /// <summary>
    /// Get lock status for a single entity
    /// </summary>
    /// <param name="entity">Entity to get lock information for</param>
    /// <returns>Entity lock or null if no error</returns>
    public async Task<EntityLock> GetLockEntityAsync(EntityBase entity)
    {
      // In this awaitable overload, the conversion runs inside an async method. A null entity
      // therefore faults the returned task, and the exception is rethrown at the caller's await.
      return await _GetLockEntity(entity.ToEntityReference(), async: true);
    }

    /// <summary>
    /// The worker keeps the result in res and returns it once at the end. Every failure path leaves
    /// res at its initial null.
    /// </summary>
    async Task<EntityLock> _GetLockEntity(EntityReference entity, bool async = false)
    {
      EntityLock res = null;
      try
      {
        var req = new MetaService.GetLockEntityRequest();
        // A null entity throws here. The catch turns that into a null result.
        req.EntityID = entity.EntityID;
        req.EntityType = entity.EntityType;

        MetaService.GetLockEntityResponse response = null;
        if (async)
        {
          response = await metaClient.GetLockEntityAsync(req);
        } else {
          response = metaClient.GetLockEntity(req);
        }
        // A successful call can still return a null LockObject. A null result therefore does not
        // on its own prove that an error happened.
        if (response.Status == 1)
        {
          res = response.LockObject;
        }
        else
        {
          emitMetaServiceError("GetLockEntity", response);
        }
      }
      catch (Exception ex)
      {
        Trace.WriteLine("ServiceClient.GetLockEntity: " + ex.Message);
      }
      return (res);
    }// GetLockEntity


    /// <summary>
    /// Get lock status for all locked entities
    /// </summary>
    /// <returns>List of entity locks or null if no error</returns>
    public List<EntityLock> GetLockedEntities()
    {
      return _GetLockedEntities().Result;
    }

    /// <summary>
    /// Get lock status for all locked entities
    /// </summary>
    /// <returns>List of entity locks or null if no error</returns>
    public async Task<List<EntityLock>> GetLockedEntitiesAsync()
    {
      return await _GetLockedEntities(async: true);
    }
    async Task<List<EntityLock>> _GetLockedEntities(bool async = false)
    {
      // Null means failure. A successful call returns the service's list, which can be empty when
      // nothing is locked.
      List<EntityLock> res = null;
      try
      {
        // The request carries no filter, so all locks known to the service are requested.
        var req = new MetaService.GetLockedEntitiesRequest();
        MetaService.GetLockedEntitiesResponse response = null;
        if (async)
        {
          response = await metaClient.GetLockedEntitiesAsync(req);
        } else {
          response = metaClient.GetLockedEntities(req);
        }
        if (response.Status == 1)
        {
          res = response.LockedObjects;
        }
        else
        {
          emitMetaServiceError("GetLockedEntities", response);
        }
      }
      catch (Exception ex)
      {
        Trace.WriteLine("ServiceClient.GetLockedEntities: " + ex.Message);
      }
      return (res);
    }// GetLockedEntities

    /// <summary>
    /// Lock a single entity
    /// </summary>
    /// <param name="entity">Entity to lock</param>
    /// <returns>Resulting entity lock or null if no error</returns>
    public EntityLock LockEntity(EntityReference entity)
    {
      return _LockEntity(entity).Result;
    }

    /// <summary>
    /// Lock a single entity
    /// </summary>
    /// <param name="entity">Entity to lock</param>
    /// <returns>Resulting entity lock or null if no error</returns>
    public EntityLock LockEntity(EntityBase entity)
    {
      // As with the other EntityBase overloads, the conversion runs outside the worker's try
      // block. A null entity therefore throws instead of returning null.
      return _LockEntity(entity.ToEntityReference()).Result;
    }
    /// <summary>
    /// Lock a single entity
    /// </summary>
    /// <param name="entity">Entity to lock</param>
    /// <returns>Resulting entity lock or null if no error</returns>
    public async Task<EntityLock> LockEntityAsync(EntityReference entity)
    {
      return await _LockEntity(entity, async: true);
    }

    /// <summary>
    /// Lock a single entity
    /// </summary>
    /// <param name="entity">Entity to lock</param>
    /// <returns>Resulting entity lock or null if no error</returns>
    public async Task<EntityLock> LockEntityAsync(EntityBase entity)
    {
      return await _LockEntity(entity.ToEntityReference(), async: true);
    }

    /// <summary>
    /// This worker follows the same pattern as _GetLockEntity, but calls LockEntity. A null result
    /// covers a rejected lock, a transport failure and a null LockObject on success.
    /// </summary>
    async Task<EntityLock> _LockEntity(EntityReference entity, bool async = false)
    {
      EntityLock res = null;
      try
      {
        var req = new MetaService.LockEntityRequest();
        req.EntityID = entity.EntityID;
        req.EntityType = entity.EntityType;

        MetaService.LockEntityResponse response = null;
        if (async)
        {
          response = await metaClient.LockEntityAsync(req);
        } else {
          response = metaClient.LockEntity(req);
        }
        if (response.Status == 1)
        {
          res = response.LockObject;
        }
        else
        {
          emitMetaServiceError("LockEntity", response);
        }
      }
      catch (Exception ex)
      {
        Trace.WriteLine("ServiceClient.LockEntity: " + ex.Message);
      }
      return (res);
    }// LockEntity


    /// <summary>
    /// Unlock a single entity
    /// </summary>
    /// <param name="entity">Entity to unlock</param>
    /// <returns>True successful, false otherwise</returns>
    public bool UnlockEntity(EntityReference entity)
    {
      // This wrapper returns the worker's bool as it is. True means the service answered the
      // unlock with status 1.
      return _UnlockEntity(entity).Result;
    }

    /// <summary>
    /// Unlock a single entity
    /// </summary>
    /// <param name="entity">Entity to unlock</param>
    /// <returns>True successful, false otherwise</returns>
    public bool UnlockEntity(EntityBase entity)
    {
      // ToEntityReference runs before the worker, so a null entity throws to the caller.
      return _UnlockEntity(entity.ToEntityReference()).Result;
    }

    /// <summary>
    /// Unlock a single entity
    /// </summary>
    /// <param name="entity">Entity to unlock</param>
    /// <returns>True successful, false otherwise</returns>
    public async Task<bool> UnlockEntityAsync(EntityReference entity)
    {
      return await _UnlockEntity(entity, async: true);
    }

    /// <summary>
    /// Unlock a single entity
    /// </summary>
    /// <param name="entity">Entity to unlock</param>
    /// <returns>True successful, false otherwise</returns>
    public async Task<bool> UnlockEntityAsync(EntityBase entity)
    {
      return await _UnlockEntity(entity.ToEntityReference(), async: true);
    }
    #endregion

  }
}
