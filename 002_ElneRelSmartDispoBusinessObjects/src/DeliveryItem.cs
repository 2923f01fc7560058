/*
 * Holds one line of a delivery: an amount, an optional asset, an optional referenced order item, a
 * comment, and who ordered it and when. It also supplies the table name, column list and primary
 * key that the EntityBase overrides return. Each setter stores its value and passes the property
 * name, plus the name of any property derived from it, to OnPropertyChanged. The related delivery,
 * asset, order item and user are fetched by ID through Common.DatabaseHelper when read, and are
 * null when that helper is null. OrderedAt is stored in UTC, and OrderedAtLocal converts to and
 * from local time.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /////////////////////////////////////////////////////////////////
    //
    // DeliveryItem
    //
    /////////////////////////////////////////////////////////////////

    [DataContract]
    public class DeliveryItem : EntityBase
    {
        #region Constructors

        /// <summary>
        /// A new item starts with ID 0, so Equals compares it by reference until it is saved. It
        /// also starts with an empty comment and an amount of 1.
        /// </summary>
        public DeliveryItem()
            : base()
        {
            _comment = "";
            _amount = 1;
        }

        /// <summary>
        /// Only the stored fields are copied. The cached _delivery, _item and _refOrderItem stay
        /// null in the copy and are loaded again on the first read.
        /// </summary>
        public DeliveryItem(DeliveryItem d)
            : base(d)
        {
            _deliveryItemID = d._deliveryItemID;
            _deliveryID = d._deliveryID;
            _amount = d._amount;
            _itemID = d._itemID;
            _refOrderItemID = d._refOrderItemID;
            _comment = d._comment;
            _OrderedAt = d._OrderedAt;
            _OrderedBy = d._OrderedBy;
        }

        #endregion

        #region overrides

        /// <summary>
        /// Returns a copy built by the copy constructor, typed as EntityBase.
        /// </summary>
        public override EntityBase Clone()
        {
            return new DeliveryItem(this);
        }

        protected override long GetEntityID()
        {
            return _deliveryItemID;
        }

        protected override EntityTypes GetEntityType()
        {
            return EntityTypes.etDeliveryItem;
        }

        /// <summary>
        /// The hash is taken from the ID so it agrees with Equals. All unsaved items share the hash
        /// of ID 0 and are then told apart by reference, and changing DeliveryItemID changes the
        /// hash.
        /// </summary>
        public override int GetHashCode()
        {
            return _deliveryItemID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is DeliveryItem)) return false;
            return Equals((DeliveryItem)obj);
        }

        /// <summary>
        /// Once saved, two separate instances with the same ID, for example 42, are equal. An item
        /// whose ID is 0 or below equals only itself, even when the other object carries the same
        /// ID.
        /// </summary>
        public bool Equals(DeliveryItem other)
        {
            // nur wenn es auch gespeichert ist, unterscheiden wir die entities nach id, sonst nach objekt-id!
            if (_deliveryItemID <= 0) return object.ReferenceEquals(this, other);
            return (this._deliveryItemID == other._deliveryItemID);
        }

        protected override string GetName()
        {
            return "";
        }

        protected override string GetTableName()
        {
            return TableName;
        }

        protected override List<string> GetColumns()
        {
            return Columns;
        }

        /// <summary>
        /// Builds a new empty list on each call, so callers never share one instance.
        /// </summary>
        protected override List<string> GetValuePathFields()
        {
            return new List<string>();
        }

        protected override string GetPrimaryKey()
        {
            return PrimaryKey;
        }

        #endregion

        /// <summary>
        /// Primary key value. A value of 0 or below means the item is not yet saved, which switches
        /// Equals to reference comparison.
        /// </summary>
        private long _deliveryItemID;

        [DataMember]
        public long DeliveryItemID
        {
            get { return _deliveryItemID; }
            set { _deliveryItemID = value; OnPropertyChanged("DeliveryItemID"); }
        }

		private long _deliveryID;

        [DataMember]
        public long DeliveryID
        {
            get { return _deliveryID; }
            set { _deliveryID = value; OnPropertyChanged("DeliveryID"); }
        }

		private int _amount;

        [DataMember]
        public int Amount
        {
            get { return _amount; }
            set { _amount = value; OnPropertyChanged("Amount"); }
        }

		private long? _itemID;

        [DataMember]
        public long? ItemID
        {
            get { return _itemID; }
            set { _itemID = value; OnPropertyChanged("ItemID"); }
        }


		private long? _refOrderItemID;

        [DataMember]
        public long? RefOrderItemID
        {
            get { return _refOrderItemID; }
            set { _refOrderItemID = value; OnPropertyChanged("RefOrderItemID"); }
        }

        private string _comment;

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


        private long? _OrderedBy;

        [DataMember]
        public long? OrderedBy
        {
            get { return _OrderedBy; }
            // OrderedByUser is also reported because it is computed from this ID.
            set { _OrderedBy = value; OnPropertyChanged("OrderedBy"); OnPropertyChanged("OrderedByUser"); }
        }


        private DateTime? _OrderedAt;

        [DataMember]
        public DateTime? OrderedAt
        {
            get { return _OrderedAt; }
            // The stored time is UTC. Reporting OrderedAtLocal keeps any view bound to the local
            // value up to date.
            set { _OrderedAt = value; OnPropertyChanged("OrderedAt"); OnPropertyChanged("OrderedAtLocal"); }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public DateTime? OrderedAtLocal
        {
            get
            {
                // Null stays null. Otherwise the stored UTC value is shifted to the machine's
                // local zone, so 10:00 UTC reads as 12:00 in a UTC+2 zone.
                return _OrderedAt == null ? null : ((DateTime?)_OrderedAt.Value.ToLocalTime());
            }
            set
            {
                // Writes through OrderedAt so both notifications fire. A value is turned into UTC
                // before it is stored, so 12:00 entered in a UTC+2 zone is kept as 10:00.
                if (value == null) OrderedAt = null;
                else OrderedAt = value.Value.ToUniversalTime();
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public User OrderedByUser
        {
            get
            {
                // The user is looked up again on every read. The result is null when no OrderedBy
                // ID is set or no DatabaseHelper is available.
                return OrderedBy.HasValue && Common.DatabaseHelper != null ? Common.DatabaseHelper.GetUser(OrderedBy.Value) : null;
            }
            set
            {
                // Setting null clears OrderedBy. Otherwise only the user's UserID is kept, not the
                // User object.
                if (value == null)
                    OrderedBy = null;
                else
                    OrderedBy = value.UserID;
            }
        }

        private Delivery _delivery;

        [XmlIgnore]
        [IgnoreDataMember]
        public Delivery Delivery
        {
            get
            {
                // The first successful lookup is kept in _delivery and reused on later reads.
                // While the lookup returns null, each later read tries again.
                if (_delivery == null && Common.DatabaseHelper != null)
                    _delivery = Common.DatabaseHelper.GetDelivery(_deliveryID);
                return _delivery;
            }
        }

        private Asset _item;

        [XmlIgnore]
        [IgnoreDataMember]
        public Asset Item
        {
            get
            {
                // Without an ItemID or a DatabaseHelper the result is null. The cached asset is
                // reused only while its AssetID still matches _itemID, so changing ItemID causes a
                // new lookup on the next read.
                if (_itemID.HasValue && Common.DatabaseHelper != null)
                {
                    if (_item == null || _item.AssetID != _itemID.Value)
                        _item = Common.DatabaseHelper.GetAsset(_itemID.Value);
                    return _item;
                }
                return null;
            }
        }

        private OrderItem _refOrderItem;

        [XmlIgnore]
        [IgnoreDataMember]
        public OrderItem RefOrderItem
        {
            get
            {
                // Follows the same rule as Item: the cached order item is reused only while its
                // OrderItemID equals _refOrderItemID, and the result is null when either the ID or
                // the helper is missing.
                if (_refOrderItemID.HasValue && Common.DatabaseHelper != null)
                {
                    if (_refOrderItem == null || _refOrderItem.OrderItemID != _refOrderItemID.Value)
                        _refOrderItem = Common.DatabaseHelper.GetOrderItem(_refOrderItemID.Value);
                    return _refOrderItem;
                }
                return null;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public static ResourceTypes ResourceType { get { return ResourceTypes.rtDeliveryItem; } }

        #region static members

        public static string TableName = "deliveryitem";
        /// <summary>
        /// Column names returned by GetColumns. The lookup properties Delivery, Item, RefOrderItem
        /// and OrderedByUser have no column of their own.
        /// </summary>
        public static List<string> Columns = new List<string>()
        {
                "DeliveryItemID",
                "DeliveryID",
                "Amount",
                "ItemID",
                "RefOrderItemID",
                "Comment",
                "OrderedBy",
                "OrderedAt",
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

        public static string PrimaryKey = "DeliveryItemID";

        #endregion
    }
}
