using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
	/// <summary>
	/// Represents inventory entity.
	/// </summary>
	[DataContract]
	public class Inventory : EntityBase
	{
		/// <summary>
		/// The database table name of the entity.
		/// </summary>
		public static String TableName = "Inventory";
		/// <summary>
		/// The list of strings containing inventory database table column names.
		/// </summary>
		public static List<String> Columns = new List<String>()
		{
			"InventoryID", "Name", "StartDate", "EndDate", "Comment", "AllUsers", "IncludeRentalEquipment", "NotificationSent",
			"ImportKey", "Status", "Version", "CreatedAt", "CreatedBy", "DeletedAt", "DeletedBy", "ModifiedAt", "ModifiedBy"
		};
		/// <summary>
		/// The database primary key column name of the entity.
		/// </summary>
		public static String PrimaryKey = "InventoryID";

		/// <summary>
		/// Gets the resource type that uniquely identifies inventory entity in the resource table.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public static ResourceTypes ResourceType
		{
			get
			{
				return ResourceTypes.rtInventory;
			}
		}

		private long _InventoryID;
		/// <summary>
		/// Gets or sets the inventory's database identifier.
		/// </summary>
		/// <value>Inventory ID.</value>
		[DataMember]
		public long InventoryID
		{
			get
			{
				return _InventoryID;
			}
			set
			{
				_InventoryID = value;
			    // The collection-to-count steps below follow the same setter pattern: store the
			    // value, then notify.
			    OnPropertyChanged(nameof(InventoryID), false);
			}
		}

		private String _Name;
		/// <summary>
		/// Gets or sets the name of the inventory.
		/// </summary>
		/// <value>Name.</value>
		[DataMember]
		public string Name
		{
			get
			{
				return _Name;
			}
			set
			{
				_Name = value;
			    OnPropertyChanged(nameof(Name), false);
			}
		}

		private DateTime _StartDate;
		/// <summary>
		/// Gets or sets the UTC start date.
		/// </summary>
		/// <value>Start date.</value>
		[DataMember]
		public DateTime StartDate
		{
			get
			{
				return _StartDate;
			}
			set
			{
				_StartDate = value;
			    OnPropertyChanged(nameof(StartDate), false);
			    // StartDateLocal is computed from StartDate, so bound views must refresh it too.
			    OnPropertyChanged(nameof(StartDateLocal), false);
			}
		}

		/// <summary>
		/// Gets or sets the local start date.
		/// </summary>
		/// <value>Start date.</value>
		[IgnoreDataMember, XmlIgnore]
		public DateTime StartDateLocal
		{
			get
			{
				return _StartDate.ToLocalTime();
			}
			set
			{
                StartDate = value.ToUniversalTime();
			}
		}

		private DateTime _EndDate;
		/// <summary>
		/// Gets or sets the UTC end date.
		/// </summary>
		/// <value>End date.</value>
		[DataMember]
		public DateTime EndDate
		{
			get
			{
				return _EndDate;
			}
			set
			{
				_EndDate = value;
			    OnPropertyChanged(nameof(EndDate), false);
			    // EndDateLocal depends on EndDate and is refreshed with it.
			    OnPropertyChanged(nameof(EndDateLocal), false);
			}
		}

		/// <summary>
		/// Gets or sets the local end date.
		/// </summary>
		/// <value>End date.</value>
		[IgnoreDataMember, XmlIgnore]
		public DateTime EndDateLocal
		{
			get
			{
				return _EndDate.ToLocalTime();
			}
			set
			{
                EndDate = value.ToUniversalTime();
			}
		}

		private string _Comment;
		/// <summary>
		/// Gets or sets the inventory comment.
		/// </summary>
		/// <value>Comment.</value>
		[DataMember]
		public string Comment
		{
			get
			{
				return _Comment;
			}
			set
			{
				_Comment = value;
			    OnPropertyChanged(nameof(Comment), false);
			}
		}

		private bool _AllUsers;
		/// <summary>
		/// Gets or sets whether the inventory is visible to all users.
		/// </summary>
		/// <value>All users.</value>
		[DataMember]
		public bool AllUsers
		{
			get
			{
				return _AllUsers;
			}
			set
			{
				_AllUsers = value;
			    OnPropertyChanged(nameof(AllUsers), false);
			}
		}

		private bool _IncludeRentalEquipment;
		/// <summary>
		/// Gets or sets whether to include rental equipment.
		/// </summary>
		/// <value>Include rental equipment.</value>
		[DataMember]
		public bool IncludeRentalEquipment
		{
			get
			{
				return _IncludeRentalEquipment;
			}
			set
			{
				_IncludeRentalEquipment = value;
			    OnPropertyChanged(nameof(IncludeRentalEquipment), false);
			}
		}

		/// <summary>
		/// Held as a byte instead of a bool and kept out of serialization, so it never travels with
		/// the data contract.
		/// </summary>
		private byte _NotificationSent = 0;
		/// <summary>
		/// Gets or sets whether the notification was already sent.
		/// </summary>
		/// <value>True if notification sent.</value>
		[IgnoreDataMember, XmlIgnore]
		public byte NotificationSent
		{
			get
			{
				return _NotificationSent;
			}
			set
			{
				_NotificationSent = value;
			    OnPropertyChanged(nameof(NotificationSent), false);
			}
		}

		private ObservableCollection<InventoryItem> _items;
		/// <summary>
		/// Items contained in this inventory.
		/// </summary>
		/// <value>Items collection.</value>
		[DataMember]
		public ObservableCollection<InventoryItem> Items
		{
			get
			{
				return _items;
			}
			set
			{
				_items = value;
			    OnPropertyChanged(nameof(Items), false);
			}
		}
		private ObservableCollection<InventoryTrackerType> _trackerTypes;
		/// <summary>
		/// Tracker types to include in this inventory.
		/// </summary>
		/// <value>Tracker types collection.</value>
		[DataMember]
		public ObservableCollection<InventoryTrackerType> TrackerTypes
		{
			get
			{
				return _trackerTypes;
			}
			set
			{
				_trackerTypes = value;
			    OnPropertyChanged(nameof(TrackerTypes), false);
			}
		}

		private ObservableCollection<Inventory_Users> _users;
		/// <summary>
		/// Gets or sets the inventory's users to which this inventory belongs.
		/// </summary>
		/// <value>Inventory_Users collection.</value>
		[DataMember]
		public ObservableCollection<Inventory_Users> Users
		{
			get
			{
				return _users;
			}
			set
			{
				_users = value;
			    OnPropertyChanged(nameof(Users), false);
			}
		}

		private List<InventoryItem> CachedReportItems;

		/// <summary>
		/// Initializes a new instance of the <see cref="ElneRel.SmartDispo.BusinessObjects.Inventory"/> class.
		/// </summary>
		public Inventory()
		{
			// A new inventory is visible to all users by default and excludes rental equipment.
			_AllUsers = true;
			_IncludeRentalEquipment = false;
			_NotificationSent = 0;
			_items = new ObservableCollection<InventoryItem>();
			_users = new ObservableCollection<Inventory_Users>();
			_trackerTypes = new ObservableCollection<InventoryTrackerType>();
            // The handler keeps the computed Include... flags in step with additions and removals;
            // replacing TrackerTypes through its setter loses this subscription.
            _trackerTypes.CollectionChanged += _trackerTypes_CollectionChanged;
        }

		/// <summary>
		/// Initializes a new instance of the <see cref="ElneRel.SmartDispo.BusinessObjects.Inventory"/> class by specifying another inventory to copy.
		/// </summary>
		/// <param name="i">Source inventory.</param>
		public Inventory(Inventory i) : base(i)
		{
			_InventoryID = i._InventoryID;
			_Name = i._Name;
			_StartDate = i._StartDate;
			_EndDate = i._EndDate;
			_Comment = i._Comment;
			_AllUsers = i._AllUsers;
			_IncludeRentalEquipment = i._IncludeRentalEquipment;
			_NotificationSent = i._NotificationSent;
			
			// Each child is copied into a new collection, so editing the copy's items, users or
			// tracker types leaves the source untouched.
			_items = new ObservableCollection<InventoryItem>();
			foreach (InventoryItem itm in i._items)
				_items.Add(new InventoryItem(itm));
				
			_users = new ObservableCollection<Inventory_Users>();
			foreach (Inventory_Users usr in i._users)
				_users.Add(new Inventory_Users(usr));

			_trackerTypes = new ObservableCollection<InventoryTrackerType>();
			foreach (InventoryTrackerType trackerType in i._trackerTypes)
			    _trackerTypes.Add(new InventoryTrackerType(trackerType));
            // Subscribed only after the copy loop, so filling the new collection raises no flag
            // notifications.
            _trackerTypes.CollectionChanged += _trackerTypes_CollectionChanged;

        }

		/// <summary>
		/// Clone instance of entity base.
		/// </summary>
		/// <returns>Inventory instance.</returns>
		public override EntityBase Clone()
		{ 
			return new Inventory(this); 
		}

		protected override long GetEntityID()
		{
			return _InventoryID;
		}
		
		protected override EntityTypes GetEntityType()
		{
			return EntityTypes.etInventory;
		}

		/// <summary>
		/// Gets the hash code for this inventory.
		/// </summary>
		/// <returns>Hash code.</returns>
		public override int GetHashCode()
		{
			return _InventoryID.GetHashCode();
		}

		/// <summary>
		/// Compares the specified object to this inventory.
		/// </summary>
		/// <param name="obj">Other inventory.</param>
		/// <returns>True if equals, else false.</returns>
		public override bool Equals(object obj)
		{
			if (!(obj is Inventory)) return false;
			return Equals((Inventory)obj);
		}

		/// <summary>
		/// Compares the specified inventory to this inventory.
		/// </summary>
		/// <param name="other">Other inventory.</param>
		/// <returns>True if equals, else false.</returns>
		public bool Equals(Inventory other)
		{
			if (_InventoryID <= 0)
				return this == other;
			return _InventoryID == other._InventoryID;
		}

		protected override string GetName()
		{
			return _Name;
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
			return new List<string>();
		}

		protected override string GetPrimaryKey()
		{
			return PrimaryKey;
		}

        /// <summary>
        /// Gets whether the inventory contains a tracker type with a given id.
        /// </summary>
        /// <param name="ttID">Tracker type ID.</param>
        /// <returns>True if tracker type exists in the collection.</returns>
        public bool HasTrackerType(long ttID)
	    {
	        if (_trackerTypes != null)
	        {
	            foreach (InventoryTrackerType traker in _trackerTypes)
	            {
	                if (traker.TrackerTypeID == ttID)
	                    return true;
	            }
	        }
			return false;
		}

		/// <summary>
		/// Gets whether the inventory contains a tracker type with a given type.
		/// </summary>
		/// <param name="type">Tracker type.</param>
		/// <returns>True if tracker type exists in the collection.</returns>
		public bool HasTrackerType(string type)
		{
			if (_trackerTypes != null)
			{
				foreach (InventoryTrackerType traker in _trackerTypes)
				{
					// Tracker types are matched on their Type string ignoring case; entries whose
					// TrackerType cannot be resolved never match.
					if (traker.TrackerType != null && string.Compare(traker.TrackerType.Type, type, true) == 0)
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Sets whether to include a specific type of tracker in an inventory.
		/// </summary>
		/// <param name="type">Tracker type.</param>
		/// <param name="set">True to include.</param>
		public void SetTrackerType(string type, bool set)
		{
			if (_trackerTypes != null)
			{
				if (set == false)
				{
					foreach (InventoryTrackerType traker in _trackerTypes)
					{
						if (traker.TrackerType != null && string.Compare(traker.TrackerType.Type, type, true) == 0)
						{
							// Returning right after Remove is required because changing the
							// collection during foreach would throw; only the first match is
							// removed.
							_trackerTypes.Remove(traker);
							return;
						}
					}
				}
				else if (HasTrackerType(type) == false)
				{
					// Adding needs a database lookup to find the ID; with no helper or an unknown
					// type the call does nothing.
					TrackerType tt = Common.DatabaseHelper != null ? Common.DatabaseHelper.GetTrackerType(type) : null;
					if (tt != null)
						_trackerTypes.Add(new InventoryTrackerType() { TrackerTypeID = tt.TrackerTypeID });
				}
			}
		}

		/// <summary>
		/// Gets or sets whether to include QR trackers in this inventory.
		/// </summary>
		/// <value>True to include QR trackers.</value>
		[IgnoreDataMember, XmlIgnore]
		public bool IncludeQRTracker
		{
			get { return HasTrackerType("qr"); }
			set { SetTrackerType("qr", value); }
		}

		/// <summary>
		/// Gets or sets whether to include BLE trackers in this inventory.
		/// </summary>
		/// <value>True to include BLE trackers.</value>
		[IgnoreDataMember, XmlIgnore]
		public bool IncludeBLETracker
		{
			get { return HasTrackerType("blt"); }
			set { SetTrackerType("blt", value); }
		}

		/// <summary>
		/// Gets or sets whether to include other types of active trackers in this inventory.
		/// </summary>
		/// <value>True to include other active trackers.</value>
		[IgnoreDataMember, XmlIgnore]
		public bool IncludeActiveTrackers
		{
			// True as soon as any included tracker type is active (not passive).
			get
			{
				if (_trackerTypes != null)
				{
					foreach (InventoryTrackerType traker in _trackerTypes)
					{
						if (traker.TrackerType != null && !traker.TrackerType.IsPassive)
							return true;
					}
				}
				return false;
			}
			set
			{
				if (_trackerTypes != null)
				{
					if (value == false)
					{
						// Iterates backwards so that RemoveAt does not shift the entries still to
						// be checked.
						for (int i = _trackerTypes.Count - 1; i >= 0; i--)
						{
							if (_trackerTypes[i].TrackerType != null && !_trackerTypes[i].TrackerType.IsPassive)
								_trackerTypes.RemoveAt(i);
						}
					}
					else
					{
						// Adds every active type known to the database that is missing; with no
						// helper nothing is added.
						List<TrackerType> trackerTypes = Common.DatabaseHelper != null ? Common.DatabaseHelper.GetTrackerTypes() : null;
						if (trackerTypes != null)
						{
							foreach (TrackerType tt in trackerTypes)
							{
								if (tt.IsPassive == false && !HasTrackerType(tt.TrackerTypeID))
									_trackerTypes.Add(new InventoryTrackerType() { TrackerTypeID = tt.TrackerTypeID });
							}
						}
					}
				}
			}
		}

		void _trackerTypes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
		    // All three flags are computed from the tracker type collection, so any change may
		    // alter each of them.
		    OnPropertyChanged(nameof(IncludeActiveTrackers), false);
		    OnPropertyChanged(nameof(IncludeBLETracker), false);
		    OnPropertyChanged(nameof(IncludeQRTracker), false);
        }

		/// <summary>
		/// Gets the list of users who scanned the items in the inventory.
		/// </summary>
		/// <value>Scanner users.</value>
		[IgnoreDataMember, XmlIgnore]
		public List<User> Participants
		{
			get
			{
				List<User> list = new List<User>();
				if (Items != null)
				{
					foreach ( InventoryItem itm in Items )
					{
						if ( itm.Timestamps != null )
						{
							foreach ( InventoryItem_Timestamp t in itm.Timestamps )
							{
								// Users are de-duplicated through List.Contains, which relies on
								// User equality; a null CreatedByUser can be added once.
								if ( !list.Contains( t.CreatedByUser ) )
									list.Add( t.CreatedByUser );
							}
						}
					}
				}
				// A null user or a null PrivateName sorts before any named user.
				list.Sort( (a, b) => { return string.Compare(a?.PrivateName, b?.PrivateName); } );
				return list;
			}
		}

		/// <summary>
		/// Gets the list of inventory items sorted and grouped by the reported count and by name.
		/// </summary>
		/// <value>Report items.</value>
		[XmlIgnore, IgnoreDataMember]
		public List<InventoryItem> ReportItems
		{
			get
			{
				// The result is computed once and cached; later changes to Items are not reflected
				// until a new instance is created.
				if (CachedReportItems != null)
					return CachedReportItems;
							
				// Throws when Items is null, unlike Participants, which checks for it.
				List<InventoryItem> list = Items.ToList();
				list.Sort((a, b) => 
				{
					// Sorts ascending by reported amount first, then by the asset's ErpID.
					if (a.ReportedAmount != b.ReportedAmount)
						return a.ReportedAmount.CompareTo(b.ReportedAmount);
						
					// Items without an asset sort before items with one and are equal to each other.
					if (a.Asset == null || b.Asset == null)
						return (a.Asset == null ? 0 : 1) - (b.Asset == null ? 0 : 1);
						
					return a.Asset.ErpID.CompareTo(b.Asset.ErpID);
				});
							
				CachedReportItems = list;
				return list;
			}
		}
	}
}
