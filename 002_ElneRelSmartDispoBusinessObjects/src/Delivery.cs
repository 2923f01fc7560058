/*
 * Stores a delivery: its type, time, name, source and destination (each as an optional location ID
 * and an address), completion and confirmation stamps, a comment and a collection of delivery
 * items. Setters store the field and call OnPropertyChanged for the property and for anything
 * derived from it. The *Local properties convert the stored times with ToLocalTime and
 * ToUniversalTime, and Source/DestinationLocation load Location objects through
 * Common.DatabaseHelper and keep them as a cache keyed by the stored ID. The copy constructor
 * builds new Address and DeliveryItem objects, so a clone can be edited apart from its source.
 * DeliveryItemToolTipString turns the items into multi-line text.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    [DataContract]
    public class Delivery : EntityBase
    {
        #region ==================== private fields ==================================================================
        private Int64 _deliveryID;
        private DeliveryType _deliveryType;
        private DateTime _deliveryTime;
        private string _name;
        private Int64? _sourceLocationID;
        /// <summary>
        /// Cache for SourceLocation; it is valid only while its LocationID equals
        /// _sourceLocationID, and the getter reloads it otherwise.
        /// </summary>
        private Location _sourceLocation;
        private Int64? _destinationLocationID;
        private Location _destinationLocation;
        private Address _sourceAddress;
        private Address _destinationAddress;
        private DateTime? _completedOn;
        private Int64? _completedBy;
        private DateTime? _confirmedOn;
        private Int64? _confirmedBy;
        private string _comment;
        /// <summary>
        /// Created empty by the default constructor, but the DeliveryItems setter can replace it
        /// with any collection, including null.
        /// </summary>
        private ObservableCollection<DeliveryItem> _deliveryItems;
        #endregion

        #region ==================== table info ======================================================================
        public static string TableName = "delivery";
        public static List<string> Columns = new List<string>()
        {
            "DeliveryID",
            "DeliveryType",
            "DeliveryTime",
            "Name",
            "SourceLocationID",
            "DestinationLocationID",
            "SourceAddressID",
            "DestinationAddressID",
            "CompletedOn",
            "CompletedBy",
            "ConfirmedOn",
            "ConfirmedBy",
            "Comment",
            "ImportKey",
            "Status",
            "Version",
            "CreatedAt",
            "CreatedBy",
            "DeletedAt",
            "DeletedBy",
            "ModifiedAt",
            "ModifiedBy"
        };
        public static string PrimaryKey = "DeliveryID";
        #endregion

        #region ==================== resource type ===================================================================
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public static ResourceTypes ResourceType { get { return ResourceTypes.rtDelivery; } }
        #endregion

        #region ==================== constructor/destructor ==========================================================
        public Delivery()
        {
            // A new delivery starts as dtDelivery with empty strings, an empty item list and no
            // addresses. _deliveryID keeps its default of 0.
            _deliveryType = DeliveryType.dtDelivery;
            _name = "";
            _comment = "";
            _deliveryItems = new ObservableCollection<DeliveryItem>();
            _sourceAddress = null;
            _destinationAddress = null;
        }

        /// <summary>
        /// Addresses and items are copied through their own copy constructors, so the clone's list
        /// and addresses are new objects. The two Location caches are not copied; the clone reloads
        /// them on the first read.
        /// </summary>
        public Delivery(Delivery d) : base(d)
        {
            _deliveryID = d._deliveryID;
            _deliveryType = d._deliveryType;
            _deliveryTime = d._deliveryTime;
            _name = d._name;
            _sourceLocationID = d._sourceLocationID;
            _destinationLocationID = d._destinationLocationID;
            _sourceAddress = (d.SourceAddress != null) ? new Address(d.SourceAddress) : null;
            _destinationAddress = (d.DestinationAddress != null) ? new Address(d.DestinationAddress) : null;
            _completedBy = d._completedBy;
            _completedOn = d._completedOn;
            _confirmedBy = d._confirmedBy;
            _confirmedOn = d._confirmedOn;
            _comment = d._comment;
            _deliveryItems = new ObservableCollection<DeliveryItem>();
            foreach (var di in d._deliveryItems)
            {
                _deliveryItems.Add(new DeliveryItem(di));
            }
        }
        #endregion

        #region ==================== inherited methods ===============================================================
        public override EntityBase Clone() { return new Delivery(this); }

        protected override Int64 GetEntityID() { return _deliveryID; }

        protected override EntityTypes GetEntityType() { return EntityTypes.etDelivery; }

        /// <summary>
        /// The hash uses only the ID, which stays consistent with Equals below.
        /// </summary>
        public override int GetHashCode() { return _deliveryID.GetHashCode(); }

        public override bool Equals(object obj)
        {
            if (!(obj is Delivery)) { return false; }
            return Equals((Delivery)obj);
        }

        public bool Equals(Delivery other)
        {
            // Unlike the default ID of -1 in some entities, an unsaved delivery has ID 0; that is
            // not above zero, so it falls through to reference equality.
            if (_deliveryID > 0) { return _deliveryID == other._deliveryID; }
            return object.ReferenceEquals(this, other);
        }

        protected override string GetName() { return _name; }

        protected override String GetTableName() { return TableName; }

        protected override List<String> GetColumns() { return Columns; }

        protected override List<String> GetValuePathFields() { return new List<string>(); }

        protected override String GetPrimaryKey() { return PrimaryKey; }
        #endregion

        #region ==================== public properties ===============================================================
        #region property DeliveryID
        [DataMember]
        public Int64 DeliveryID
        {
            get { return _deliveryID; }
            set
            {
                _deliveryID = value;
                OnPropertyChanged("DeliveryID");
            }
        }
        #endregion

        #region property DeliveryType
        [DataMember]
        public DeliveryType DeliveryType
        {
            get { return _deliveryType; }
            set
            {
                _deliveryType = value;
                OnPropertyChanged("DeliveryType");
            }
        }
        #endregion

        #region property DeliveryTime
        [DataMember]
        public DateTime DeliveryTime
        {
            get { return _deliveryTime; }
            set
            {
                _deliveryTime = value;
                OnPropertyChanged("DeliveryTime");
                OnPropertyChanged("DeliveryTimeLocal");
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public DateTime DeliveryTimeLocal
        {
            get { return _deliveryTime.ToLocalTime(); }
            set { DeliveryTime = value.ToUniversalTime(); }
        }
        #endregion

        #region property Name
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
        #endregion

        #region property SourceLocationID
        [DataMember]
        public Int64? SourceLocationID
        {
            get { return _sourceLocationID; }
            // Always notifies, even when the value is unchanged; the SourceLocation setter
            // notifies only on a real change.
            set
            {
                _sourceLocationID = value;
                OnPropertyChanged("SourceLocationID");
                OnPropertyChanged("SourceLocation");
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public Location SourceLocation
        {
            get
            {
                // Returns null when no ID is set or no DatabaseHelper exists. A stale
                // _sourceLocation left after the ID was cleared is not returned, because the ID
                // check comes first.
                if (_sourceLocationID != null && Common.DatabaseHelper != null)
                {
                    // For example, if the ID is 5 and the cache holds location 5, the cache is
                    // reused. After SourceLocationID becomes 7, the next read sees the mismatch
                    // and loads location 7.
                    if (_sourceLocation == null || _sourceLocation.LocationID != _sourceLocationID.Value)
                    {
                        _sourceLocation = Common.DatabaseHelper.GetLocation(_sourceLocationID.Value);
                    }
                    return _sourceLocation;
                }
                return null;
            }
            set
            {
                // Passing null clears only the ID, and only if one was set, so repeated nulls
                // raise no events.
                if (value == null)
                {
                    if (_sourceLocationID != null)
                    {
                        _sourceLocationID = null;
                        OnPropertyChanged("SourceLocationID");
                        OnPropertyChanged("SourceLocation");
                    }
                }
                else
                {
                    // The comparison is between a long and a long?. When _sourceLocationID is null
                    // the result is true, so the first assignment always goes through. The cached
                    // object is not replaced here; the getter refreshes it on the next read.
                    if (value.LocationID != _sourceLocationID)
                    {
                        _sourceLocationID = value.LocationID;
                        OnPropertyChanged("SourceLocationID");
                        OnPropertyChanged("SourceLocation");
                    }
                }
            }
        }
        #endregion

        #region property DestinationLocationID
        [DataMember]
        public Int64? DestinationLocationID
        {
            get { return _destinationLocationID; }
            set
            {
                _destinationLocationID = value;
                OnPropertyChanged("DestinationLocationID");
                OnPropertyChanged("DestinationLocation");
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public Location DestinationLocation
        {
            get
            {
                if (_destinationLocationID != null && Common.DatabaseHelper != null)
                {
                    if (_destinationLocation == null || _destinationLocation.LocationID != _destinationLocationID.Value)
                    {
                        _destinationLocation = Common.DatabaseHelper.GetLocation(_destinationLocationID.Value);
                    }
                    return _destinationLocation;
                }
                return null;
            }
            set
            {
                // Same rules as the SourceLocation setter: null clears the ID when one is set, and
                // a different LocationID replaces it, with notifications only on an actual change.
                if (value == null)
                {
                    if (_destinationLocationID != null)
                    {
                        _destinationLocationID = null;
                        OnPropertyChanged("DestinationLocationID");
                        OnPropertyChanged("DestinationLocation");
                    }
                }
                else
                {
                    if (value.LocationID != _destinationLocationID)
                    {
                        _destinationLocationID = value.LocationID;
                        OnPropertyChanged("DestinationLocationID");
                        OnPropertyChanged("DestinationLocation");
                    }
                }
            }
        }
        #endregion

        #region property SourceAddress
        [DataMember]
        public Address SourceAddress
        {
            get { return _sourceAddress; }
            set
            {
                // Stores the reference as given; only the copy constructor makes its own Address
                // copies.
                _sourceAddress = value;
                OnPropertyChanged("SourceAddress");
            }
        }
        #endregion

        #region property DestinationAddress
        [DataMember]
        public Address DestinationAddress
        {
            get { return _destinationAddress; }
            set
            {
                _destinationAddress = value;
                OnPropertyChanged("DestinationAddress");
            }
        }
        #endregion

        #region property CompletedOn
        [DataMember]
        public DateTime? CompletedOn
        {
            get { return _completedOn; }
            set
            {
                _completedOn = value;
                OnPropertyChanged("CompletedOn");
                OnPropertyChanged("CompletedOnLocal");
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public DateTime? CompletedOnLocal
        {
            get
            {
                if (_completedOn.HasValue) { return _completedOn.Value.ToLocalTime(); }
                return null;
            }
            set
            {
                if (value.HasValue)
                {
                    // A local input is converted to universal time before it is stored.
                    // ToUniversalTime leaves a value of kind Utc unchanged and treats Unspecified
                    // as local.
                    CompletedOn = value.Value.ToUniversalTime();
                    return;
                }
                CompletedOn = null;
            }
        }
        #endregion

        #region property CompletedBy
        [DataMember]
        public Int64? CompletedBy
        {
            get { return _completedBy; }
            set
            {
                _completedBy = value;
                OnPropertyChanged("CompletedBy");
            }
        }
        #endregion

        #region property ConfirmedOn
        [DataMember]
        public DateTime? ConfirmedOn
        {
            get { return _confirmedOn; }
            set
            {
                _confirmedOn = value;
                OnPropertyChanged("ConfirmedOn");
                OnPropertyChanged("ConfirmedOnLocal");
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public DateTime? ConfirmedOnLocal
        {
            get
            {
                if (_confirmedOn.HasValue) { return _confirmedOn.Value.ToLocalTime(); }
                return null;
            }
            set
            {
                if (value.HasValue)
                {
                    // Same conversion as CompletedOnLocal: values are stored in universal form,
                    // and null clears the stored time.
                    ConfirmedOn = value.Value.ToUniversalTime();
                    return;
                }
                ConfirmedOn = null;
            }
        }
        #endregion

        #region property ConfirmedBy
        [DataMember]
        public Int64? ConfirmedBy
        {
            get { return _confirmedBy; }
            set
            {
                _confirmedBy = value;
                OnPropertyChanged("ConfirmedBy");
            }
        }
        #endregion

        #region property Comment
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
        #endregion

        #region property DeliveryItems
        [DataMember]
        public ObservableCollection<DeliveryItem> DeliveryItems
        {
            get { return _deliveryItems; }
            set
            {
                // The new collection is stored as given without copying, so later changes to it by
                // the caller show up here.
                _deliveryItems = value;
                OnPropertyChanged("DeliveryItems");
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public string DeliveryItemToolTipString
        {
            get
            {
                // The result is empty when there are no items or when every item's Item is null.
                // Such entries are skipped, not printed as blanks.
                string result = "";
                if (DeliveryItems != null)
                {
                    foreach (var di in DeliveryItems)
                    {
                        var item = di.Item;
                        if (item == null) { continue; }

                        // Adds a newline before each entry after the first, because the first
                        // entry already makes the text longer than one character. For example, "A1
                        // Pump (Pumps, Maker)" followed by an item without an asset type gives "A1
                        // Pump (Pumps, Maker)" + NewLine + "B2 Valve".
                        if (result.Length > 1) { result += System.Environment.NewLine; }
                        result += item.ErpID + " " + item.Name;
                        if (item.AssetType != null)
                        {
                            // The asset type details in parentheses are added only when the item
                            // has an AssetType.
                            result += " (" + item.AssetType.Name + ", " + item.AssetType.Manufacturer + ")";
                        }
                    }
                }
                return result;
            }
        }
        #endregion
        #endregion
    }
}
