/*
 * Holds serializable records for counting assets in an inventory: an item for each asset, its
 * individual count reports, tracker types linked to an inventory, and the users or groups assigned
 * to it, plus license data and a sort helper. The classes that derive from NotifyBase keep values
 * in private fields, and their setters raise change notifications. Where a read-only property is
 * derived from a field, the setter also names that property so bound views refresh it. DataMember
 * properties carry the stored values. The others are computed from them or looked up on each read
 * through Common.DatabaseHelper, and are null when no helper is set. ListExtender sorts an
 * ObservableCollection in place by one or two string properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>
    /// Count record for one asset in one inventory. Its state bits say whether the item was
    /// checked, and whether its amount comes from a manual count or from the sum of its timestamp
    /// reports.
    /// </summary>
    [DataContract]
    public class InventoryItem : NotifyBase
	{
        #region Props

        /// <summary>
        /// The parameterless constructor sets _InventoryItemID to -1, and it stays there until a
        /// key is assigned; Equals and GetHashCode both depend on it.
        /// </summary>
        private Int64 _InventoryItemID;
		private Int64 _inventoryID;
		private Int64 _assetID;
		private Int32 _itemState;
		private Int32 _StartAmount;
		/// <summary>
		/// Null in ManualCount, ManualCountBy or ManualCountAt means no manual count, no counter or
		/// no count time has been recorded.
		/// </summary>
		private Int32? _ManualCount;
		private Int64? _ManualCountBy;
		private DateTime? _ManualCountAt;
		private String _comment;
        /// <summary>
        /// The individual count reports; ReportedAmount, ReportComments and LastReport read them in
        /// list order.
        /// </summary>
        private List<InventoryItem_Timestamp> _timestamps;
        
        /// <summary>
        /// TableName, Columns and PrimaryKey are static and writable, so every instance shares them
        /// and a change affects all; Columns names the stored scalar fields but not Timestamps,
        /// whose records have their own TableName.
        /// </summary>
        public static String TableName = "InventoryItem";
		public static List<String> Columns = new List<String>() {"InventoryItemID", "InventoryID", "AssetID", "ItemState", "StartAmount", "ManualCount", "ManualCountBy", "ManualCountAt", "Comment"};
		public static String PrimaryKey = "InventoryItemID";

        #endregion Props

        #region Constructors

        /// <summary>
        /// Starts with key -1 and an empty report list, so the summing getters can iterate a new
        /// item without meeting a null list.
        /// </summary>
        public InventoryItem()
            : base()
        {
            _InventoryItemID = -1;
            _timestamps = new List<InventoryItem_Timestamp>();
        }

        /// <summary>
        /// Scalar fields are copied, and each report is copied through its own copy constructor
        /// into a new list, so adding or removing reports on the copy leaves the source list
        /// untouched. No change notifications are raised.
        /// </summary>
        public InventoryItem(InventoryItem i)
        {
            this._inventoryID = i._inventoryID;
            this._InventoryItemID = i._InventoryItemID;
            this._assetID = i._assetID;
            this._itemState = i._itemState;
            this._StartAmount = i._StartAmount;
            this._ManualCount = i._ManualCount;
            this._ManualCountBy = i._ManualCountBy;
            this._ManualCountAt = i._ManualCountAt;
            this._comment = i._comment;
            this._timestamps = new List<InventoryItem_Timestamp>();
            foreach (var t in i._timestamps)
                this._timestamps.Add(new InventoryItem_Timestamp(t));
        }
        #endregion Constructors

        #region Equals

        /// <summary>
        /// Hashes only the key, so InventoryItemID must not change while the item sits in a
        /// hash-based collection; all unsaved items (-1) share one hash code and are told apart by
        /// Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return this._InventoryItemID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is InventoryItem))
                return false;

            return this.Equals((InventoryItem)obj);
        }

        /// <summary>
        /// A positive key marks a stored item, and two instances with the same key are equal even
        /// when other fields differ, e.g. a copy made from a saved item equals its source. With key
        /// -1 or 0, only the very same instance counts as equal, so a copy of an unsaved item does
        /// not.
        /// </summary>
        public bool Equals(InventoryItem other)
        {
            if (this._InventoryItemID > 0)
                return this._InventoryItemID == other._InventoryItemID;
            else
                return ReferenceEquals(this, other);
        }

        #endregion Equals
        #region Properties

        [DataMember]
		public Int64 InventoryItemID
		{
            get { return this._InventoryItemID; }
			set
			{
				this._InventoryItemID = value;
				this.OnPropertyChanged("InventoryItemID");
			}
		}
		[DataMember]
		public Int64 InventoryID
		{
            get { return this._inventoryID; }
			set
			{
				this._inventoryID = value;
				this.OnPropertyChanged("InventoryID");
			}
		}
		/// <summary>
		/// Also signals Asset, because that property is looked up from this ID on each read.
		/// </summary>
		[DataMember]
		public Int64 AssetID
		{
            get { return this._assetID; }
			set
			{
				this._assetID = value;
				this.OnPropertyChanged("AssetID");
                this.OnPropertyChanged("Asset");
			}
		}
		/// <summary>
		/// Holds flag bits; the setter also signals ItemStates, IsChecked and IsManualEntry because
		/// all three are read from this same field.
		/// </summary>
		[DataMember]
		public Int32 ItemState
		{
            get { return this._itemState; }
            set
            {
                this._itemState = value;
                this.OnPropertyChanged("ItemState");
                this.OnPropertyChanged("ItemStates");
                this.OnPropertyChanged("IsChecked");
                this.OnPropertyChanged("IsManualEntry");
            }
		}
        /// <summary>
        /// Typed view of the same bits; its setter goes through ItemState so that all the dependent
        /// notifications fire.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public InventoryItemStates ItemStates
        {
            get { return (InventoryItemStates)this._itemState; }
            set { this.ItemState = (Int32)value; }
        }
		[DataMember]
		public Int32 StartAmount
		{
            get { return this._StartAmount; }
			set
			{
				this._StartAmount = value;
				this.OnPropertyChanged("StartAmount");
			}
		}
		/// <summary>
		/// Assigning a value also turns on the ManualEntry bit, so ReportedAmount switches from
		/// summing reports to this number, e.g. ManualCount = 7 gives IsManualEntry true and
		/// ReportedAmount 7. Assigning null leaves the bit as it is.
		/// </summary>
		[DataMember]
		public Int32? ManualCount
		{
            get { return this._ManualCount; }
            set
            {
                this._ManualCount = value;
                if (this._ManualCount.HasValue)
                    this.IsManualEntry = true;
                this.OnPropertyChanged("ManualCount");
            }
        }
		/// <summary>
		/// Also signals ManualCountByUser, which is resolved from this ID.
		/// </summary>
		[DataMember]
		public Int64? ManualCountBy
		{
            get { return this._ManualCountBy; }
			set
			{
				this._ManualCountBy = value;
				this.OnPropertyChanged("ManualCountBy");
                this.OnPropertyChanged("ManualCountByUser");
			}
		}
		/// <summary>
		/// Resolved from ManualCountBy on each read. Assigning null, or a user with a negative
		/// UserID, clears ManualCountBy; otherwise its UserID is stored, and the ManualCountBy
		/// setter raises this property's notification.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public User ManualCountByUser
		{
            get { return (Common.DatabaseHelper != null && this._ManualCountBy.HasValue) ? Common.DatabaseHelper.GetUser(this._ManualCountBy.Value) : null; }
            set { if(value == null || value.UserID < 0) 
                    this.ManualCountBy = null;
                else 
                    this.ManualCountBy = value.UserID; 
            }
		}
		/// <summary>
		/// Also signals ManualCountAtLocal, which is derived from this value.
		/// </summary>
		[DataMember]
		public DateTime? ManualCountAt
		{
            get { return this._ManualCountAt; }
			set
			{
				this._ManualCountAt = value;
				this.OnPropertyChanged("ManualCountAt");
                this.OnPropertyChanged("ManualCountAtLocal");
            }
		}
        /// <summary>
        /// Converts the stored time with ToLocalTime on each read; it has no setter and is
        /// refreshed by the ManualCountAt notification.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public DateTime? ManualCountAtLocal
        {
            get { return (this.ManualCountAt != null) ? (DateTime?)(this.ManualCountAt.Value.ToLocalTime()) : null; }
        }
        [DataMember]
		public String Comment
		{
			get { return this._comment; }
			set
			{
				this._comment = value;
				this.OnPropertyChanged("Comment");
			}
		}
        /// <summary>
        /// Replacing the list raises only Timestamps, so derived values such as ReportedAmount or
        /// LastReport get no notification, and adding to or removing from the list in place raises
        /// nothing.
        /// </summary>
        [DataMember]
        public List<InventoryItem_Timestamp> Timestamps
        {
            get { return this._timestamps; }
            set
            {
                this._timestamps = value;
                this.OnPropertyChanged("Timestamps");
            }
        }


        /// <summary>
        /// Looked up by AssetID on each read. Assigning null, or an asset whose AssetID is not
        /// positive, throws InvalidOperationException instead of clearing the link, so an asset
        /// needs its key before it can be attached.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public Asset Asset
        {
            get { return (Common.DatabaseHelper != null) ? Common.DatabaseHelper.GetAsset(this._assetID) : null; }
            set {
                if (value != null && value.AssetID > 0)
                    this.AssetID = value.AssetID; 
                else
                    throw new InvalidOperationException("Not a valid Asset!");
            }
        }

        /// <summary>
        /// In manual mode the manual count is used, or 0 if there is none, and the reports are
        /// ignored entirely. Otherwise the Amount of every report is summed, e.g. reports of 3 and
        /// 2 give 5.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public Int32 ReportedAmount
        {
            get {
                Int32 amount = 0;
                if (this.IsManualEntry)
                    amount = this.ManualCount.HasValue ? this.ManualCount.Value : 0;
                else
                    if (Timestamps != null)
                        foreach (InventoryItem_Timestamp ts in Timestamps)
                            amount += ts.Amount;
                return amount;
            }
        }

        [IgnoreDataMember, XmlIgnore]
        public String AmountText
        {
            // Shows the reported amount against the asset's Amount, e.g. "5 / 12"; when the asset
            // lookup gives null, the right side is "0".
            get { return this.ReportedAmount.ToString() + " / " + ((this.Asset != null) ? this.Asset.Amount.ToString() : "0"); }
        }

        [IgnoreDataMember, XmlIgnore]
        public String ReportComments
        {
            get { 
                // Joins the report comments in list order with ", ", e.g. "shelf A, shelf B". The
                // separator is added only once str is non-empty, so leading empty or null comments
                // add nothing.
                String str = "";
                if (this.Timestamps != null)
                    foreach (InventoryItem_Timestamp ts in Timestamps)
                        str += (str != "" ? ", " : "") + ts.Comment;
                return str;
            }
        }
        /// <summary>
        /// The last report by list position, not the one with the latest Timestamp; null when the
        /// list is empty.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public InventoryItem_Timestamp LastReport
        {
            get { return Timestamps != null ? Timestamps.LastOrDefault() : null; }
        }

        /// <summary>
        /// In manual mode this is the manual counter; otherwise it is the creator of LastReport, or
        /// null when there are no reports.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public Int64? LastReporter
        {
            get { return this.IsManualEntry ? this.ManualCountBy : (LastReport != null ? LastReport.CreatedBy : (Int64?)null); }
        }

        [IgnoreDataMember, XmlIgnore]
        public DateTime? LastReportDate
        {
            // Follows the same choice as LastReporter: the manual count time in manual mode,
            // otherwise the time of the last report in the list.
            get { return this.IsManualEntry ? this.ManualCountAt : (LastReport != null ? LastReport.Timestamp : (DateTime?)null); }
        }
        [IgnoreDataMember, XmlIgnore]
        public DateTime? LastReportDateLocal
        {
            get { return LastReportDate != null ? LastReportDate.Value.ToLocalTime() : (DateTime?)null; }
        }
        [IgnoreDataMember, XmlIgnore]
        public User LastReporterUser
        {
            get { return (Common.DatabaseHelper != null && this.LastReporter.HasValue) ? Common.DatabaseHelper.GetUser(this.LastReporter.Value) : null; }
        }

        [IgnoreDataMember, XmlIgnore]
        public Boolean IsChecked
        {
            // Tests only the Checked bit, whatever other bits are set.
            get { return this.ItemStates.HasFlag(InventoryItemStates.Checked); }
            // Sets or clears only the Checked bit and keeps the other bits, writing through
            // ItemStates so the ItemState notifications fire.
            set { this.ItemStates = value ? (this.ItemStates | InventoryItemStates.Checked) : (this.ItemStates & ~InventoryItemStates.Checked); }
        }
        [IgnoreDataMember, XmlIgnore]
        public Boolean IsManualEntry
        {
            get { return this.ItemStates.HasFlag(InventoryItemStates.ManualEntry); }
            // Sets or clears the ManualEntry bit and keeps the other bits.
            set {
                this.ItemStates = value ? (this.ItemStates | InventoryItemStates.ManualEntry) : (this.ItemStates & ~InventoryItemStates.ManualEntry);
                // Turning manual mode off also discards the manual number. This cannot recurse:
                // ManualCount sets IsManualEntry only when it gets a value, and here it gets null.
                if (!this.IsManualEntry)
                    this.ManualCount = null;
            }
        }
        #endregion Properties
    }
	/// <summary>
	/// One count report for an item: an amount, a location ID, a creator ID and a time, optionally
	/// linked to a tracker timestamp by both ID and object.
	/// </summary>
	[DataContract]
	public class InventoryItem_Timestamp : NotifyBase
	{
		#region Props
		
		private Int64 _InventoryItem_TimestampID;
		private Int64 _InventoryItemID;
		private Int64 _TrackerTimestampID;
        private TrackerTimestamp _trackerTimestamp;
		private DateTime _Timestamp;
		private Int64 _CreatedBy;
		private Int32 _Amount;
		private Int64 _LocationID;
		private String _Comment;

		public static String TableName = "InventoryItem_Timestamp";
		public static List<String> Columns = new List<String>() {"InventoryItem_TimestampID", "InventoryItemID", "TrackerTimestampID"};
		public static String PrimaryKey = "InventoryItem_TimestampID";
		
		#endregion Props
		#region Constructors
		
		/// <summary>
		/// A new report starts with key -1 and no tracker timestamp object.
		/// </summary>
		public InventoryItem_Timestamp()
			: base()
		{
			_InventoryItem_TimestampID = -1;
            _trackerTimestamp = null;
        }

        /// <summary>
        /// Copies every field, including the _trackerTimestamp reference as it stands; no change
        /// notifications are raised.
        /// </summary>
        public InventoryItem_Timestamp(InventoryItem_Timestamp i)
        {
            this._InventoryItem_TimestampID = i._InventoryItem_TimestampID;
            this._InventoryItemID = i._InventoryItemID;
            this._TrackerTimestampID = i._TrackerTimestampID;
            this._trackerTimestamp = i._trackerTimestamp;
            this._Timestamp = i._Timestamp;
            this._CreatedBy = i._CreatedBy;
            this._LocationID = i._LocationID;
            this._Comment = i._Comment;
            this._Amount = i._Amount;
        }

        #endregion Constructors

        #region Equals

        public override int GetHashCode()
        {
            return this._InventoryItem_TimestampID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is InventoryItem_Timestamp))
                return false;

            return this.Equals((InventoryItem_Timestamp)obj);
        }

        /// <summary>
        /// Same identity rule as InventoryItem: a positive key compares by key, and anything else
        /// compares by reference.
        /// </summary>
        public bool Equals(InventoryItem_Timestamp other)
        {
            if (this._InventoryItem_TimestampID > 0)
                return this._InventoryItem_TimestampID == other._InventoryItem_TimestampID;
            else
                return ReferenceEquals(this, other);
        }

        #endregion Equals
        #region Properties
        [DataMember]
		public Int64 InventoryItem_TimestampID
		{
			get{ return this._InventoryItem_TimestampID; }
			set
			{
				this._InventoryItem_TimestampID = value;
				this.OnPropertyChanged("InventoryItem_TimestampID");
			}
		}
		[DataMember]
		public Int64 InventoryItemID
		{
			get{ return this._InventoryItemID; }
			set
			{
				this._InventoryItemID = value;
				this.OnPropertyChanged("InventoryItemID");
			}
		}
		[DataMember]
		public Int64 TrackerTimestampID
		{
			get{ return this._TrackerTimestampID; }
			set
			{
				this._TrackerTimestampID = value;
				this.OnPropertyChanged("TrackerTimestampID");
			}
		}
        [DataMember]
        public TrackerTimestamp TrackerTimestamp
        {
            get { return this._trackerTimestamp; }
            set
            {
                this._trackerTimestamp = value;
                this.OnPropertyChanged("TrackerTimestamp");
            }
        }

        /// <summary>
        /// Also signals TimestampLocal, because that property is derived from this field.
        /// </summary>
        [DataMember]
		public DateTime Timestamp
		{
			get{ return this._Timestamp; }
			set
			{
				this._Timestamp = value;
				this.OnPropertyChanged("Timestamp");
                this.OnPropertyChanged("TimestampLocal");
            }
		}
        /// <summary>
        /// Reading converts with ToLocalTime and writing with ToUniversalTime, so a value set here
        /// is stored as universal time. .NET treats a value of unspecified kind as UTC in
        /// ToLocalTime and as local in ToUniversalTime.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public DateTime TimestampLocal
        {
            get { return this._Timestamp.ToLocalTime(); }
            set { this.Timestamp = value.ToUniversalTime(); }
        }
        [DataMember]
		public Int64 CreatedBy
		{
			get{ return this._CreatedBy; }
			set
			{
				this._CreatedBy = value;
				this.OnPropertyChanged("CreatedBy");
			}
		}
        /// <summary>
        /// Looked up on every read; CreatedBy is not nullable, so the lookup always runs when a
        /// helper is set.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public User CreatedByUser
        {
            get { return (Common.DatabaseHelper != null) ? Common.DatabaseHelper.GetUser(this._CreatedBy) : null; }
        }
		[DataMember]
		public Int64 LocationID
		{
			get{ return this._LocationID; }
			set
			{
				this._LocationID = value;
				this.OnPropertyChanged("LocationID");
			}
		}
		/// <summary>
		/// Looked up from LocationID on every read; it has no setter, so the location changes only
		/// through LocationID.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Location Location
		{
            get { return (Common.DatabaseHelper != null) ? Common.DatabaseHelper.GetLocation(this._LocationID) : null; }
		}
		[DataMember]
		public Int32 Amount
		{
			get{ return this._Amount; }
			set
			{
				this._Amount = value;
				this.OnPropertyChanged("Amount");
			}
		}
		[DataMember]
		public String Comment
		{
			get{ return this._Comment; }
			set
			{
				this._Comment = value;
				this.OnPropertyChanged("Comment");
			}
		}
		#endregion Properties
	}
	/// <summary>
	/// Link record that assigns a tracker type to an inventory by ID; the key starts at -1.
	/// </summary>
	[DataContract]
	public class InventoryTrackerType : NotifyBase
	{
		#region Props
		
		private Int64 _inventoryTrackerTypeID;
		private Int64 _inventoryID;
		private Int64 _trackerTypeID;

		public static String TableName = "InventoryTrackerType";
		public static List<String> Columns = new List<String>() {"InventoryTrackerTypeID", "InventoryID", "TrackerTypeID"};
		public static String PrimaryKey = "InventoryTrackerTypeID";
		
		#endregion Props
		#region Constructors
		
		public InventoryTrackerType()
			: base()
		{
			this._inventoryTrackerTypeID = -1;
        }

        public InventoryTrackerType(InventoryTrackerType tt)
        {
            this._inventoryTrackerTypeID = tt._inventoryTrackerTypeID;
            this._inventoryID = tt._inventoryID;
            this._trackerTypeID = tt._trackerTypeID;
        }

        #endregion Constructors

        #region Equals

        public override int GetHashCode()
        {
            return this._inventoryTrackerTypeID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is InventoryTrackerType))
                return false;

            return this.Equals((InventoryTrackerType)obj);
        }

        /// <summary>
        /// Same identity rule: a positive key compares by key, and an unsaved record compares by
        /// reference.
        /// </summary>
        public bool Equals(InventoryTrackerType other)
        {
            if (this._inventoryTrackerTypeID > 0)
                return this._inventoryTrackerTypeID == other._inventoryTrackerTypeID;
            else
                return ReferenceEquals(this, other);
        }

        #endregion Equals
        #region Properties
        [DataMember]
        public Int64 InventoryTrackerTypeID
		{
			get{ return this._inventoryTrackerTypeID; }
			set
			{
				this._inventoryTrackerTypeID = value;
				this.OnPropertyChanged("InventoryTrackerTypeID");
			}
		}
		[DataMember]
		public Int64 InventoryID
		{
			get{ return this._inventoryID; }
			set
			{
				this._inventoryID = value;
				this.OnPropertyChanged("InventoryID");
			}
		}
		/// <summary>
		/// Also signals TrackerType, which is looked up from this ID.
		/// </summary>
		[DataMember]
		public Int64 TrackerTypeID
		{
			get{ return this._trackerTypeID; }
			set
			{
				this._trackerTypeID = value;
				this.OnPropertyChanged("TrackerTypeID");
                this.OnPropertyChanged("TrackerType");
            }
		}
		/// <summary>
		/// Assigning null, or a type without a positive TrackerTypeID, throws
		/// InvalidOperationException; a valid type stores its ID.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public TrackerType TrackerType
		{
            get { return (Common.DatabaseHelper != null) ? Common.DatabaseHelper.GetTrackerType(this.TrackerTypeID) : null; }
            set {
                if (value != null && value.TrackerTypeID > 0)
                    this.TrackerTypeID = value.TrackerTypeID; 
                else
                    throw new InvalidOperationException("Not a valid TrackerType!");
            }
        }
        #endregion Properties
    }
    /// <summary>
    /// Assigns one user or one user group to an inventory, stored as an entity type code plus an
    /// entity ID, with a Sort value for ordering.
    /// </summary>
    [DataContract]
    public class Inventory_Users : NotifyBase
    {
        #region Props

        private Int64 _Inventory_UsersID;
        private Int64 _InventoryID;
        private Int32 _sort;
        private Int64 _EntityID;
        private Int32 _EntityType;

        public static String TableName = "Inventory_Users";
        public static List<String> Columns = new List<String>() { "Inventory_UsersID", "InventoryID", "Sort", "EntityID", "EntityType" };
        public static String PrimaryKey = "Inventory_UsersID";

        #endregion Props

        #region Constructors

        public Inventory_Users()
            : base()
        {
            this._Inventory_UsersID = -1;
        }

        public Inventory_Users(Inventory_Users i)
        {
            this._Inventory_UsersID = i._Inventory_UsersID;
            this._InventoryID = i._InventoryID;
            this._sort = i._sort;
            this._EntityID = i._EntityID;
            this._EntityType = i._EntityType;
        }

        #endregion Constructors

        #region Equals

        public override int GetHashCode()
        {
            return this._Inventory_UsersID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is Inventory_Users))
                return false;

            return this.Equals((Inventory_Users)obj);
        }

        public bool Equals(Inventory_Users other)
        {
            if (this._Inventory_UsersID > 0)
                return this._Inventory_UsersID == other._Inventory_UsersID;
            else
                return ReferenceEquals(this, other);
        }

        #endregion Equals
        #region Properties

        [DataMember]
        public Int64 Inventory_UsersID
        {
            get { return this._Inventory_UsersID; }
            set
            {
                this._Inventory_UsersID = value;
                this.OnPropertyChanged("Inventory_UsersID");
            }
        }
        [DataMember]
        public Int64 InventoryID
        {
            get { return this._InventoryID; }
            set
            {
                this._InventoryID = value;
                this.OnPropertyChanged("InventoryID");
            }
        }
        /// <summary>
        /// This setter raises no change notification.
        /// </summary>
        [DataMember]
        public Int32 Sort
        {
            get { return this._sort; }
            set
            {
                this._sort = value;
            }
        }
        [DataMember]
        public Int64 EntityID
        {
            get { return this._EntityID; }
            set
            {
                this._EntityID = value;
                this.OnPropertyChanged("EntityID");
                this.OnPropertyChanged("EntityRef");
            }
        }
        /// <summary>
        /// Also signals EntityRef and EntityTypeEnum, since both are derived from this code.
        /// </summary>
        [DataMember]
        public Int32 EntityType
        {
            get { return this._EntityType; }
            set
            {
                this._EntityType = value;
                this.OnPropertyChanged("EntityType");
                this.OnPropertyChanged("EntityRef");
                this.OnPropertyChanged("EntityTypeEnum");
            }
        }
        /// <summary>
        /// Has no DataMember attribute, so DataContractSerializer leaves it out; EntityType carries
        /// the value.
        /// </summary>
        public EntityTypes EntityTypeEnum
        {
            get { return (EntityTypes)this._EntityType; }
            set { this.EntityType = (Int32)value; }
        }
        [IgnoreDataMember, XmlIgnore]
        public EntityReference EntityRef
        {
            // Builds a new EntityReference from the current type and ID on every read.
            get { return new EntityReference(this.EntityTypeEnum, this._EntityID); }
        }
        /// <summary>
        /// Returns a user only when the type is etUser. The setter writes the type before the ID,
        /// so the EntityRef notification from the first write sees the new type with the old ID.
        /// Null gives etInvalid and ID -1.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public User User
        {
            get { return (this.EntityTypeEnum == EntityTypes.etUser && Common.DatabaseHelper != null) ? Common.DatabaseHelper.GetUser(this._EntityID) : null; }
            set { this.EntityTypeEnum = value != null ? EntityTypes.etUser : EntityTypes.etInvalid; this.EntityID = value != null ? value.UserID : -1; }
        }
        [IgnoreDataMember, XmlIgnore]
        public UserGroup Group
        {
            // The generic GetEntity result is cast to UserGroup, and only when the stored type is
            // etUserGroup.
            get { return (this.EntityTypeEnum == EntityTypes.etUserGroup && Common.DatabaseHelper != null) ? (UserGroup)Common.DatabaseHelper.GetEntity(EntityTypes.etUserGroup, this._EntityID) : null; }
            set { this.EntityTypeEnum = value != null ? EntityTypes.etUserGroup : EntityTypes.etInvalid; this.EntityID = value != null ? value.UserGroupID : -1; }
        }
        [IgnoreDataMember, XmlIgnore]
        public EntityBase Entity
        {
            // Reading tries User first, then Group; the type check in each means at most one of
            // them is non-null.
            get { return User != null ? User : (Group != null ? Group : (EntityBase)null); }
            set 
            {
                // Writing dispatches on the runtime type. Anything that is neither a User nor a
                // UserGroup, including null, falls through to User = null, which leaves etInvalid
                // and ID -1.
                User user = value as User;
                if (user != null)
                {
                    this.User = user;
                    return;
                }
                UserGroup group = value as UserGroup;
                if(group != null)
                {
                    this.Group = group;
                    return;
                }
                this.User = null;
            }
        }
        #endregion Properties
    }
    /// <summary>
    /// Plain license data with no change notifications. Each Enabled flag is true when its
    /// LicenseFeatures value is in Features, and the list starts empty, so a new instance reports
    /// every feature as off.
    /// </summary>
    [DataContract]
    public class LicenseInfo
    {
        private string _customer;
        private DateTime _validUntil;
        private Int32 _userCount;
        private Int32 _assetCount;
        private List<LicenseFeatures> _features = new List<LicenseFeatures>();


        public LicenseInfo()
            : base()
        {
        }

        #region Properties / Methods

        [DataMember]
        public String Customer
        {
            get { return this._customer; }
            set { this._customer = value; }
        }
        [DataMember]
        public DateTime ValidUntil
        {
            get { return this._validUntil; }
            set { this._validUntil = value; }
        }
        [DataMember]
        public Int32 UserCount
        {
            get { return this._userCount; }
            set { this._userCount = value; }
        }
        [DataMember]
        public Int32 AssetCount
        {
            get { return this._assetCount; }
            set { this._assetCount = value; }
        }
        [DataMember]
        public List<LicenseFeatures> Features
        {
            get { return this._features; }
            set { this._features = value; }
        }
        [IgnoreDataMember, XmlIgnore]
        public Boolean DispoEnabled
        {
            get { return this._features.Contains(LicenseFeatures.lfDispo); }
        }
        [IgnoreDataMember, XmlIgnore]
        public Boolean TrackingEnabled
        {
            get { return this._features.Contains(LicenseFeatures.lfTracking); }
        }
        [IgnoreDataMember, XmlIgnore]
        public Boolean ServiceEnabled
        {
            get { return this._features.Contains(LicenseFeatures.lfService); }
        }
        #endregion Properties / Methods

    }
    /// <summary>
    /// Sorts an ObservableCollection in place by string properties read through reflection, so the
    /// collection object stays the same and its observers see each swap.
    /// </summary>
    public static class ListExtender
    {
        /// <summary>
        /// Sort key for one element: the first property's value, or both values joined with "|",
        /// e.g. "Smith|Anna". In the joined form a null value becomes an empty string, while a
        /// single null key stays null, and String.Compare orders null before any string.
        /// </summary>
        private static String getSortValue<T>(this ObservableCollection<T> l, T item, Boolean twoproperties, String sortby1, String sortby2)
        {
            if (twoproperties)
                return (String)typeof(T).GetProperty(sortby1).GetValue(item, null) + "|" + (String)typeof(T).GetProperty(sortby2).GetValue(item, null);
            else
                return (String)typeof(T).GetProperty(sortby1).GetValue(item, null);
        }
        /// <summary>
        /// Hoare-style quicksort over the inclusive range from left to right. i moves past keys
        /// below the pivot and j moves back past keys above it; out-of-place pairs are swapped, and
        /// each side still holding two or more elements is sorted recursively.
        /// </summary>
        private static void Quicksort<T>(this ObservableCollection<T> l, int left, int right, Boolean twoproperties, String sortby1, String sortby2)
        {
            int i = left;
            int j = right;
            // The pivot key is taken once from the middle element, so later swaps do not move it.
            // For keys c,a,b: index (0+2)/2=1 gives "a"; i stops at 0 and j at 1, and the swap
            // gives a,c,b with i=1, j=0. Only the range 1..2 recurses, where one swap yields
            // a,b,c.
            String s = getSortValue(l, l.ElementAt((left + right) / 2), twoproperties, sortby1, sortby2);

            while (i <= j)
            {
                while (String.Compare(getSortValue(l, l.ElementAt(i), twoproperties, sortby1, sortby2), s) < 0)
                    i++;
                while (String.Compare(getSortValue(l, l.ElementAt(j), twoproperties, sortby1, sortby2), s) > 0)
                    j--;

                // Keys equal to the pivot are swapped too, which keeps both scans moving when
                // there are duplicates; the comparison is culture-sensitive.
                if (i <= j)
                {
                    T tmp = l.ElementAt(i);
                    // Each indexer write raises its own CollectionChanged Replace event, so one
                    // swap raises two.
                    l[i] = l.ElementAt(j);
                    l[j] = tmp;

                    i++;
                    j--;
                }
            }

            if (left < j)
                Quicksort(l, left, j, twoproperties, sortby1, sortby2);
            if (i < right)
                Quicksort(l, i, right, twoproperties, sortby1, sortby2);
        }

        /// <summary>
        /// Sorts the whole collection in ascending order after the guards below. An empty
        /// propertyname2 sorts by one property; otherwise both values are compared as one joined
        /// key.
        /// </summary>
        public static void SortBy<T>(this ObservableCollection<T> l, String propertyname1, String propertyname2 = "")
        {
            if (l.Count() < 2)      //If there are less than 2 items in the list - the sorting is unneccessary
                return;

            if (propertyname1.Length < 1)     //If there is no sortstring - return
                return;

            // The property values are cast to String and compared by String.Compare, so
            // properties of any other type make the call return without sorting.
            if (typeof(T).GetProperty(propertyname1).PropertyType != typeof(String))     //If the property is not a String - return
                return;

            Boolean twoproperties = propertyname2.Length > 0;
            // The second property must be a String as well, or the collection is left unsorted.
            if (twoproperties && typeof(T).GetProperty(propertyname2).PropertyType != typeof(String))     //If the property is not a String - return
                return;
            
            l.Quicksort(0, l.Count() - 1, twoproperties, propertyname1, propertyname2);
        }
    }
}
