/*
 * Represents one line of an order as a data-contract entity. It stores the IDs of the order, the
 * ordered item, an asset and several users, plus dates and timestamps. Lazy properties resolve
 * those IDs through Common.DatabaseHelper whenever that helper is set, and return null (or a
 * cached value) when it is not. Each setter raises change notifications for its own value and for
 * the properties derived from it, and some setters also clear a cached lookup so the next read
 * fetches it again. Local wrappers convert dates to local time on read and back to UTC on write.
 * Secured wrappers fall back to the parent order's dates. The static table name, column list and
 * primary key are what the EntityBase overrides return.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
	#region OrderItem

	[DataContract()]
	public class OrderItem : EntityBase
	{
		#region Contructors

		/// <summary>
		/// Position and Comment start as empty strings, not null. The other fields keep their
		/// defaults, so OrderItemID is 0 and the nullable IDs and dates are null.
		/// </summary>
		public OrderItem() : base()
		{
			_comment = "";
			_position = "";
		}

		/// <summary>
		/// Copies only the stored values. The cached _order, _item and _asset lookups stay null in
		/// the copy, so the copy fetches them again through DatabaseHelper on first access.
		/// </summary>
		public OrderItem(OrderItem oi) : base(oi)
		{
			_orderItemID = oi._orderItemID;
			_orderID = oi._orderID;
			_position = oi._position;
			_itemID = oi._itemID;
			_itemType = oi._itemType;
			_assetID = oi._assetID;
			_schedulerID = oi._schedulerID;
			_amount = oi._amount;
			_startDate = oi._startDate;
			_endDate = oi._endDate;
			_comment = oi._comment;
			_scheduledAt = oi._scheduledAt;
			_completedAt = oi._completedAt;
			_cancelledAt = oi._cancelledAt;
			_scheduledBy = oi._scheduledBy;
			_completedBy = oi._completedBy;
			_cancelledBy = oi._cancelledBy;
			_immutable = oi._immutable;
		}

		#endregion

		#region Clone

		/// <summary>
		/// Clone is built on the copy constructor, so it shares the copy constructor's rule: cached
		/// lookups are not carried over.
		/// </summary>
		public override EntityBase Clone()
		{
			return new OrderItem(this);
		}

		#endregion

		#region Abstract Interface

		protected override long GetEntityID()
		{
			return _orderItemID;
		}

		protected override EntityTypes GetEntityType()
		{
			return EntityTypes.etOrderItem;
		}

		#endregion

		#region IEquatable

		/// <summary>
		/// The hash depends only on the ID. If OrderItemID changes while the item is a key in a
		/// hashed collection, the item will not be found there any more.
		/// </summary>
		public override int GetHashCode()
		{
			return _orderItemID.GetHashCode();
		}

		public override bool Equals(Object obj)
		{
			if (!(obj is OrderItem))
			{
				return false;
			}

			return Equals((OrderItem)obj);
		}

		/// <summary>
		/// A saved item (ID &gt; 0) equals any OrderItem with the same ID, such as a clone. An
		/// unsaved item (ID 0 or below) equals only the very same instance.
		/// </summary>
		public bool Equals(OrderItem other)
		{
			if (_orderItemID > 0)
			{
				return _orderItemID == other._orderItemID;
			}

			return ((object)this) == (object)other;
		}

		#endregion

		#region Interface functions of EntityBase

		/// <summary>
		/// An order item has no name of its own. LongName provides a display text taken from the
		/// linked item instead.
		/// </summary>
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
		/// An order item has no value path fields, and every call returns a new, empty list.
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

		#region XML-Access Member-Variable & Properties

		private long _orderItemID;
		[DataMember()]
		public long OrderItemID
		{
			get { return _orderItemID; }
			set
			{
				_orderItemID = value;
				OnPropertyChanged("OrderItemID");
			}
		}

		private long _orderID;
		[DataMember()]
		public long OrderID
		{
			get { return _orderID; }
			set
			{
				_orderID = value;
				OnPropertyChanged("OrderID");
				OnPropertyChanged("Order");
			}
		}

		/// <summary>
		/// Cache for the Order lookup. It is checked against _orderID on each read rather than
		/// being cleared by the OrderID setter.
		/// </summary>
		Order _order;
		[IgnoreDataMember]
		[XmlIgnore]
		public Order Order
		{
			get
			{
				if (Common.DatabaseHelper != null)
				{
					// Fetches the order again when nothing is cached or the cached order belongs
					// to a different ID. For example, after OrderID changes from 5 to 7, the next
					// read sees _order.OrderID 5 ≠ 7 and loads order 7.
					if (_order == null || _order.OrderID != _orderID)
					{
						_order = Common.DatabaseHelper.GetOrder(_orderID);
					}
				}
				return _order;
			}
		}

		private string _position;
		[DataMember()]
		public string Position
		{
			get { return _position; }
			set
			{
				_position = value;
				OnPropertyChanged("Position");
			}
		}

		private long? _itemID;
		[DataMember()]
		public long? ItemID
		{
			get { return _itemID; }
			set
			{
				_itemID = value;
				OnPropertyChanged("ItemID");
				// Clearing the cache is what makes Item reload. The Item getter never compares its
				// cached entity with the current ID.
				_item = null;
				OnPropertyChanged("Item");
				// LongName is built from Item, so it is notified too.
				OnPropertyChanged("LongName");
			}
		}

		private int? _itemType;
		[DataMember()]
		public int? ItemType
		{
			get { return _itemType; }
			set
			{
				_itemType = value;
				OnPropertyChanged("ItemType");
				// The item type picks the table the entity is loaded from, so a type change has to
				// drop the cached entity as well.
				_item = null;
			}
		}

		EntityBase _item;
		[IgnoreDataMember]
		[XmlIgnore]
		public EntityBase Item
		{
			get
			{
				// An entity is looked up only when both the ID and the type are known. If either
				// is missing, the result is null, even when something is cached.
				if (_itemID.HasValue && _itemType.HasValue && Common.DatabaseHelper != null)
				{
					if (_item == null)
					{
						// The stored int is cast to EntityTypes and used as the entity kind for
						// the generic lookup.
						_item = Common.DatabaseHelper.GetEntity((EntityTypes)_itemType.Value, _itemID.Value);
					}

					return _item;
				}
				return null;
			}
		}

		private long? _assetID = null;
		[DataMember()]
		public long? AssetID
		{
			get
			{
				return _assetID;
			}
			set
			{
				_assetID = value;
				OnPropertyChanged("AssetID");
				_asset = null;
				OnPropertyChanged("Asset");
			}
		}

		Asset _asset;
		[IgnoreDataMember]
		[XmlIgnore]
		public Asset Asset
		{
			get
			{
				if (_assetID.HasValue)
				{
					if (Common.DatabaseHelper != null)
					{
						// Like Order, the cached asset is checked against the current ID on each
						// read. The AssetID setter also clears it.
						if (_asset == null || _asset.AssetID != _assetID.Value)
						{
							_asset = Common.DatabaseHelper.GetAsset(_assetID.Value);
						}

						return _asset;
					}
				}
				return null;
			}
		}

		private long? _schedulerID = null;
		[DataMember()]
		public long? SchedulerID
		{
			get { return _schedulerID; }
			set
			{
				_schedulerID = value;
				OnPropertyChanged("SchedulerID");
				OnPropertyChanged("Scheduler");
			}
		}

		[IgnoreDataMember]
		[XmlIgnore]
		public User Scheduler
		{
			get
			{
				// No cache: each read of Scheduler asks DatabaseHelper for the user again.
				if (_schedulerID.HasValue && Common.DatabaseHelper != null)
				{
					return Common.DatabaseHelper.GetUser(_schedulerID.Value);
				}
				return null;
			}
		}

		private int _amount;
		[DataMember()]
		public int Amount
		{
			get { return _amount; }
			set
			{
				_amount = value;
				OnPropertyChanged("Amount");
			}
		}

		private DateTime? _startDate;
		[DataMember()]
		public DateTime? StartDate
		{
			get { return _startDate; }
			set
			{
				_startDate = value;
				OnPropertyChanged("StartDate");
				OnPropertyChanged("StartDateLocal");
				OnPropertyChanged("StartDateSecured");
				OnPropertyChanged("StartDateLocalSecured");
			}
		}
        /// <summary>
        /// Reads the stored value in local time. For example, with a local offset of UTC+1, a
        /// stored 08:00 reads as 09:00.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public DateTime? StartDateLocal
        {
            get
            {
                if (_startDate.HasValue)
                {
                    return _startDate.Value.ToLocalTime();
                }
                return null;
            }
            set
            {
                if (value.HasValue)
                {
                    // The value goes through the StartDate setter, so all four start-date
                    // notifications fire. Writing 09:00 local at UTC+1 stores 08:00.
                    StartDate = value.Value.ToUniversalTime();
                }
                else
                {
                    StartDate = null;
                }
            }
        }
        /// <summary>
        /// Gives the item's own start date if it has one, otherwise the parent order's start date.
        /// The result is null only when neither the item nor an order has one.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public DateTime? StartDateSecured
        {
            get
            {
                if (_startDate.HasValue)
                {
                    return _startDate;
                }
                if (Order != null)
                {
                    return Order.StartDate;
                }
                return null;
            }
            set
            {
                // Writes only the item's own date. Setting null makes the getter fall back to the
                // order's date again.
                StartDate = value;
            }
        }
        /// <summary>
        /// The same fallback as StartDateSecured, but in local time on both the item and the order
        /// side.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public DateTime? StartDateLocalSecured
        {
            get
            {
                if (_startDate.HasValue)
                {
                    return StartDateLocal;
                }
                if (Order != null)
                {
                    return Order.StartDateLocal;
                }
                return null;
            }
            set
            {
                StartDateLocal = value;
            }
        }


		private DateTime? _endDate;
		[DataMember()]
		public DateTime? EndDate
		{
			get { return _endDate; }
			set
			{
				_endDate = value;
				OnPropertyChanged("EndDate");
				OnPropertyChanged("EndDateLocal");
				OnPropertyChanged("EndDateSecured");
				OnPropertyChanged("EndDateLocalSecured");
			}
		}
        /// <summary>
        /// Mirrors StartDateLocal for the end date.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public DateTime? EndDateLocal
        {
            get
            {
                if (_endDate.HasValue)
                {
                    return _endDate.Value.ToLocalTime();
                }
                return null;
            }
            set
            {
                if (value.HasValue)
                {
                    EndDate = value.Value.ToUniversalTime();
                }
                else
                {
                    EndDate = null;
                }
            }
        }
        /// <summary>
        /// Mirrors StartDateSecured: the item's own end date comes first, then the order's EndDate.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public DateTime? EndDateSecured
        {
            get
            {
                if (_endDate.HasValue)
                {
                    return _endDate;
                }
                if (Order != null)
                {
                    return Order.EndDate;
                }
                return null;
            }
            set
            {
                EndDate = value;
            }
        }
        /// <summary>
        /// Mirrors StartDateLocalSecured for the end date.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public DateTime? EndDateLocalSecured
        {
            get
            {
                if (_endDate.HasValue)
                {
                    return EndDateLocal;
                }
                if (Order != null)
                {
                    return Order.EndDateLocal;
                }
                return null;
            }
            set
            {
                EndDateLocal = value;
            }
        }

		private string _comment;
		[DataMember()]
		public string Comment
		{
			get { return _comment; }
			set
			{
				_comment = value;
				OnPropertyChanged("Comment");
			}
		}

		private DateTime? _scheduledAt = null;
		[DataMember()]
		public DateTime? ScheduledAt
		{
			get { return _scheduledAt; }
			set
			{
				_scheduledAt = value;
				OnPropertyChanged("ScheduledAt");
				OnPropertyChanged("ScheduledAtLocal");
			}
		}
		/// <summary>
		/// The same UTC/local conversion as StartDateLocal. Writes go through ScheduledAt so both
		/// notifications fire.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public DateTime? ScheduledAtLocal
		{
			get
			{
				if (_scheduledAt.HasValue)
				{
					return _scheduledAt.Value.ToLocalTime();
				}
				return null;
			}
			set
			{
				if (value.HasValue)
				{
					ScheduledAt = value.Value.ToUniversalTime();
				}
				else
				{
					ScheduledAt = null;
				}
			}
		}

		private DateTime? _completedAt = null;
		[DataMember()]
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
		/// <summary>
		/// The same UTC/local conversion for the completion timestamp.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public DateTime? CompletedAtLocal
		{
			get
			{
				if (_completedAt.HasValue)
				{
					return _completedAt.Value.ToLocalTime();
				}
				return null;
			}
			set
			{
				if (value.HasValue)
				{
					CompletedAt = value.Value.ToUniversalTime();
				}
				else
				{
					CompletedAt = null;
				}
			}
		}

		private DateTime? _cancelledAt = null;
		[DataMember()]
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
		/// <summary>
		/// The same UTC/local conversion for the cancellation timestamp.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public DateTime? CancelledAtLocal
		{
			get
			{
				if (_cancelledAt.HasValue)
				{
					return _cancelledAt.Value.ToLocalTime();
				}
				return null;
			}
			set
			{
				if (value.HasValue)
				{
					CancelledAt = value.Value.ToUniversalTime();
				}
				else
				{
					CancelledAt = null;
				}
			}
		}

		private long? _scheduledBy = null;
		[DataMember()]
		public long? ScheduledBy
		{
			get { return _scheduledBy; }
			set
			{
				_scheduledBy = value;
				OnPropertyChanged("ScheduledBy");
				OnPropertyChanged("ScheduledByUser");
			}
		}

		/// <summary>
		/// This user lookup, like CancelledByUser and CompletedByUser, is not cached and queries
		/// DatabaseHelper on every read.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public User ScheduledByUser
		{
			get
			{
				if (_scheduledBy.HasValue && Common.DatabaseHelper != null)
				{
					return Common.DatabaseHelper.GetUser(_scheduledBy.Value);
				}
				return null;
			}
		}

		private long? _cancelledBy = null;
		[DataMember()]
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

		[IgnoreDataMember]
		[XmlIgnore]
		public User CancelledByUser
		{
			get
			{
				if (_cancelledBy.HasValue && Common.DatabaseHelper != null)
				{
					return Common.DatabaseHelper.GetUser(_cancelledBy.Value);
				}
				return null;
			}
		}

		private long? _completedBy = null;
		[DataMember()]
		public long? CompletedBy
		{
			get { return _completedBy; }
			set
			{
				_completedBy = value;
				OnPropertyChanged("CompletedBy");
				OnPropertyChanged("CompletedByUser");
			}
		}

		[IgnoreDataMember]
		[XmlIgnore]
		public User CompletedByUser
		{
			get
			{
				if (_completedBy.HasValue && Common.DatabaseHelper != null)
				{
					return Common.DatabaseHelper.GetUser(_completedBy.Value);
				}
				return null;
			}
		}

		private bool _immutable;
		[DataMember()]
		public bool Immutable
		{
			get
			{
				return _immutable;
			}
			set
			{
				_immutable = value;
				OnPropertyChanged("Immutable");
			}
		}

		[IgnoreDataMember]
		[XmlIgnore]
		public static ResourceTypes ResourceType
		{
			get
			{
				return ResourceTypes.rtOrderItem;
			}
		}

		/// <summary>
		/// Builds a display name from the linked entity. A category or asset gives its Name, and an
		/// asset type gives combinedName2. Any other ItemType value, or no linked entity, gives
		/// null.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public string LongName
		{
			get
			{
				if (Item != null)
				{
					// A non-null Item implies ItemType has a value, so casting the nullable int
					// here does not meet a null.
					switch ((OrderItemTypes)ItemType)
					{
						case OrderItemTypes.itCategory:
							Category c = (Category)Item;
							return c.Name;

						case OrderItemTypes.itAssetType:
							AssetType at = (AssetType)Item;
							return at.combinedName2;

						case OrderItemTypes.itAsset:
							Asset a = (Asset)Item;
							return a.Name;
					}
				}
				return null;
			}
		}

		#endregion

		#region Additional Static Helper Functions & Variables

		/// <summary>
		/// These statics are shared by every OrderItem. GetTableName, GetColumns and GetPrimaryKey
		/// return these same objects.
		/// </summary>
		public static string TableName = "orderitem";
		/// <summary>
		/// Besides the properties above, the list names ImportKey, Status, Version and the
		/// created/deleted/modified columns, which this class has no fields for.
		/// </summary>
		public static List<string> Columns = new List<string>() { "OrderItemID", "OrderID", "Position", "ItemID", "ItemType", "AssetID", "SchedulerID", "Amount", "StartDate", "EndDate", "Comment", "ScheduledAt", "CompletedAt", "CancelledAt", "ScheduledBy", "CancelledBy", "CompletedBy", "Immutable", "ImportKey", "Status", "Version", "CreatedAt", "CreatedBy", "DeletedAt", "DeletedBy", "ModifiedAt", "ModifiedBy" };
		public static string PrimaryKey = "OrderItemID";
		#endregion
	}

	#endregion
}
