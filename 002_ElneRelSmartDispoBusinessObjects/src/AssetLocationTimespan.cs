/*
 * Two persisted business objects for machines. AssetLocationTimespan records the period in which
 * an asset works at a location, with an optional crew, order item and owner. AssetMachinist links
 * an asset to an employee with a position, a role and a comment. Both keep their data in private
 * fields, expose it through properties that raise change notifications, and publish static table,
 * column and primary-key metadata. Related entities are not stored: navigation properties look
 * them up from the stored IDs through Common.DatabaseHelper on each read. In
 * AssetLocationTimespan, the first read of a navigation property also registers a change notifier,
 * and the finalizer unregisters it.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>Der AssetLocationTimespan beschreibt an einer Location den Zeitraum in dem 
    ///          eine Maschine arbeitet bzw. Arbeitszeit bekommt.</summary>
    [DataContract]
    public class AssetLocationTimespan : EntityBase
    {
        /// <summary>
        /// Static resource type for this entity, excluded from both data-contract and XML
        /// serialization.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public static ResourceTypes ResourceType => ResourceTypes.rtAssetLocationTimespan;

        #region data contract

        /// <summary>
        /// Primary key. The default constructor sets -1 to mark an unsaved row, and Equals treats
        /// any value of zero or less as having no identity.
        /// </summary>
        private long _AssetLocationTimespanID;
        /// <summary>
        /// Start and End hold UTC values, because StartLocal and EndLocal convert on the way in and
        /// on the way out.
        /// </summary>
        private DateTime _Start;
        /// <summary>
        /// Null means the timespan is open-ended, and Length then reports TimeSpan.MaxValue.
        /// </summary>
        private DateTime? _End;
        private long _AssetID;
        private long? _LocationID;
        private long? _CrewID;
        private long? _OrderItemID;
        private int _Amount;
        /// <summary>
        /// State holds a key of the ASSETLOCATIONTIMESPAN_STATE enumeration, resolved through
        /// StateEnum; ProcessingState holds the bits of AssetLocationTimespanProcessingStates.
        /// </summary>
        private int _State;
        private long? _OwnerID;
        private int _ProcessingState;
        private string _Comment;
        #endregion

        /// <summary>
        /// Not a data member and not copied by the copy constructor, so every instance, copies
        /// included, starts with its own empty collection.
        /// </summary>
        private ObservableCollectionEx<CrewLocationTimespan> _crewLocationTimespans = new ObservableCollectionEx<CrewLocationTimespan>();

        /// <summary>AssetLocationTimespan Kopierkonstruktor</summary>
        public AssetLocationTimespan(AssetLocationTimespan t)
            : base(t)
        {
            // Copies only the persisted fields. The five notifiers stay null in the copy, so it
            // registers its own the first time one of its navigation properties is read.
            _AssetLocationTimespanID = t._AssetLocationTimespanID;
            _Start = t._Start;
            _End = t._End;
            _AssetID = t._AssetID;
            _LocationID = t._LocationID;
            _CrewID = t._CrewID;
            _OrderItemID = t._OrderItemID;
            _Amount = t._Amount;
            _State = t._State;
            _OwnerID = t._OwnerID;
            _ProcessingState = t._ProcessingState;
            _Comment = t._Comment;
        }

        /// <summary>AssetLocationTimespan Konstruktor</summary>
        public AssetLocationTimespan()
            : base()
        {
            // The -1 keeps a new object out of ID-based equality until a positive key is assigned.
            // Comment starts empty rather than null.
            _AssetLocationTimespanID = -1;
            _Comment = "";
        }

        ~AssetLocationTimespan()
        {
            // A notifier exists only if its navigation getter was read at least once.
            // Unregistering detaches this instance from DatabaseHelper change tracking before it
            // is collected.
            if (_assetNotifier != null)
                _assetNotifier.Unregister();
            _assetNotifier = null;
            if (_locationNotifier != null)
                _locationNotifier.Unregister();
            _locationNotifier = null;
            if (_crewNotifier != null)
                _crewNotifier.Unregister();
            _crewNotifier = null;
            if (_orderItemNotifier != null)
                _orderItemNotifier.Unregister();
            _orderItemNotifier = null;
            if (_ownerNotifier != null)
                _ownerNotifier.Unregister();
            _ownerNotifier = null;
        }

        /// <summary>Clone</summary>
        public override EntityBase Clone()
        {
            // Goes through the copy constructor, so the clone has the same ID and field values but
            // no notifiers.
            return new AssetLocationTimespan(this);
        }

        protected override long GetEntityID()
        {
            return _AssetLocationTimespanID;
        }

        protected override EntityTypes GetEntityType()
        {
            return EntityTypes.etAssetLocationTimespan;
        }

        /// <summary>GetHashCode</summary>
        public override int GetHashCode()
        {
            // The hash depends only on the ID, so unsaved instances at -1 all share one hash value
            // and Equals has to tell them apart.
            return _AssetLocationTimespanID.GetHashCode();
        }

        /// <summary>Equals using GetHashCode</summary>
        public override bool Equals(object obj)
        {
            // Any object of another type, null included, is unequal.
            if (!(obj is AssetLocationTimespan))
                return false;
            return Equals((AssetLocationTimespan)obj);
        }

        /// <summary>Equals</summary>
        public bool Equals(AssetLocationTimespan other)
        {
            // Positive IDs compare by key, so a clone equals its source. At zero or below, the ==
            // operator decides for the two operands.
            if (_AssetLocationTimespanID > 0)
                return _AssetLocationTimespanID == other._AssetLocationTimespanID;
            else
                return this == other;
        }

        /// <summary>Returns the name of the entity as a string using the current language</summary>
        protected override string GetName()
        {
            // Formats the stored UTC values with the current culture. A null End prints as an
            // empty string, so an open span ends in " - ".
            return _Start.ToString() + @" - " + _End.ToString();
        }

        // statische Werte für den entsprechenden Tabellennamen und die Spalten
        public static string TableName = @"assetlocationtimespan";

        /// <summary>
        /// The order follows the field declarations, then ImportKey through ModifiedBy, which this
        /// class does not declare itself. GetColumns hands out this shared list, not a copy.
        /// </summary>
        public static List<string> Columns = new List<string>
        {
            @"AssetLocationTimespanID",
            @"Start",
            @"End",
            @"AssetID",
            @"LocationID",
            @"CrewID",
            @"OrderItemID",
            @"Amount",
            @"State",
            @"OwnerID",
            @"ProcessingState",
            @"Comment",
            @"ImportKey",
            @"Status",
            @"Version",
            @"CreatedAt",
            @"CreatedBy",
            @"DeletedAt",
            @"DeletedBy",
            @"ModifiedAt",
            @"ModifiedBy",
        };
        /// <summary>
        /// Matches the first entry of Columns.
        /// </summary>
        public static string PrimaryKey = @"AssetLocationTimespanID";

        protected override string GetTableName() { return TableName; }
        protected override List<string> GetColumns() { return Columns; }
        /// <summary>
        /// Returns a new empty list on each call, since this entity declares no value path fields.
        /// </summary>
        protected override List<string> GetValuePathFields() { return new List<string>(); }
        protected override string GetPrimaryKey() { return PrimaryKey; }
        
        /* Properties */
        #region properties


        [DataMember]
        [System.Xml.Serialization.XmlAttribute("ID")]
        public long AssetLocationTimespanID
        {
            set { _AssetLocationTimespanID = value; OnPropertyChanged("AssetLocationTimespanID");}
            get { return _AssetLocationTimespanID; }
        }

        [DataMember]
        public DateTime Start
        {
            // Also notifies StartLocal, because that property is derived from the same field.
            set { _Start = value; OnPropertyChanged("Start"); OnPropertyChanged("StartLocal"); }
            get { return _Start; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public DateTime StartLocal
        {
            // Converts to UTC and assigns through Start so both notifications fire. With a local
            // offset of +1 h, 08:00 local is stored as 07:00; a value already of Kind Utc is
            // stored unchanged.
            set { Start = value.ToUniversalTime(); }
            get { return _Start.ToLocalTime(); }
        }

        [DataMember]
        public DateTime? End
        {
            set { _End = value; OnPropertyChanged("End"); OnPropertyChanged("EndLocal"); }
            get { return _End; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public DateTime? EndLocal
        {
            set 
            { 
                // A null local End clears the stored End instead of converting it.
                if (value.HasValue)
                    End = value.Value.ToUniversalTime(); 
                else
                    End = null;
            }
            get 
            {
                if (_End.HasValue)
                    return _End.Value.ToLocalTime();
                else
                    return null;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public TimeSpan Length
        {
            get
            {
                // Computed from the local views of both ends, so Start 07:00 and End 15:30 give 8
                // h 30 min. An open span returns TimeSpan.MaxValue, which compares as longer than
                // any finished span.
                if (EndLocal.HasValue)
                    return EndLocal.Value - StartLocal;
                else
                    return TimeSpan.MaxValue;
            }
        }

        [DataMember]
        public long AssetID
        {
            set { _AssetID = value; OnPropertyChanged("AssetID"); }
            get { return _AssetID; }
        }
        /// <summary>
        /// Created by the first read of Asset and kept until the finalizer runs. Its InCacheUpdate
        /// flag also gates the setter.
        /// </summary>
        IEntityChangedNotifier _assetNotifier = null;
        /// <summary>Asset</summary>
        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public Asset Asset
        {
            set
            {
                // While the notifier is applying a cache update, assignments are dropped, so the
                // refresh does not write back into AssetID.
                if ((_assetNotifier != null) && _assetNotifier.InCacheUpdate)
                    return;
                // The asset relation is mandatory, unlike the other relations, so null throws
                // instead of clearing the ID.
                if (value == null)
                    throw new Exception("Asset is mandatory!");
                AssetID = value.AssetID;
            }
            get
            {
                // Without a configured DatabaseHelper, this returns null and registers nothing.
                if (Common.DatabaseHelper != null)
                {
                    if (_assetNotifier == null)
                    {
                        // Registered with RegisterListNotification, while the other relations use
                        // RegisterNotification. The two names tie the AssetID field to the Asset
                        // property.
                        _assetNotifier = Common.DatabaseHelper.RegisterListNotification(this, EntityTypes.etAsset, "AssetID", "Asset");
                    }
                    // Looked up on every read; no reference to the asset is kept here.
                    return Common.DatabaseHelper.GetAsset(AssetID);
                }
                return null;
            }
        }

        [DataMember]
        public long? OwnerID
        {
            // Also raises Owner, because that navigation property is derived from this ID.
            set { _OwnerID = value; OnPropertyChanged("OwnerID"); OnPropertyChanged("Owner"); }
            get { return _OwnerID; }
        }
        IEntityChangedNotifier _ownerNotifier = null;
        /// <summary>Owner</summary>
        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public User Owner
        {
            set
            {
                // Same cache-update guard as Asset: assignments during a notifier refresh are
                // ignored.
                if ((_ownerNotifier != null) && _ownerNotifier.InCacheUpdate)
                    return;
                // Null clears OwnerID, since the owner is optional.
                if (value != null)
                    OwnerID = value.UserID;
                else
                    OwnerID = null;
            }
            get
            {
                // Needs both a DatabaseHelper and an OwnerID. Otherwise it returns null and no
                // notifier is created.
                if ((Common.DatabaseHelper != null) && _OwnerID.HasValue)
                {
                    if (_ownerNotifier == null)
                    {
                        _ownerNotifier = Common.DatabaseHelper.RegisterNotification(this, EntityTypes.etUser, "OwnerID", "Owner");
                    }
                    return Common.DatabaseHelper.GetUser(_OwnerID.Value);
                }
                return null;
            }
        }

        [DataMember]
        public long? OrderItemID
        {
            // Raises OrderItem as well, because the read-only OrderItem property is the only way
            // to reach the entity and it derives from this ID.
            set { _OrderItemID = value; OnPropertyChanged("OrderItemID"); OnPropertyChanged("OrderItem"); }
            get { return _OrderItemID; }
        }
        IEntityChangedNotifier _orderItemNotifier = null;
        /// <summary>OrderItem</summary>
        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public OrderItem OrderItem
        {
            // Read-only. The order item is changed through OrderItemID.
            get
            {
                if (Common.DatabaseHelper != null && _OrderItemID.HasValue)
                {
                    if (_orderItemNotifier == null)
                    {
                        _orderItemNotifier = Common.DatabaseHelper.RegisterNotification(this, EntityTypes.etOrderItem, "OrderItemID", "OrderItem");
                    }
                    // The generic lookup is cast with as, so a result of another type yields null
                    // rather than an exception.
                    return Common.DatabaseHelper.GetEntity(EntityTypes.etOrderItem, _OrderItemID.Value) as OrderItem;
                }
                return null;
            }
        }
        /// <summary>Get content of orderitem.Comment (with missing data detection).</summary>
        public string GetOrderItemComment()
        {
            // Reads OrderItem once into a local so the lookup runs only once. The result is null
            // when there is no order item.
            var orderItem = OrderItem;
            return orderItem?.Comment;
        }
        /// <summary>Order</summary>
        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public Order Order
        {
            get
            {
                // Chains through OrderItem and returns null at the first missing link.
                var orderItem = OrderItem;
                return orderItem?.Order;
            }
        }
        /// <summary>OrderLocation.</summary>
        /// <returns>The OrderLocation (or NULL if none).</returns>
        public Address GetOrderAdress()
        {
            // Null when the order item or its order is absent; otherwise the order's Address.
            var order = Order;
            return order?.Address;
        }
        /// <summary>OrderID</summary>
        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public long? OrderID
        {
            get
            {
                // Derived from the order item, not stored on this entity. It is null when there is
                // no order item.
                var orderItem = OrderItem;
                if (orderItem != null)
                    return orderItem.OrderID;
                else
                    return null;
            }
        }

        [DataMember]
        public long? LocationID
        {
            // Also raises Location, because that property is derived from this ID.
            set { _LocationID = value; OnPropertyChanged("LocationID"); OnPropertyChanged("Location"); }
            get { return _LocationID; }
        }
        IEntityChangedNotifier _locationNotifier = null;
        /// <summary>Location</summary>
        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public Location Location
        {
            set
            {
                // Ignores assignments while the location notifier is applying a cache update.
                if ((_locationNotifier != null) && _locationNotifier.InCacheUpdate)
                    return;
                // Null clears LocationID, since the location is optional.
                if (value != null)
                    LocationID = value.LocationID;
                else
                    LocationID = null;
            }
            get
            {
                // Needs both a DatabaseHelper and a LocationID. The notifier is registered on the
                // first such read, and the location is looked up again on every read.
                if ((Common.DatabaseHelper != null) && _LocationID.HasValue)
                {
                    if (_locationNotifier == null)
                    {
                        _locationNotifier = Common.DatabaseHelper.RegisterNotification(this, EntityTypes.etLocation, "LocationID", "Location");
                    }
                    return Common.DatabaseHelper.GetLocation(_LocationID.Value);
                }
                return null;
            }
        }

        [DataMember]
        public long? CrewID
        {
            // Also raises Crew, because that property is derived from this ID.
            set { _CrewID = value; OnPropertyChanged("CrewID"); OnPropertyChanged("Crew"); }
            get { return _CrewID; }
        }
        IEntityChangedNotifier _crewNotifier = null;
        /// <summary>Crew</summary>
        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public Crew Crew
        {
            set
            {
                // Ignores assignments while the crew notifier is applying a cache update. Null
                // clears CrewID.
                if ((_crewNotifier != null) && _crewNotifier.InCacheUpdate)
                    return;
                if (value != null)
                    CrewID = value.CrewID;
                else
                    CrewID = null;
            }
            get
            {
                // Returns null when there is no helper or no CrewID. Otherwise it registers the
                // crew notifier once and looks the crew up on every read.
                if (Common.DatabaseHelper != null && _CrewID.HasValue)
                {
                    if (_crewNotifier == null)
                    {
                        _crewNotifier = Common.DatabaseHelper.RegisterNotification(this, EntityTypes.etCrew, "CrewID", "Crew");
                    }
                    return Common.DatabaseHelper.GetCrew(_CrewID.Value);
                }
                return null;
            }
        }

        [DataMember]
        public int Amount
        {
            set { _Amount = value; OnPropertyChanged("Amount"); }
            get { return _Amount; }
        }

        [DataMember]
        public int State
        {
            // Also raises StateEnum, because that lookup is keyed by this value.
            set { _State = value; OnPropertyChanged("State"); OnPropertyChanged("StateEnum");}
            get { return _State; }
        }

        /// <summary>StateEnum</summary>
        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public Enumerations StateEnum
        {
            // A null enumeration is ignored rather than resetting State. Otherwise its KeyValue
            // becomes the stored State.
            set { if (value != null) State = value.KeyValue; }
            get
            {
                // Looks up the entry of the ASSETLOCATIONTIMESPAN_STATE enumeration whose key is
                // State. Returns null without a DatabaseHelper.
                if (Common.DatabaseHelper != null)
                    return Common.DatabaseHelper.GetEnumeration(@"ASSETLOCATIONTIMESPAN_STATE", State);
                else
                    return null;
            }
        }

        [DataMember]
        public string Comment
        {
            set { _Comment = value; OnPropertyChanged("Comment"); }
            get { return _Comment; }
        }

        [DataMember]
        public int ProcessingState
        {
            set { _ProcessingState = value; OnPropertyChanged("ProcessingState"); }
            get { return _ProcessingState; }
        }

        /// <summary>ProcessingStateFlags</summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public AssetLocationTimespanProcessingStates ProcessingStateFlags
        {
            // Plain casts between the int field and the flags enum, so a combination of flags is
            // stored as its bit sum.
            set { ProcessingState = (int)value; }
            get { return (AssetLocationTimespanProcessingStates)ProcessingState; }
        }

        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObservableCollectionEx<CrewLocationTimespan> CrewLocationTimespans
        {
            get
            {
                // Recreated if the field was ever null, so callers always receive a collection.
                if (_crewLocationTimespans == null)
                {
                    _crewLocationTimespans = new ObservableCollectionEx<CrewLocationTimespan>();
                }
                return _crewLocationTimespans;
            }
        }

        #endregion
    }


    /// <summary>
    /// Links an asset to an employee with an ordering position, a role and a comment. It derives
    /// from NotifyBase, not EntityBase, so it has no Clone, entity type or table overrides, only
    /// the static metadata below.
    /// </summary>
    [DataContract]
    public class AssetMachinist : NotifyBase
    {
        #region data contract

        private long _AssetMachinistID;
        private int _Position;
        private long _AssetID;
        private long _EmployeeID;
        private int _Role;
        private string _Comment;


        #endregion

        public AssetMachinist() : base()
        {
        }

        /// <summary>
        /// Copies all six fields. The base part is constructed fresh rather than from the source
        /// object.
        /// </summary>
        public AssetMachinist(AssetMachinist a) : base() 
        {
            _AssetMachinistID = a._AssetMachinistID;
            _AssetID  = a._AssetID;
            _EmployeeID = a._EmployeeID;
            _Position = a._Position;
            _Role = a._Role;
            _Comment = a._Comment;
        }

        public override int GetHashCode()
        {
            return _AssetMachinistID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is AssetMachinist))
                return false;
            return Equals((AssetMachinist)obj);
        }

        public bool Equals(AssetMachinist other)
        {
            // Positive IDs compare by key; otherwise the == operator decides for the two operands.
            if (_AssetMachinistID > 0)
                return _AssetMachinistID == other._AssetMachinistID;
            else
                return this == other;
        }

        // statische Werte für den entsprechenden Tabellennamen und die Spalten
        public static string TableName = @"assetmachinist";
        /// <summary>
        /// Lists exactly the six fields of this class, in the order Position before AssetID.
        /// </summary>
        public static List<string> Columns = new List<string>
        {
            @"AssetMachinistID",
            @"Position",
            @"AssetID",
            @"EmployeeID",
            @"Role",
            @"Comment"
        };
        public static string PrimaryKey = @"AssetMachinistID";

        /* Properties */
        #region properties

        [DataMember]
        public long AssetMachinistID
        {
            set { _AssetMachinistID = value; OnPropertyChanged("AssetMachinistID"); }
            get { return _AssetMachinistID; }
        }

        [DataMember]
        public int Position
        {
            set { _Position = value; OnPropertyChanged("Position"); }
            get { return _Position; }
        }

        [DataMember]
        public long AssetID
        {
            // Also raises Asset, because that getter reads this ID.
            set { _AssetID = value; OnPropertyChanged("AssetID"); OnPropertyChanged("Asset"); }
            get { return _AssetID; }
        }

        [DataMember]
        public long EmployeeID
        {
            set { _EmployeeID = value; OnPropertyChanged("EmployeeID"); OnPropertyChanged("Employee"); }
            get { return _EmployeeID; }
        }

        [DataMember]
        public int Role
        {
            set { _Role = value; OnPropertyChanged("Role"); OnPropertyChanged("RoleEnum"); }
            get { return _Role; }
        }

        [DataMember]
        public string Comment
        {
            set { _Comment = value; OnPropertyChanged("Comment"); }
            get { return _Comment; }
        }

        /// <summary>Asset</summary>
        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public Asset Asset
        {
            set 
            { 
                // Only an asset with a positive ID can be assigned. Null or an unsaved asset
                // throws rather than clearing AssetID, which is not nullable.
                if (value != null && value.AssetID > 0)
                {
                    AssetID = value.AssetID;
                }
                else
                    throw new Exception("Invalid assignment");
            }
            get 
            {
                if (Common.DatabaseHelper != null)
                {
                    // A fresh lookup on each read, with no notifier registered, unlike
                    // AssetLocationTimespan.
                    return Common.DatabaseHelper.GetAsset(_AssetID);
                }
                return null;
            }
        }

        /// <summary>Employee</summary>
        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public Employee Employee
        {
            set 
            {
                // Same rule as Asset: the employee must be non-null and already have a positive
                // EmployeeID, otherwise the assignment throws.
                if (value != null && value.EmployeeID > 0)
                    EmployeeID = value.EmployeeID;
                else
                    throw new Exception("Invalid assignment");
            }
            get 
            {
                if (Common.DatabaseHelper != null)
                    return Common.DatabaseHelper.GetEmployee(_EmployeeID);
                return null;
            }
        }

        /// <summary>RoleEnum</summary>
        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public Enumerations RoleEnum
        {
            // A null enumeration leaves Role unchanged.
            set { if (value != null) Role = value.KeyValue; }
            get
            {
                // Resolves Role against the ASSETMACHINIST_ROLES enumeration, or returns null
                // without a DatabaseHelper.
                if (Common.DatabaseHelper != null)
                    return Common.DatabaseHelper.GetEnumeration(@"ASSETMACHINIST_ROLES", Role);
                return null;
            }
        }
        #endregion
    }
}
