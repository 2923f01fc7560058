/*
 * Represents an order with a location, address, orderer, start and end times, cancel and
 * completion stamps, and a collection of order items. It is built on EntityBase, which receives
 * table, column and key metadata from the overrides. Location, Orderer and CancelledByUser are
 * looked up through Common.DatabaseHelper. Each *Local property treats the stored value as UTC and
 * writes back through the UTC setter, so both names are notified. Clone and the copy constructor
 * give a deep copy of the address and the items.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
  using System;
  using System.Collections.Generic;
  using System.Runtime.Serialization;
  using System.Xml.Serialization;
  using static System.Diagnostics.Debug;

  [DataContract]
  public class Order : EntityBase
  {
    private long _orderID;
    private string _name;
    private int _type;
    private bool _isTemplate;
    private long _locationID;
    private Location _location;
    private Address _address;
    private long _ordererID;
    private DateTime? _startDate;
    private DateTime? _endDate;
    private string _comment;
    private DateTime? _cancelledAt;
    private long? _cancelledBy;
    private DateTime? _completedAt;
    private bool _immutable;
    private ObservableCollectionEx<OrderItem> _orderItems;

    [IgnoreDataMember]
    [XmlIgnore]
    public static new ResourceTypes ResourceType { get { return ResourceTypes.rtOrder; } }

    /// <summary>
    /// IDs stay 0 and dates stay null, while Address and OrderItems start non-null and empty.
    /// </summary>
    public Order()
    {
      _comment = "";
      _isTemplate = false;
      _orderItems = new ObservableCollectionEx<OrderItem>();
      _address = new Address();
    }

    public Order(Order o) : base(o)
    {
      _orderID = o._orderID;
      _name = o._name;
      _type = o._type;
      _isTemplate = o._isTemplate;
      _locationID = o._locationID;
      // The address and each item are copied rather than shared, so editing the copy leaves the
      // source unchanged. The cached Location is not copied and is reloaded on first read.
      _address = new Address(o._address);
      _ordererID = o._ordererID;
      _comment = o._comment;
      _cancelledAt = o._cancelledAt;
      _cancelledBy = o._cancelledBy;
      _completedAt = o._completedAt;
      _immutable = o._immutable;
      _startDate = o._startDate;
      _endDate = o._endDate;

      if (o.OrderItems != null)
      {
        // _orderItems is still null here because this constructor does not run the default one. If
        // the source has no item collection, the copy keeps null too.
        if (_orderItems == null)
          _orderItems = new ObservableCollectionEx<OrderItem>();
        foreach (OrderItem orderItem in o.OrderItems)
          _orderItems.Add(new OrderItem(orderItem));
      }
    }

    public override EntityBase Clone()
    {
      return new Order(this);
    }

    protected override long GetEntityID()
    {
      return _orderID;
    }

    protected override EntityTypes GetEntityType()
    {
      return EntityTypes.etOrder;
    }

    public override int GetHashCode()
    {
      return _orderID.GetHashCode();
    }
    public override bool Equals(object obj)
    {
      if (!(obj is Order))
        return false;
      return Equals((Order)obj);
    }

    /// <summary>
    /// IDs of zero or below compare by reference, while saved orders compare by OrderID. The hash
    /// uses only OrderID, so keep it fixed while the order is in a hash-based collection.
    /// </summary>
    public bool Equals(Order other)
    {
      if (_orderID <= 0)
        return this == other;
      return _orderID == other._orderID;
    }

    protected override string GetName()
    {
      return _name;
    }

    protected override string GetTableName()
    {
      return TableName;
    }
    protected override List<string> GetColumns()
    {
      return Columns;
    }

    protected override List<string> GetValuePathFields()
    {
      // Returns a new empty list on each call.
      return new List<string> { };
    }

    protected override string GetPrimaryKey()
    {
      return PrimaryKey;
    }

    [DataMember]
    public long OrderID
    {
      get { return _orderID; }
      set
      {
        _orderID = value;
        OnPropertyChanged("OrderID");
      }
    }

    [DataMember]
    public string Name
    {
      get { return _name; }
      set
      {
        _name = value;
        OnPropertyChanged("Name");
      }
    }

    [DataMember]
    public int Type
    {
      get { return _type; }
      set
      {
        _type = value;
        OnPropertyChanged("Type");
      }
    }

    [DataMember]
    public bool IsTemplate
    {
      get { return _isTemplate; }
      set
      {
        _isTemplate = value;
        OnPropertyChanged("IsTemplate");
      }
    }

    [DataMember]
    public long LocationID
    {
      get { return _locationID; }
      set
      {
        _locationID = value;
        OnPropertyChanged("LocationID");
        // Location is cached against this ID, so its readers are told to re-read.
        OnPropertyChanged("Location");
      }
    }

    [XmlIgnore]
    [IgnoreDataMember]
    public Location Location
    {
      get
      {
        // Reloads only when the cache is empty or belongs to another ID, e.g. after LocationID
        // moves from 5 to 7. With no helper, or an ID of 0 or below, the cached value is returned
        // as is.
        if (Common.DatabaseHelper != null && _locationID > 0)
          if (_location == null || _location.LocationID != _locationID)
            _location = Common.DatabaseHelper.GetLocation(_locationID);
        return _location;
      }
      set
      {
        // Writes the fields directly, and a null location sets the ID to -1.
        _location = value;
        if (value != null)
          _locationID = value.LocationID;
        else
          _locationID = -1;
        OnPropertyChanged("Location");
        OnPropertyChanged("LocationID");
      }
    }

    [DataMember]
    public Address Address
    {
      get { return _address; }
      set
      {
        // This setter never lets Address become null, and the default constructor also creates
        // one.
        if (value == null)
          throw new InvalidOperationException("Null is not allowed");
        _address = value;
        OnPropertyChanged("Address");
      }
    }

    [DataMember]
    public long OrdererID
    {
      get { return _ordererID; }
      set
      {
        _ordererID = value;
        OnPropertyChanged("OrdererID");
        OnPropertyChanged("Orderer");
      }
    }

    [XmlIgnore]
    [IgnoreDataMember]
    public User Orderer
    {
      get
      {
        // Fetched on every read without caching; the ID is passed even when it is 0 or -1.
        if (Common.DatabaseHelper != null)
          return Common.DatabaseHelper.GetUser(_ordererID);
        return null;
      }
      set
      {
        // Sets the field directly, bypassing the OrdererID setter, but raises both names.
        _ordererID = value != null ? value.UserID : -1;
        OnPropertyChanged("Orderer");
        OnPropertyChanged("OrdererID");
      }
    }

    [DataMember]
    public DateTime? StartDate
    {
      get { return _startDate; }
      set
      {
        _startDate = value;
        OnPropertyChanged("StartDate");
        // Raised so bindings to the local-time view refresh.
        OnPropertyChanged("StartDateLocal");
      }
    }

    [XmlIgnore]
    [IgnoreDataMember]
    public DateTime? StartDateLocal
    {
      get
      {
        // ToLocalTime treats a value whose Kind is unspecified as UTC.
        if (_startDate.HasValue)
          return _startDate.Value.ToLocalTime();
        else
          return null;
      }
      set
      {
        // Going through StartDate raises both StartDate and StartDateLocal.
        if (value.HasValue)
          StartDate = value.Value.ToUniversalTime();
        else
          StartDate = null;
      }
    }

    [DataMember]
    public DateTime? EndDate
    {
      get { return _endDate; }
      set
      {
        // Unlike the other date setters, this one raises events only on a real change: null over
        // null, or an equal value, returns silently. DateTime equality compares ticks only, so a
        // value that differs just in Kind counts as unchanged.
        if (!value.HasValue)
          if (!_endDate.HasValue)
          {
            return;
          }
          else
          {
            _endDate = null;
            OnPropertyChanged("EndDate");
            OnPropertyChanged("EndDateLocal");
            return;
          }

        if (_endDate.HasValue && _endDate.Value == value.Value)
          return;
        _endDate = value;
        OnPropertyChanged("EndDate");
        OnPropertyChanged("EndDateLocal");
      }
    }

    [XmlIgnore]
    [IgnoreDataMember]
    public DateTime? EndDateLocal
    {
      get
      {
        if (_endDate.HasValue)
          return _endDate.Value.ToLocalTime();
        else
          return null;
      }
      set
      {
        if (value.HasValue)
          EndDate = value.Value.ToUniversalTime();
        else
          EndDate = null;
      }
    }

    [DataMember]
    public string Comment
    {
      get { return _comment; }
      set
      {
        _comment = value;
        OnPropertyChanged("Comment");
      }
    }

    [DataMember]
    public DateTime? CancelledAt
    {
      get { return _cancelledAt; }
      set
      {
        _cancelledAt = value;
        OnPropertyChanged("CancelledAt");
        OnPropertyChanged("CancelledAtLocal");
      }
    }

    [XmlIgnore]
    [IgnoreDataMember]
    public DateTime? CancelledAtLocal
    {
      get
      {
        if (_cancelledAt.HasValue)
          return _cancelledAt.Value.ToLocalTime();
        else
          return null;
      }
      set
      {
        if (value.HasValue)
          CancelledAt = value.Value.ToUniversalTime();
        else
          CancelledAt = null;
      }
    }

    [DataMember]
    public long? CancelledBy
    {
      get { return _cancelledBy; }
      set
      {
        _cancelledBy = value;
        OnPropertyChanged("CancelledBy");
        OnPropertyChanged("CancelledByUser");
      }
    }

    [XmlIgnore]
    [IgnoreDataMember]
    public User CancelledByUser
    {
      get
      {
        // Returns null when no canceller is recorded or no helper is set.
        if (_cancelledBy.HasValue && Common.DatabaseHelper != null)
          return Common.DatabaseHelper.GetUser(_cancelledBy.Value);
        return null;
      }
    }

    [DataMember]
    public DateTime? CompletedAt
    {
      get { return _completedAt; }
      set
      {
        _completedAt = value;
        OnPropertyChanged("CompletedAt");
        OnPropertyChanged("CompletedAtLocal");
      }
    }

    [XmlIgnore]
    [IgnoreDataMember]
    public DateTime? CompletedAtLocal
    {
      get
      {
        if (_completedAt.HasValue)
          return _completedAt.Value.ToLocalTime();
        else
          return null;
      }
      set
      {
        if (value.HasValue)
          CompletedAt = value.Value.ToUniversalTime();
        else
          CompletedAt = null;
      }
    }

    [DataMember]
    public bool Immutable
    {
      get { return _immutable; }
      set
      {
        _immutable = value;
        OnPropertyChanged("Immutable");
      }
    }

    [DataMember]
    public ObservableCollectionEx<OrderItem> OrderItems
    {
      get { return _orderItems; }
      set
      {
        // Accepts null, and HasOrderItemComments treats that as no comments.
        _orderItems = value;
        OnPropertyChanged("OrderItems");
      }
    }

    [XmlIgnore]
    [IgnoreDataMember]
    public bool HasOrderItemComments
    {
      get
      {
        if (_orderItems == null)
          return false;
        if (_orderItems.Count < 1)
          return false;
        // Stops at the first item whose Comment is neither null nor empty, so whitespace alone
        // counts as a comment.
        foreach (OrderItem item in _orderItems)
          if (!string.IsNullOrEmpty(item.Comment))
            return true;
        return false;
      }
    }

    public static string TableName = "order";
    /// <summary>
    /// Includes columns with no property in this class, such as AddressID and ImportKey, alongside
    /// the order's own fields.
    /// </summary>
    public static List<string> Columns = new List<string> { "OrderID", "Name", "Type", "IsTemplate",
      "LocationID", "AddressID", "OrdererID", "StartDate", "EndDate", "Comment", "CancelledAt", 
      "CancelledBy", "CompletedAt", "Immutable", "ImportKey", "Status", 
      "Version", "CreatedAt", "CreatedBy", "DeletedAt", "DeletedBy", "ModifiedAt", "ModifiedBy"
    };
    public static string PrimaryKey = "OrderID";
  }
}
