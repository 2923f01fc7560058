/*
 * A point in time for an asset: a timestamp at which the asset is at a location or tied to an
 * order item, with an amount, state, owner and processing state, persisted as an EntityBase.
 * Properties raise change notifications. Asset, Location and OrderItem keep the looked-up object
 * in a private field and reload it through Common.DatabaseHelper when the stored ID no longer
 * matches, while Owner is looked up on every read. Same compares content without the ID.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>Ein Timestamp beschreibt im zeitablaufkontext eine zeitliche Position einer Maschine bestimmt durch Ort (Location) oder durch Timestamp eines Auftrags (Orderitem).</summary>
    [DataContract]
    public class AssetTimestamp : EntityBase
    {
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public static ResourceTypes ResourceType => ResourceTypes.rtAssetTimestamp;

        #region data contract

        private long _assetTimestampID;
        private long _assetID;
        /// <summary>
        /// Cached navigation objects. They are not data members, so only the IDs are serialized,
        /// and the copy constructor leaves them null.
        /// </summary>
        private Asset _asset;
        private long? _locationID;
        private Location _location;
        private long? _orderItemID;
        private OrderItem _orderItem;
        private DateTime _timestamp;
        private int _amount;
        private int _state;
        private long? _ownerID;
        private int _processingState;

        #endregion

        /// <summary>Konstruktor</summary>
        public AssetTimestamp()
        {
        }

        /// <summary>
        /// Copies IDs and values but none of the cached objects, so the copy reloads them on first
        /// access.
        /// </summary>
        public AssetTimestamp(AssetTimestamp at)
            : base(at)
        {
            _assetTimestampID = at._assetTimestampID;
            _assetID = at._assetID;
            _locationID = at._locationID;
            _orderItemID = at._orderItemID;
            _timestamp = at._timestamp;
            _amount = at._amount;
            _state = at._state;
            _ownerID = at._ownerID;
            _processingState = at._processingState;
        }

        /// <summary>Zeigt ob dieser Timestamp bis auf ID den gleichen Inhalt hat.</summary>
        /// <remarks>Wird zur Optimierung der UI verwendet.</remarks>
        public bool Same(AssetTimestamp at)
        {
            // Compares every data field of this class except the ID; base-class fields are not
            // compared. Nullable IDs count as equal when both are null, so two timestamps without
            // a location still match.
            if (_assetID != at._assetID) return false;
            if (_locationID != at._locationID) return false;
            if (_orderItemID != at._orderItemID) return false;
            if (_timestamp != at._timestamp) return false;
            if (_amount != at._amount) return false;
            if (_state != at._state) return false;
            if (_ownerID != at._ownerID) return false;
            if (_processingState != at._processingState) return false;
            return true;
        }

        /// <summary>Clone</summary>
        public override EntityBase Clone()
        {
            return new AssetTimestamp(this);
        }

        protected override long GetEntityID()
        {
            return _assetTimestampID;
        }

        protected override EntityTypes GetEntityType()
        {
            return EntityTypes.etAssetTimestamp;
        }

        /// <summary>GetHashCode</summary>
        public override int GetHashCode()
        {
            return _assetTimestampID.GetHashCode();
        }

        /// <summary>Equals using GetHashCode</summary>
        public override bool Equals(object obj)
        {
            // Any object of another type, null included, is unequal.
            if (!(obj is AssetTimestamp))
                return false;
            return Equals((AssetTimestamp)obj);
        }

        /// <summary>Equals</summary>
        public bool Equals(AssetTimestamp other)
        {
            // Positive IDs compare by key; at zero or below, the == operator decides for the two
            // operands.
            if (_assetTimestampID > 0)
                return _assetTimestampID == other._assetTimestampID;
            else
                return this == other;
        }

        public override string ToString()
        {
            // Compact debug text. A null LocationID prints as nothing, for example "(ID:5 Asset:12
            // Loc: Date:...)".
            return "(ID:" + AssetTimestampID + " Asset:" + AssetID + " Loc:" + LocationID + " Date:" + Timestamp.ToString() + ")";
        }

        /// <summary>Returns the name of the entity as a string using the current language</summary>
        protected override string GetName()
        {
            // The name is always empty for this entity.
            return "";
        }

        // statische Werte für den entsprechenden Tabellennamen und die Spalten
        public static string TableName = @"assettimestamp";

        /// <summary>
        /// The order follows the data fields, then ImportKey through ModifiedBy, which this class
        /// does not declare itself.
        /// </summary>
        public static List<string> Columns = new List<string>
        {
            @"AssetTimestampID",
            @"AssetID",
            @"LocationID",
            @"OrderItemID",
            @"Timestamp",
            @"Amount",
            @"State",
            @"OwnerID",
            @"ProcessingState",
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
        public static string PrimaryKey = @"AssetTimestampID";

        protected override string GetTableName() { return TableName; }
        protected override List<string> GetColumns() { return Columns; }
        /// <summary>
        /// Returns a new empty list on each call, since there are no value path fields.
        /// </summary>
        protected override List<string> GetValuePathFields() { return new List<string>(); }
        protected override string GetPrimaryKey() { return PrimaryKey; }

        /* Properties */
        #region properties

        [DataMember]
        public long AssetTimestampID
        {
            set { _assetTimestampID = value; OnPropertyChanged("AssetTimestampID"); }
            get { return _assetTimestampID; }
        }

        [DataMember]
        public long AssetID
        {
            set { _assetID = value; OnPropertyChanged("AssetID"); }
            get { return _assetID; }
        }

        [DataMember]
        public long? LocationID
        {
            // Also raises Location, because the cached location is checked against this ID on its
            // next read.
            set { _locationID = value; OnPropertyChanged("LocationID");  OnPropertyChanged("Location"); }
            get { return _locationID; }
        }

        [DataMember]
        public long? OrderItemID
        {
            set { _orderItemID = value; OnPropertyChanged("OrderItemID");  OnPropertyChanged("OrderItem"); }
            get { return _orderItemID; }
        }

        [DataMember]
        public DateTime Timestamp
        {
            // Also notifies TimestampLocal, which is derived from the same field.
            set { _timestamp = value; OnPropertyChanged("Timestamp"); OnPropertyChanged("TimestampLocal"); }
            get { return _timestamp; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public DateTime TimestampLocal
        {
            // Stores the UTC form. With a local offset of +2 h, 10:00 local is kept as 08:00.
            set { Timestamp = value.ToUniversalTime(); }
            get { return _timestamp.ToLocalTime(); }
        }

        [DataMember]
        public int Amount
        {
            set { _amount = value; OnPropertyChanged("Amount"); }
            get { return _amount; }
        }

        [DataMember]
        public int State
        {
            // Raises only State; this class has no derived state property.
            set { _state = value; OnPropertyChanged("State"); }
            get { return _state; }
        }

        [DataMember]
        public long? OwnerID
        {
            set { _ownerID = value; OnPropertyChanged("OwnerID"); }
            get { return _ownerID; }
        }

        [DataMember]
        public int ProcessingState
        {
            set { _processingState = value; OnPropertyChanged("ProcessingState"); }
            get { return _processingState; }
        }

        /// <summary>Asset</summary>
        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public Asset Asset
        {
            get 
            {
                // Reloads when nothing is cached or the cached asset's ID differs from AssetID,
                // for example after AssetID changes from 12 to 15. Without a DatabaseHelper, the
                // cached object is returned unchanged.
                if (_asset == null || _asset.AssetID != AssetID)
                {
                    if (Common.DatabaseHelper != null)
                        _asset = Common.DatabaseHelper.GetAsset(AssetID);
                }
                return _asset;
            }
        }

        /// <summary>Location</summary>
        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public Location Location
        {
            get 
            {
                // Reloads only when an ID is set and the cache is empty or holds a different
                // location.
                if (_locationID.HasValue && (_location == null || _location.LocationID != _locationID.Value))
                {
                    if (Common.DatabaseHelper != null)
                        _location = Common.DatabaseHelper.GetLocation(LocationID.Value);
                }
                // Without a LocationID the cache is cleared, so null is returned and a later ID
                // starts from an empty cache.
                if (!_locationID.HasValue)
                    _location = null;
                return _location;
            }
        }

        /// <summary>Owner</summary>
        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public User Owner
        {
            get
            {
                // Not cached: every read with an OwnerID asks the DatabaseHelper again.
                if (_ownerID.HasValue)
                {
                    if (Common.DatabaseHelper != null)
                        return Common.DatabaseHelper.GetUser(_ownerID.Value);
                }
                return null;
            }
        }

        /// <summary>OrderItem</summary>
        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public OrderItem OrderItem
        {
            get
            {
                if (_orderItemID.HasValue)
                {
                    if (Common.DatabaseHelper != null)
                    {
                        // Reloads only when nothing is cached or the cached item's ID differs;
                        // otherwise it returns the same object.
                        if (_orderItem == null || _orderItem.OrderItemID != _orderItemID.Value)
                            _orderItem = Common.DatabaseHelper.GetOrderItem(_orderItemID.Value);
                        return _orderItem;
                    }
                }
                // Reached when there is no OrderItemID or no DatabaseHelper.
                return null;
            }
        }

        #endregion
    }
}
