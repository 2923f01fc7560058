/*
 * Holds one asset record for persistence and data binding. Its scalar fields map to the "asset"
 * table through the static Columns list and PrimaryKey, and its setters raise change
 * notifications, often for dependent computed properties as well. Related entities are not stored
 * on the object: the organizational unit, locations, asset type, users, trackers and availability
 * are looked up through Common.DatabaseHelper, and those reads yield null or empty results when
 * that helper is unset. Tracker holds the link records, AssignedTrackers resolves them to Tracker
 * objects, and the QR/non-QR lists, joined strings and state texts are all derived from that
 * resolution. The tracker-state texts and age thresholds come from static fields that must be
 * filled before the state properties are read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.ObjectModel;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>
    /// Serialized as a DataContract, so only members marked DataMember travel. Members marked
    /// IgnoreDataMember/XmlIgnore are computed from the stored IDs or held locally, and are left
    /// out of serialization.
    /// </summary>
    [DataContract]
    public class Asset : EntityBase
    {
        #region Private Variables
        /// <summary>
        /// Serves as the identity for Equals and GetHashCode. A value of 0 or below means the asset
        /// has not been saved yet.
        /// </summary>
        private long _assetID;
        private string _erpID;
        private string _name;
        /// <summary>
        /// Starts at 1 in the default constructor. The single-location Location property reads and
        /// writes only while this is exactly 1.
        /// </summary>
        private int _amount;
        private long? _assetTypeID;
        private long? _categoryID;
        private long? _OrgUnitID;
        /// <summary>
        /// Caches the Category fetched for _categoryID. ParentCategory fetches it again whenever
        /// the cached CategoryID no longer matches, and both the copy constructor and
        /// ClearParentCategory reset it to null.
        /// </summary>
        private Category _parentCategory;
        private bool? _NotPlanable;
        /// <summary>
        /// Holds the integer value of an AutoLocationModes member. AutoLocationMode,
        /// AutoLocationModeEnum and EnableAutoLocationMode all read this one field.
        /// </summary>
        private int _AutoLocationMode;
        private bool _ProtectedAsset;

        private string _state;
        private string _identifier;
        private string _origin;
        /// <summary>
        /// The DateTime fields are kept in UTC. Each has a ...Local property that converts with
        /// ToLocalTime on read and ToUniversalTime on write.
        /// </summary>
        private DateTime? _lastMaintenance;
        private string _notes;
        /// <summary>
        /// Raw coordinates of the last position. LastPositionLocal treats a 0 in either of them as
        /// having no position.
        /// </summary>
        private double _lastPositionLongitude;
        private double _lastPositionLatitude;
        /// <summary>
        /// Id of a TrackerTimestamp. LastPositionAccuracy loads that timestamp to read its accuracy
        /// attribute.
        /// </summary>
        private long? _lastPositionID;
        private DateTime? _lastPositionAt;
        private long? _lastPositionBy;
        private long? _lastTimestampID;
        private DateTime? _lastTimestamp;
        private long? _lastTimestampBy;
        private ServiceStates _ServiceState;
        private string _CostCenter;
        private long? _DefaultLocationID;
        private bool _RentalEquipment;
        private DateTime? _RentalPeriodStart;
        private DateTime? _RentalPeriodEnd;
        private bool _ShowInInfo = false;
        private long? _PlannedLocationID;

        // The assigned tracker must be a list because an asset can have multiple trackers but only one qr tracker (factory station trackers, IoT-Edge Workaround)
        private List<TrackerAsset> _tracker;
        // The assigned tracker must be a list because an asset can have multiple trackers but only one qr tracker (factory station trackers, IoT-Edge Workaround)
        private List<Tracker> _assignedTrackers = null;
        /// <summary>
        /// If this is set to null, the AssetCosts getter recreates it as an empty list, so callers
        /// of that property never get null.
        /// </summary>
        private List<AssetCosts> _assetCosts;
        private List<AssetLocations> _assetLocations;

        /// <summary>
        /// An ObservableCollection raises CollectionChanged on additions and removals, so bound
        /// views follow its contents without a property-change event.
        /// </summary>
        private ObservableCollection<AssetMachinist> _assetMachinist;
        private bool _isSelected = false;

        /// <summary>
        /// Handles returned by DatabaseHelper registrations. Each is created on the first read of
        /// AssetType or AssignedTrackers, and the finalizer unregisters whichever exist.
        /// </summary>
        private IEntityChangedNotifier _assetTypeNotifier = null;
        private IEntityChangedNotifier _trackersNotifier = null;
        #endregion

        /// <summary>
        /// Declared static and new, so it hides the base member rather than overriding it; code
        /// must name Asset.ResourceType to get rtAsset.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public static new ResourceTypes ResourceType { get { return ResourceTypes.rtAsset; } }

        #region Private Static Variables
        /// <summary>
        /// Unlike the other collections, this one is not copied element by element: the copy
        /// constructor gives the copy the same collection instance.
        /// </summary>
        private ObservableCollection<TrackerTimestamp> _Timestamps;
        #endregion

        #region Constructors
        /// <summary>
        /// Creates a new asset with empty strings instead of null text, empty owned lists, Amount
        /// 1, NotPlanable false and mode OnlyLocation. AssetID stays 0, so for equality the
        /// instance counts as unsaved.
        /// </summary>
        public Asset()
        {
            _tracker = new List<TrackerAsset>();
            // Stays null until AssignedTrackers is first read and resolves the tracker links.
            _assignedTrackers = null;
            _assetLocations = new List<AssetLocations>();
            _assetCosts = new List<AssetCosts>();
            _assetMachinist = new ObservableCollection<AssetMachinist>();
            _state = "";
            _identifier = "";
            _origin = "";
            _notes = "";
            _erpID = "";
            _name = "";
            _CostCenter = "";
            _amount = 1;
            _parentCategory = null;
            _NotPlanable = false;
            _DefaultLocationID = null;
            _AutoLocationMode = (int)AutoLocationModes.OnlyLocation;
            _ShowInInfo = false;
            _ProtectedAsset = false;
            _PlannedLocationID = null;
        }

        /// <summary>
        /// Builds a copy that can be edited on its own. Scalar fields are copied directly. Tracker
        /// links, locations, costs and machinists are rebuilt element by element through each
        /// element's copy constructor, so editing the copy's lists does not touch the source.
        /// </summary>
        public Asset(Asset node)
            : base(node)
        {
            this._assetID = node._assetID;
            this._erpID = node._erpID;
            this._name = node._name;
            this._amount = node._amount;
            this._assetTypeID = node._assetTypeID;
            this._categoryID = node._categoryID;
            this._OrgUnitID = node._OrgUnitID;
            this._state = node._state;
            this._identifier = node._identifier;
            this._origin = node._origin;
            this._lastMaintenance = node._lastMaintenance;
            this._notes = node._notes;
            this._lastPositionLongitude = node._lastPositionLongitude;
            this._lastPositionLatitude = node._lastPositionLatitude;
            this._lastPositionID = node._lastPositionID;
            this._lastPositionAt = node._lastPositionAt;
            this._lastPositionBy = node._lastPositionBy;
            this._lastTimestampID = node._lastTimestampID;
            this._lastTimestamp = node._lastTimestamp;
            this._lastTimestampBy = node._lastTimestampBy;
            this._isSelected = node._isSelected;
            // _assignedTrackers and _Timestamps keep pointing at the source's objects. The four
            // owned lists assigned here are replaced further down by element-wise copies.
            this._tracker = node._tracker;
            this._assignedTrackers = node._assignedTrackers;
            this._assetCosts = node._assetCosts;
            this._assetLocations = node._assetLocations;
            this._Timestamps = node._Timestamps;
            // Reset rather than copied, so the copy loads its own Category on its first
            // ParentCategory read.
            this._parentCategory = null;

            this._NotPlanable = node._NotPlanable;

            this._ServiceState = node._ServiceState;
            this._CostCenter = node._CostCenter;
            this._DefaultLocationID = node._DefaultLocationID;
            this._RentalEquipment = node._RentalEquipment;
            this._RentalPeriodStart = node._RentalPeriodStart;
            this._RentalPeriodEnd = node._RentalPeriodEnd;
            this._AutoLocationMode = node._AutoLocationMode;
            this._ShowInInfo = node._ShowInInfo;
            this._PlannedLocationID = node._PlannedLocationID;

            // A null source list becomes an empty list here, so the copy never has a null tracker,
            // location, cost or machinist list.
            this._tracker = new List<TrackerAsset>();
            if (node._tracker != null)
            {
                foreach (TrackerAsset t in node._tracker)
                {
                    this._tracker.Add(new TrackerAsset(t));
                }
            }

            this._assetLocations = new List<AssetLocations>();
            if (node._assetLocations != null)
            {
                foreach (AssetLocations al in node._assetLocations)
                {
                    this._assetLocations.Add(new AssetLocations(al));
                }
            }
            this._assetCosts = new List<AssetCosts>();
            if (node._assetCosts != null)
            {
                foreach (AssetCosts ac in node._assetCosts)
                {
                    this._assetCosts.Add(new AssetCosts(ac));
                }
            }
            this._assetMachinist = new ObservableCollection<AssetMachinist>();
            if (node._assetMachinist != null)
            {
                foreach (AssetMachinist am in node._assetMachinist)
                {
                    this._assetMachinist.Add(new AssetMachinist(am));
                }
            }
            this._ProtectedAsset = node._ProtectedAsset;
        }
        #endregion

        #region Destructors        
        /// <summary>
        /// Runs when the garbage collector finalizes the instance. It unregisters the notifiers
        /// created by AssetType and AssignedTrackers, if they were ever created.
        /// </summary>
        ~Asset()
        {
            if (_assetTypeNotifier != null)
                _assetTypeNotifier.Unregister();
            _assetTypeNotifier = null;

            if (_trackersNotifier != null)
                _trackersNotifier.Unregister();
            _trackersNotifier = null;
        }
        #endregion

        #region Public Functions
        /// <summary>
        /// Returns a copy made by the copy constructor; see that constructor for which members stay
        /// shared with the source.
        /// </summary>
        public override EntityBase Clone()
        {
            return new Asset(this);
        }

        protected override long GetEntityID()
        {
            return _assetID;
        }

        protected override EntityTypes GetEntityType()
        {
            return EntityTypes.etAsset;
        }

        /// <summary>
        /// The hash comes from AssetID alone, which matches Equals for saved assets. Every unsaved
        /// asset with ID 0 gets the same hash value.
        /// </summary>
        public override int GetHashCode()
        {
            return this._assetID.GetHashCode();
        }

        /// <summary>
        /// Any object that is not an Asset, null included, is unequal. Otherwise the call goes to
        /// the typed overload.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is Asset))
                return false;

            return this.Equals((Asset)obj);
        }

        /// <summary>
        /// Saved assets (ID above 0) compare by ID, so two separately loaded instances of record 5
        /// are equal. An unsaved asset equals only the same instance: new Asset() compared with its
        /// own Clone() has ID 0 and a different reference, so the result is false.
        /// </summary>
        public bool Equals(Asset other)
        {
            if (this._assetID <= 0)
                return Object.ReferenceEquals(this, other);

            return (this._assetID == other._assetID);
        }

        protected override string GetName()
        {
            return _name;
        }
        #endregion

        #region Singleton special Stuff
        /// <summary>
        /// These overrides return the shared static definitions below, so every asset uses one
        /// table mapping; changing a static list changes it for all instances.
        /// </summary>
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
            return ValuePathFields;
        }

        protected override string GetPrimaryKey()
        {
            return PrimaryKey;
        }

        /// <summary>
        /// Public, static and assignable, so a change here applies to every asset.
        /// </summary>
        public static string TableName = "asset";

        /// <summary>
        /// Names the persisted columns. It covers each scalar DataMember of this class except
        /// EnableAutoLocationMode. ImportKey through ModifiedBy are not declared in this class.
        /// </summary>
        public static List<string> Columns = new List<string>{
            "AssetID",
            "ErpID",
            "Name",
            "Amount",
            "AssetTypeID",
            "CategoryID",
            "OrgUnitID",

            "NotPlanable",
            "AutoLocationMode",
            "ProtectedAsset",

            "State",
            "Identifier",
            "Origin",
		    "LastMaintenance",
		    "Notes",
		    "LastPositionLongitude",
		    "LastPositionLatitude",
			"LastPositionID",
			"LastPositionAt",
			"LastPositionBy",
			"LastTimestampID",
			"LastTimestamp",
			"LastTimestampBy",
            "ServiceState",
            "CostCenter",
		    "DefaultLocationID",
            "RentalEquipment",
            "RentalPeriodStart",
            "RentalPeriodEnd",
            "ShowInInfo",
            "PlannedLocationID",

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

        /// <summary>
        /// Unlike Columns, this list names several computed properties (AssetType, Location,
        /// DefaultLocation, PlannedLocation) instead of their ID columns. It also leaves out IDs
        /// such as AssetID and CategoryID.
        /// </summary>
        public static List<string> ValuePathFields = new List<string>{
            "ErpID",
            "Name",
            "Amount",
            "AssetType",
            "Identifier",

            "LastPositionLongitude",
		    "LastPositionLatitude",
			"LastPositionAt",
			"LastPositionBy",
			"LastTimestamp",
			"LastTimestampBy",

            "CostCenter",
		    "Location",
		    "DefaultLocation",
            
            "RentalEquipment",
            "RentalPeriodStart",
            "RentalPeriodEnd",

            "PlannedLocation",

		    "CreatedAt",
		    "CreatedByUser",
		    "ModifiedAt",
		    "ModifiedByUser"
        };

        public static string PrimaryKey = "AssetID";
        #endregion

        #region Properties

        /// <summary>
        /// Serialized as an XML attribute named ID rather than as an element.
        /// </summary>
        [DataMember, XmlAttribute("ID")]
        public long AssetID
        {
            get { return this._assetID; }
            // Changing the ID of an asset already held in a hash set or used as a dictionary key
            // changes its hash and equality, so it will no longer be found there.
            set
            {
                this._assetID = value;
                OnPropertyChanged("AssetID");
            }
        }

        [DataMember]
        public string ErpID
        {
            get { return this._erpID; }
            set
            {
                this._erpID = value;
                OnPropertyChanged("ErpID");
            }
        }

        [DataMember]
        public string Name
        {
            get { return this._name; }
            set
            {
                this._name = value;
                OnPropertyChanged("Name");
            }
        }

        [DataMember]
        public int Amount
        {
            get { return this._amount; }
            set
            {
                this._amount = value;
                OnPropertyChanged("Amount");
            }
        }

        [DataMember]
        public long? AssetTypeID
        {
            get { return _assetTypeID; }
            // Also notifies AssetType, because that getter resolves the type from this ID.
            set
            {
                this._assetTypeID = value;
                OnPropertyChanged("AssetTypeID");
                OnPropertyChanged("AssetType");
            }
        }

        [DataMember]
        public long? CategoryID
        {
            get { return this._categoryID; }
            set
            {
                this._categoryID = value;
                OnPropertyChanged("CategoryID");
            }
        }

        [DataMember]
        public long? OrgUnitID
        {
            get { return this._OrgUnitID; }
            set
            {
                // Also notifies OrgUnit, which resolves from this ID on each read.
                this._OrgUnitID = value;
                OnPropertyChanged("OrgUnitID");
                OnPropertyChanged("OrgUnit");
            }
        }

        /// <summary>
        /// Looked up on every read with no caching. Null when the helper is unset or no OrgUnitID
        /// is stored.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public OrganizationalUnit OrgUnit
        {
            get
            {
                if (Common.DatabaseHelper != null)
                {
                    if (OrgUnitID != null)
                    {
                        return Common.DatabaseHelper.GetOrganizationalUnit(OrgUnitID.Value);
                    }
                }
                return null;
            }
            set
            {
                // A unit ID of 0 or below counts as unsaved and clears the link instead of storing
                // a non-positive ID.
                if ((value != null) && (value.OrganizationalUnitID > 0))
                {
                    OrgUnitID = value.OrganizationalUnitID;
                }
                else
                {
                    OrgUnitID = null;
                }
            }
        }


        [DataMember]
        public bool? NotPlanable
        {
            get { return _NotPlanable; }
            set
            {
                this._NotPlanable = value;
                OnPropertyChanged("NotPlanable");
            }
        }

        /// <summary>
        /// Derived from the mode field: true for any mode other than Off. Values assigned to it are
        /// not stored.
        /// </summary>
        [DataMember]
        [Obsolete]
        public bool EnableAutoLocationMode
        {
            get
            {
                return (_AutoLocationMode != (int)AutoLocationModes.Off);
            }
            set
            {

            }
        }

        [DataMember]
        public int AutoLocationMode         // 0.. Automatic-Location deaktiviert, 1.. Position as Location, 2.. Position as Location, wenn anderer Standort als der planmäßige
        {
            get
            {
                return _AutoLocationMode;
            }
            set
            {
                _AutoLocationMode = value;
                OnPropertyChanged("AutoLocationMode");
                OnPropertyChanged("EnableAutoLocationMode");  // for backward compatibility
                OnPropertyChanged("AutoLocationModeEnum");  // for backward compatibility
            }
        }

        /// <summary>
        /// A typed view of the same integer field. The setter goes through AutoLocationMode, so all
        /// three notifications fire.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public AutoLocationModes AutoLocationModeEnum         // 0.. Automatic-Location deaktiviert, 1.. Position as Location, 2.. Position as Location, wenn anderer Standort als der planmäßige
        {
            get
            {
                return (AutoLocationModes)_AutoLocationMode;
            }
            set
            {
                AutoLocationMode = (int)value;
            }
        }

        [DataMember]
        public bool ProtectedAsset
        {
            get { return this._ProtectedAsset; }
            set
            {
                this._ProtectedAsset = value;
                OnPropertyChanged("ProtectedAsset");
            }
        }

        [DataMember]
        public string State
        {
            get { return this._state; }
            set
            {
                this._state = value;
                OnPropertyChanged("State");
            }
        }

        [DataMember]
        public string Identifier
        {
            get { return this._identifier; }
            set
            {
                this._identifier = value;
                OnPropertyChanged("Identifier");
            }
        }

        [DataMember]
        [Obsolete]
        public string Origin
        {
            get { return this._origin; }
            set
            {
                this._origin = value;
                OnPropertyChanged("Origin");
            }
        }

        [DataMember]
        public DateTime? LastMaintenance
        {
            get { return this._lastMaintenance; }
            set
            {
                this._lastMaintenance = value;
                OnPropertyChanged("LastMaintenance");
                OnPropertyChanged("LastMaintenanceLocal");
            }
        }

        /// <summary>
        /// Example: a stored value of 08:00 UTC reads as 10:00 on a machine in a UTC+2 zone.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public DateTime? LastMaintenanceLocal
        {
            get
            {
                if (this._lastMaintenance.HasValue)
                    return this._lastMaintenance.Value.ToLocalTime();
                else
                    return null;
            }
            set
            {
                // Cast back and converted with ToUniversalTime, which treats a value of
                // Unspecified kind as local time.
                if (value.HasValue)
                    this.LastMaintenance = ((DateTime)value).ToUniversalTime();
                else
                    this.LastMaintenance = null;
            }
        }

        [DataMember]
        [Obsolete]
        public string Notes
        {
            get { return this._notes; }
            set
            {
                this._notes = value;
                OnPropertyChanged("Notes");
            }
        }

        [DataMember]
        public double LastPositionLongitude
        {
            get { return this._lastPositionLongitude; }
            set
            {
                // Also notifies LastPosition and LastPositionLocal, both of which are built from
                // the two coordinates.
                this._lastPositionLongitude = value;
                OnPropertyChanged("LastPositionLongitude");
                OnPropertyChanged("LastPosition");
                OnPropertyChanged("LastPositionLocal");
            }
        }

        [DataMember]
        public double LastPositionLatitude
        {
            get { return this._lastPositionLatitude; }
            set
            {
                this._lastPositionLatitude = value;
                OnPropertyChanged("LastPositionLatitude");
                OnPropertyChanged("LastPosition");
                OnPropertyChanged("LastPositionLocal");
            }
        }

        [DataMember]
        public long? LastPositionID
        {
            get { return _lastPositionID; }
            set
            {
                this._lastPositionID = value;
                OnPropertyChanged("LastPositionID");
            }
        }

        [DataMember]
        public DateTime? LastPositionAt
        {
            get { return this._lastPositionAt; }
            set
            {
                this._lastPositionAt = value;
                OnPropertyChanged("LastPositionAt");
                OnPropertyChanged("LastPositionAtLocal");
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public DateTime? LastPositionAtLocal
        {
            get
            {
                if (this._lastPositionAt.HasValue)
                    return this._lastPositionAt.Value.ToLocalTime();
                else
                    return null;
            }
            set
            {
                // Same conversion as LastMaintenanceLocal: the local value is turned into UTC
                // before storing.
                if (value.HasValue)
                    this.LastPositionAt = ((DateTime)value).ToUniversalTime();
                else
                    this.LastPositionAt = null;
            }
        }

        [DataMember]
        public long? LastPositionBy
        {
            get { return _lastPositionBy; }
            set
            {
                this._lastPositionBy = value;
                OnPropertyChanged("LastPositionBy");
            }
        }


        [DataMember]
        public long? LastTimestampID
        {
            get { return _lastTimestampID; }
            set
            {
                this._lastTimestampID = value;
                OnPropertyChanged("LastTimestampID");
            }
        }

        [DataMember]
        public DateTime? LastTimestamp
        {
            get { return this._lastTimestamp; }
            set
            {
                this._lastTimestamp = value;
                OnPropertyChanged("LastTimestamp");
                OnPropertyChanged("LastTimestampLocal");
            }
        }

        [IgnoreDataMember, XmlIgnore]
        public DateTime? LastTimestampLocal
        {
            get
            {
                if (this._lastTimestamp.HasValue)
                    return this._lastTimestamp.Value.ToLocalTime();
                else
                    return null;
            }
            set
            {
                if (value.HasValue)
                    this.LastTimestamp = ((DateTime)value).ToUniversalTime();
                else
                    this.LastTimestamp = null;
            }
        }

        [DataMember]
        public long? LastTimestampBy
        {
            get { return _lastTimestampBy; }
            set
            {
                this._lastTimestampBy = value;
                OnPropertyChanged("LastTimestampBy");
            }
        }

        [DataMember]
        public ServiceStates ServiceState
        {
            get { return _ServiceState; }
            set
            {
                this._ServiceState = value;
                OnPropertyChanged("ServiceState");
            }
        }

        [DataMember]
        public string CostCenter
        {
            get { return _CostCenter; }
            set
            {
                this._CostCenter = value;
                OnPropertyChanged("CostCenter");
            }
        }

        [DataMember]
        public long? DefaultLocationID
        {
            get { return _DefaultLocationID; }
            set
            {
                // Also notifies DefaultLocation, which is resolved from this ID.
                this._DefaultLocationID = value;
                OnPropertyChanged("DefaultLocationID");
                OnPropertyChanged("DefaultLocation");
            }
        }

        /// <summary>
        /// Fetched from the helper on each read. Assigning a Location whose LocationID is 0 or
        /// below clears the link.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public Location DefaultLocation
        {
            get
            {
                if (_DefaultLocationID != null)
                {
                    if (Common.DatabaseHelper != null)
                    {
                        return Common.DatabaseHelper.GetLocation(_DefaultLocationID.Value);
                    }
                }
                return null;
            }
            set
            {
                if ((value != null) && (value.LocationID > 0))
                {
                    DefaultLocationID = value.LocationID;
                }
                else
                {
                    DefaultLocationID = null;
                }
            }
        }

        [DataMember]
        public bool RentalEquipment
        {
            get { return this._RentalEquipment; }
            set
            {
                this._RentalEquipment = value;
                OnPropertyChanged("RentalEquipment");
            }
        }

        [DataMember]
        public DateTime? RentalPeriodStart
        {
            get { return this._RentalPeriodStart; }
            set
            {
                this._RentalPeriodStart = value;
                OnPropertyChanged("RentalPeriodStart");
                OnPropertyChanged("RentalPeriodStartLocal");
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public DateTime? RentalPeriodStartLocal
        {
            get
            {
                if (this._RentalPeriodStart.HasValue)
                    return this._RentalPeriodStart.Value.ToLocalTime();
                else
                    return null;
            }
            set
            {
                if (value.HasValue)
                    this.RentalPeriodStart = ((DateTime)value).ToUniversalTime();
                else
                    this.RentalPeriodStart = null;
            }
        }

        [DataMember]
        public DateTime? RentalPeriodEnd
        {
            get { return this._RentalPeriodEnd; }
            set
            {
                this._RentalPeriodEnd = value;
                OnPropertyChanged("RentalPeriodEnd");
                OnPropertyChanged("RentalPeriodEndLocal");
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public DateTime? RentalPeriodEndLocal
        {
            get
            {
                if (this._RentalPeriodEnd.HasValue)
                    return this._RentalPeriodEnd.Value.ToLocalTime();
                else
                    return null;
            }
            set
            {
                if (value.HasValue)
                    this.RentalPeriodEnd = ((DateTime)value).ToUniversalTime();
                else
                    this.RentalPeriodEnd = null;
            }
        }

        [DataMember]
        public bool ShowInInfo
        {
            get { return this._ShowInInfo; }
            set
            {
                this._ShowInInfo = value;
                OnPropertyChanged("ShowInInfo");
            }
        }

        [DataMember]
        public long? PlannedLocationID
        {
            get { return _PlannedLocationID; }
            set
            {
                // Also notifies PlannedLocation, which is resolved from this ID on read.
                this._PlannedLocationID = value;
                OnPropertyChanged("PlannedLocationID");
                OnPropertyChanged("PlannedLocation");
            }
        }
        /// <summary>
        /// Works like DefaultLocation: looked up on each read, and a location with a non-positive
        /// ID clears the link.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public Location PlannedLocation
        {
            get
            {
                if (_PlannedLocationID != null)
                {
                    if (Common.DatabaseHelper != null)
                    {
                        return Common.DatabaseHelper.GetLocation(_PlannedLocationID.Value);
                    }
                }
                return null;
            }
            set
            {
                if ((value != null) && (value.LocationID > 0))
                {
                    PlannedLocationID = value.LocationID;
                }
                else
                {
                    PlannedLocationID = null;
                }
            }
        }

        /// <summary>
        /// Resolves _lastTimestampBy to a User on each read. Null when no ID is stored or the
        /// helper is unset.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public User LastTimestampByUser
        {
            get
            {
                if ((_lastTimestampBy != null) && (Common.DatabaseHelper != null))
                    return Common.DatabaseHelper.GetUser(_lastTimestampBy.Value);
                else
                    return null;
            }
        }

        /// <summary>
        /// Resolves _lastPositionBy the same way as LastTimestampByUser.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public User LastPositionByUser
        {
            get
            {
                if ((_lastPositionBy != null) && (Common.DatabaseHelper != null))
                    return Common.DatabaseHelper.GetUser(_lastPositionBy.Value);
                else
                    return null;
            }
        }

        /// <summary>
        /// Reaches the accuracy through four lookups: the TrackerTimestamp named by LastPositionID,
        /// the fixed POSITIONACCURACY attribute type for tracker timestamps, that attribute on the
        /// timestamp, and finally its double value. It returns null as soon as any step finds
        /// nothing.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public double? LastPositionAccuracy
        {
            get
            {
                if ((_lastPositionID != null) && (Common.DatabaseHelper != null))
                {
                    TrackerTimestamp tt = Common.DatabaseHelper.GetTrackerTimestamp(_lastPositionID.Value);
                    if (tt == null)
                        return null;
                    AttributeType at = Common.DatabaseHelper.GetFixAttributeType("POSITIONACCURACY", EntityTypes.etTrackerTimestamp);
                    if (at == null)
                        return null;
                    Attribute a = tt.GetAttribute(at.AttributeTypeID);
                    if (a == null)
                        return null;
                    if (a.ValueAsDouble == null)
                        return null;
                    return a.ValueAsDouble.Value;
                }
                return null;
            }
        }


        /// <summary>
        /// Wraps the raw pair with longitude first. It never returns null, even for 0,0.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public Coordinate LastPosition
        {
            get
            {
                return new Coordinate(this._lastPositionLongitude, this._lastPositionLatitude);
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public string LastPositionLocal
        {
            get
            {
                // A coordinate that is exactly 0 counts as no position and yields null. Otherwise
                // Coordinate.Str(true) formats the pair.
                if ((this.LastPositionLatitude == 0) || (this.LastPositionLongitude == 0))
                {
                    return null;
                }
                else
                {
                    return new Coordinate(this.LastPositionLongitude, this.LastPositionLatitude).Str(true);
                }
            }
        }

        [DataMember]
        public List<TrackerAsset> Tracker
        {
            get { return _tracker; }
            // Assigning a new link list drops the resolved tracker cache, so the next
            // AssignedTrackers read rebuilds from the new links.
            set
            {
                this._tracker = value;
                this._assignedTrackers = null;
                OnPropertyChanged("Tracker");
                OnPropertyChanged("TrackerIDs");
                OnPropertyChanged("AssignedTrackers");
            }
        }

        /// <summary>
        /// Matches on TrackerAssetID, the link record's own ID, not on TrackerID. Returns false for
        /// a null or empty list.
        /// </summary>
        public bool HasTracker(long id)
        {
            if (_tracker != null)
            {
                foreach (TrackerAsset t in _tracker)
                {
                    if (t.TrackerAssetID == id)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Rebuilt from the links on every read, with one GetTracker call per link. Links whose
        /// tracker cannot be found are dropped, so the result can be shorter than Tracker. The
        /// result is null, not empty, when the link list or the helper is missing.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public List<Tracker> AssignedTrackers
        {
            get
            {
                if ((_tracker == null) || (Common.DatabaseHelper == null))
                {
                    _assignedTrackers = null;
                }
                else
                {
                    if (_trackersNotifier == null)
                    {
                        // Registered only on the first successful read. The arguments name this
                        // asset, the tracker entity type and the properties TrackerIDs and
                        // AssignedTrackers. The finalizer unregisters it.
                        _trackersNotifier = Common.DatabaseHelper.RegisterListNotification(this, EntityTypes.etTracker, "TrackerIDs", "AssignedTrackers");
                    }

                    // Each read replaces the cached list with a fresh one, so a list obtained
                    // earlier is not updated by later reads.
                    _assignedTrackers = new List<Tracker>();
                    foreach (TrackerAsset assignedtracker in this.Tracker)
                    {
                        Tracker tracker = Common.DatabaseHelper.GetTracker(assignedtracker.TrackerID);
                        if (tracker != null)
                            _assignedTrackers.Add(tracker);
                    }
                }

                return _assignedTrackers;
            }
        }


        [IgnoreDataMember, XmlIgnore]
        public List<long> TrackerIDs
        {
            get
            {
                // Always returns a new list, empty when there are no links. It holds one TrackerID
                // per link, duplicates included.
                List<long> l = new List<long>();
                if (this.Tracker != null)
                {
                    foreach (TrackerAsset tracker in this.Tracker)
                    {
                        l.Add(tracker.TrackerID);
                    }
                }
                return l;
            }
        }

        /// <summary>
        /// Keeps the assigned trackers for which IsQRTracker is true. Returns an empty list, never
        /// null, even when AssignedTrackers is null.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public List<Tracker> AssignedQRTrackers
        {
            get
            {
                List<Tracker> trackers = new List<Tracker>();

                if (this.AssignedTrackers == null)
                    return trackers;

                foreach (Tracker tracker in AssignedTrackers)
                {
                    if ((tracker != null) && (tracker.IsQRTracker()))
                    {
                        trackers.Add(tracker);
                    }
                }

                return trackers;
            }
        }

        /// <summary>
        /// The complement of AssignedQRTrackers: it keeps the trackers that are not QR trackers,
        /// under the same empty-list rule.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public List<Tracker> AssignedNonQRTrackers
        {
            get
            {
                List<Tracker> trackers = new List<Tracker>();

                if (this.AssignedTrackers == null)
                    return trackers;

                foreach (Tracker tracker in AssignedTrackers)
                {
                    if ((tracker != null) && (!tracker.IsQRTracker()))
                    {
                        trackers.Add(tracker);
                    }
                }

                return trackers;
            }
        }

        /// <summary>
        /// Joins the identifiers of the QR trackers with ", " in link order, for example "A1, B2".
        /// Returns null rather than an empty string when no tracker qualifies.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public string AssignedQRTrackerString
        {
            get
            {
                string result = null;
                if (this.AssignedTrackers == null)
                    return null;

                foreach (Tracker tracker in AssignedTrackers)
                {
                    if ((tracker != null) && (tracker.IsQRTracker()))
                    {
                        if (result == null)
                        {
                            result = tracker.TrackerIdentifier;
                        }
                        else
                        {
                            result = result + ", " + tracker.TrackerIdentifier;
                        }
                    }
                }

                return result;
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public bool HasAssignedQRTracker
        {
            get
            {
                if (this.AssignedTrackers == null)
                    return false;

                foreach (Tracker tracker in AssignedTrackers)
                {
                    if ((tracker != null) && (tracker.IsQRTracker()))
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Same joining as the QR string, but over the non-QR trackers.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public string AssignedNonQRTrackerString
        {
            get
            {
                string result = null;
                if (this.AssignedTrackers == null)
                    return null;

                foreach (Tracker tracker in AssignedTrackers)
                {
                    if ((tracker != null) && (!tracker.IsQRTracker()))
                    {
                        if (result == null)
                        {
                            result = tracker.TrackerIdentifier;
                        }
                        else
                        {
                            result = result + ", " + tracker.TrackerIdentifier;
                        }
                    }
                }

                return result;
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public bool HasAssignedNonQRTracker
        {
            get
            {
                if (this.AssignedTrackers == null)
                    return false;

                foreach (Tracker tracker in AssignedTrackers)
                {
                    if ((tracker != null) && (!tracker.IsQRTracker()))
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Resolved on every read. The first read with an ID and a helper also registers a notifier
        /// for asset-type changes, tied to AssetTypeID and AssetType.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public AssetType AssetType
        {
            get
            {
                if ((_assetTypeID != null) && (Common.DatabaseHelper != null))
                {
                    if (_assetTypeNotifier == null)
                    {
                        _assetTypeNotifier = Common.DatabaseHelper.RegisterNotification(this, EntityTypes.etAssetType, "AssetTypeID", "AssetType");
                    }
                    return Common.DatabaseHelper.GetAssetType((long)_assetTypeID);
                }
                return null;
            }
            set
            {
                // Assignments that arrive while the notifier reports InCacheUpdate are dropped,
                // leaving AssetTypeID unchanged.
                if ((_assetTypeNotifier != null) && (_assetTypeNotifier.InCacheUpdate))
                    return;

                if (value == null)
                {
                    AssetTypeID = null;
                }
                else
                {
                    AssetTypeID = value.AssetTypeID;
                }
            }
        }

        /// <summary>
        /// The Report... properties are plain holders filled by callers; nothing in this class
        /// reads or sets them.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public AssetType ReportAssetType { get; set; }

        [XmlIgnore, IgnoreDataMember]
        public string ReportCategoryName { get; set; }

        [XmlIgnore, IgnoreDataMember]
        public string ReportCategoryPath { get; set; }


        /// <summary>
        /// Requires a positive Amount on the matching entry, unlike HasLocation, which accepts any
        /// amount. A location entry with Amount 0 does not count.
        /// </summary>
        public bool IsOnLocation(long locationid)
        {
            foreach (AssetLocations al in _assetLocations)
            {
                if ((al != null) && (al.LocationID == locationid) && (al.Amount > 0))
                    return true;
            }
            return false;
        }


        /// <summary>
        /// A single-location view that works only while Amount is 1. It reads and writes the first
        /// Locations entry and leaves any other entries alone.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public Location Location
        {
            get
            {
                if ((Amount == 1) && (_assetLocations != null) && (_assetLocations.Count > 0))
                {
                    return _assetLocations[0].Location;
                }
                return null;
            }
            set
            {
                // With any other Amount the setter changes nothing and raises no notification.
                if (Amount == 1)
                {
                    if (_assetLocations == null)
                        _assetLocations = new List<AssetLocations>();
                    // Trace on an empty list: a non-null value first adds an entry with this
                    // AssetID and Amount 1, then the branch below copies value.LocationID into it.
                    // A null value clears all entries. Null on an empty list changes nothing but
                    // still raises Locations.
                    if ((_assetLocations.Count == 0) && (value != null))
                    {
                        _assetLocations.Add(new AssetLocations() { AssetID = this.AssetID, Amount = 1 });
                    }
                    if ((_assetLocations.Count > 0) && (value == null))
                    {
                        _assetLocations.Clear();
                    }
                    else
                    if (_assetLocations.Count > 0)
                    {
                        // Only LocationID is written on the first entry; its Amount stays as it
                        // was.
                        _assetLocations[0].LocationID = value.LocationID;
                        OnPropertyChanged("Location");
                    }
                    OnPropertyChanged("Locations");
                }
            }
        }

        [DataMember]
        public List<AssetLocations> Locations
        {
            get { return _assetLocations; }
            set
            {
                // Replacing the whole list also notifies Location, because the single-location
                // view reads the first element.
                this._assetLocations = value;
                OnPropertyChanged("Locations");
                OnPropertyChanged("Location");
            }
        }

        /// <summary>
        /// Total units across all entries; for example, entries with Amounts 2 and 3 give 5. This
        /// total is not tied to Amount.
        /// </summary>
        public int LocationsSum
        {
            get
            {
                int l = 0;
                foreach (AssetLocations al in _assetLocations)
                {
                    l = l + al.Amount;
                }
                return l;
            }
        }

        /// <summary>
        /// True for any entry with this ID, whatever its Amount. False when the list is null.
        /// </summary>
        public bool HasLocation(long id)
        {
            if (_assetLocations != null)
            {
                foreach (AssetLocations al in _assetLocations)
                {
                    if (al.LocationID == id)
                        return true;
                }
            }

            return false;
        }


        [DataMember]
        public List<AssetCosts> AssetCosts
        {
            get
            {
                if (_assetCosts == null)
                    _assetCosts = new List<AssetCosts>();
                return _assetCosts;
            }
            set
            {
                this._assetCosts = value;
                OnPropertyChanged("AssetCosts");
            }
        }

        /// <summary>
        /// Matches on the cost record's own AssetCostsID. False when the list is null.
        /// </summary>
        public bool HasCosts(long id)
        {
            if (_assetCosts != null)
            {
                foreach (AssetCosts ac in _assetCosts)
                {
                    if (ac.AssetCostsID == id)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Keeps at most one cost entry per Date. An entry whose Date equals cost.Date is replaced
        /// in place; otherwise the cost is appended. Example: with costs dated D1 and D2, a new D2
        /// entry replaces the second and a D3 entry is appended. A null argument is ignored.
        /// </summary>
        public void AddCosts(AssetCosts cost)
        {
            if (cost == null)
                return;

            for (int i = 0; i < this.AssetCosts.Count; i++)
            {
                if (this.AssetCosts[i].Date == cost.Date)
                {
                    this.AssetCosts[i] = cost;
                    return;
                }
            }

            this.AssetCosts.Add(cost);
        }


        [DataMember]
        public ObservableCollection<AssetMachinist> Machinists
        {
            get { return _assetMachinist; }
            set
            {
                this._assetMachinist = value;
                OnPropertyChanged("Machinists");
            }
        }

        /// <summary>
        /// Null when Machinists is null; otherwise a new list of EmployeeID values in collection
        /// order.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public List<long> MachinistsIDList
        {
            get
            {
                ObservableCollection<AssetMachinist> machinists = this.Machinists;
                if (machinists == null)
                    return null;
                return machinists.Select(a => a.EmployeeID).ToList();
            }
        }

        /// <summary>
        /// A local selection flag. It is not serialized, but the copy constructor carries it over.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public bool IsSelected
        {
            get { return this._isSelected; }
            set
            {
                this._isSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public TimeLineSpanList SpanList { get; set; }

        [XmlIgnore, IgnoreDataMember]
        public ObservableCollection<TrackerTimestamp> Timestamps
        {
            get
            {
                return this._Timestamps;
            }
            set
            {
                this._Timestamps = value;
                OnPropertyChanged("Timestamps");
                OnPropertyChanged("LastTrackerTimestamp");
            }
        }

        /// <summary>
        /// A linear scan for the greatest Timestamp. Only a strictly later value replaces the
        /// candidate, so ties keep the earliest entry in collection order. Null for a missing or
        /// empty collection.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public TrackerTimestamp LastTrackerTimestamp
        {
            get
            {
                if ((this._Timestamps == null) || (this._Timestamps.Count == 0))
                    return null;
                
                TrackerTimestamp lastTrackerTimestamp = _Timestamps[0];
                foreach (TrackerTimestamp _ttimestamp in this._Timestamps)
                {
                    if (_ttimestamp.Timestamp > lastTrackerTimestamp.Timestamp)
                        lastTrackerTimestamp = _ttimestamp;
                }

                return lastTrackerTimestamp;
            }
        }

        /// <summary>
        /// The Identifier with ", " in front, for appending after another text; for example SN7
        /// gives ", SN7". An empty string when there is no identifier.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public string AttachedSerial
        {
            get
            {
                if (Identifier == null)
                    return "";

                if (Identifier.Length > 0)
                {
                    return ", " + Identifier;
                }                
                return "";
            }
        }


        /// <summary>
        /// Both expansion flags read false and discard assigned values.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public bool IsExpanded
        {
            get
            {
                return false;
            }
            set
            {
                return;
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public bool IsExpandedLocal
        {
            get
            {
                return false;
            }
            set
            {
                return;
            }
        }

        /// <summary>
        /// Tage seit dem letzen Signal
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public double DaysSinceLastTimestamp
        {
            // -1 when there is no signal. Otherwise the days since LastTimestamp, measured against
            // UtcNow and rounded to three decimals; a signal 36 hours old gives 1.5.
            get
            {
                if (this.LastTimestamp == null)
                    return -1;
                return Math.Round((DateTime.UtcNow - this.LastTimestamp.Value).TotalDays, 3);
            }
        }

        /// <summary>
        /// Cached: GetCategory runs only when nothing is cached or CategoryID has changed since the
        /// last fetch. Null without an ID or a helper.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public Category ParentCategory
        {
            get
            {
                if ((this._categoryID != null) && (Common.DatabaseHelper != null))
                {
                    if ((_parentCategory == null) || (_parentCategory.CategoryID != _categoryID))
                    {
                        _parentCategory = Common.DatabaseHelper.GetCategory(_categoryID.Value);
                    }
                    return _parentCategory;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if (value == null)
                {
                    CategoryID = null;
                }
                else
                {
                    CategoryID = value.CategoryID;
                }
            }
        }

        /// <summary>
        /// Lists each tracker type name once, in the order first seen, deduplicated by
        /// TrackerTypeID; trackers without a type are skipped. Example: types T1, T2, T1 give "T1,
        /// T2". Null when there are no resolved trackers or none has a type.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public string AssignedTrackerTypesString
        {
            get
            {
                string result = null;
                HashSet<long> types = new HashSet<long>();

                if (this.AssignedTrackers == null)
                    return null;

                foreach (Tracker tracker in AssignedTrackers)
                {
                    if ((tracker != null) && (tracker.TrackerType != null))
                    {
                        long id = tracker.TrackerType.TrackerTypeID;

                        if (!types.Contains(id))
                        {
                            types.Add(id);
                            if (result == null)
                            {
                                result = tracker.TrackerType.Name;
                            }
                            else
                            {
                                result = result + ", " + tracker.TrackerType.Name;
                            }
                        }
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Picks the cost entry with the latest Date not after DateTime.UtcNow, so a future-dated
        /// entry applies only once its date has passed. Example: entries from last month, last week
        /// and next week yield last week's. Null when the list is empty or every entry lies in the
        /// future.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public AssetCosts CurrentCost
        {
            get
            {
                if (this.AssetCosts == null)
                    return null;

                if (this.AssetCosts.Count == 0)
                    return null;

                AssetCosts current = null;

                foreach (AssetCosts ac in this.AssetCosts)
                {
                    if (ac.Date <= DateTime.UtcNow)
                    {
                        if ((current == null) || (current.Date < ac.Date))
                        {
                            current = ac;
                        }
                    }
                }

                return current;
            }
        }

        /// <summary>
        /// 0 when there is no current cost entry.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public double CurrentCostPerHour
        {
            get
            {
                AssetCosts current = this.CurrentCost;
                if (current == null)
                    return 0;

                return current.CostPerHour;
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public CalculationMethods? CurrentCostType
        {
            get
            {
                AssetCosts current = this.CurrentCost;
                if (current == null)
                    return null;

                return current.CalculationMethod;
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public DateTime? CurrentCostStartDateLocal
        {
            get
            {
                AssetCosts current = this.CurrentCost;
                if (current == null)
                    return null;

                return current.DateLocal;
            }
        }

        /// <summary>
        /// Makes the next ParentCategory read fetch the category again.
        /// </summary>
        internal void ClearParentCategory()
        {
            _parentCategory = null;
        }

        /// <summary>
        /// A plain holder set from outside; its setter raises its own notification.
        /// </summary>
        private double? _distanceToTargetLocation;
        [XmlIgnore, IgnoreDataMember]
        public double? DistanceToTargetLocation
        {
            get
            {
                return _distanceToTargetLocation;
            }
            set
            {
                _distanceToTargetLocation = value;
                OnPropertyChanged("DistanceToTargetLocation");
            }
        }


        /// <summary>
        /// Queried by AssetID on every read. The setter ignores the value and only raises a
        /// notification, which makes bindings read the property again.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public AssetAvailability CurrentAvailability
        {
            get
            {
                if (Common.DatabaseHelper != null)
                {
                    return Common.DatabaseHelper.GetCurrentAvailability(this.AssetID);
                }
                return null;
            }
            set
            {
                OnPropertyChanged("CurrentAvailability");
            }
        }

        /// <summary>
        /// Formats the current availability window from its local start and end dates as
        /// day.month.year, joined by " - ". Null when there is no window or no helper.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public string CurrentAvailabilityString
        {
            get
            {
                if (Common.DatabaseHelper != null)
                {
                    AssetAvailability d = Common.DatabaseHelper.GetCurrentAvailability(this.AssetID);
                    if (d == null)
                        return null;
                    else
                        return d.StartDateLocal.ToString("dd.MM.yyyy") + " - " + d.EndDateLocal.ToString("dd.MM.yyyy");
                }
                return null;
            }
        }

        /// <summary>
        /// True when a current availability record exists for this AssetID.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public bool CurrentAvailable
        {
            get
            {
                if (Common.DatabaseHelper != null)
                {
                    AssetAvailability d = Common.DatabaseHelper.GetCurrentAvailability(this.AssetID);
                    return (d != null);
                }
                return false;
            }
        }

        /// <summary>
        /// Looks up the text for ServiceState in the static ServiceStateStrings. Null when the map
        /// is unset; a state missing from the map makes the dictionary indexer throw
        /// KeyNotFoundException.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public string ServiceStateString
        {
            get
            {
                if (ServiceStateStrings == null)
                    return null;

                return ServiceStateStrings[ServiceState];
            }   
        }

        /// <summary>
        /// Rates the passive tracker chosen by GetLastTracker by the age of its last signal against
        /// DateTime.Now. Index 0 means no timestamp, 3 means PassiveTrackerDaysRed days or more, 2
        /// means PassiveTrackerDaysYellow days or more, and 1 is anything younger. Example: yellow
        /// 7, red 30 and a signal 10 days old give index 2. Null when no passive tracker is
        /// assigned.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public string PassiveTrackerState
        {
            get
            {
                Tracker qrtracker, gnsstracker;
                GetLastTracker(out qrtracker, out gnsstracker);

                if (qrtracker != null)
                {
                    string serial = qrtracker.TrackerIdentifier;
                    if (!qrtracker.LastTimestamp.HasValue)
                        return PassiveTrackerStateStrings[0];

                    DateTime dt = qrtracker.LastTimestamp.Value;
                    TimeSpan s = DateTime.Now - dt;
                    if (s.TotalDays >= PassiveTrackerDaysRed)
                        return PassiveTrackerStateStrings[3];
                    else
                    if (s.TotalDays >= PassiveTrackerDaysYellow)
                        return PassiveTrackerStateStrings[2];
                    else
                        return PassiveTrackerStateStrings[1];
                }

                return null;
            }
        }

        /// <summary>
        /// Same rating for the active tracker, but in hours against ActiveTrackerHoursRed and
        /// ActiveTrackerHoursYellow. Example: yellow 2, red 24 and a signal 30 hours old give index
        /// 3.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public string ActiveTrackerStateString
        {
            get
            {
                Tracker qrtracker, gnsstracker;
                GetLastTracker(out qrtracker, out gnsstracker);

                if (gnsstracker != null)
                {
                    string serial = gnsstracker.TrackerIdentifier;
                    if (!gnsstracker.LastTimestamp.HasValue)
                        return ActiveTrackerStateStrings[0];

                    DateTime dt = gnsstracker.LastTimestamp.Value;
                    TimeSpan s = DateTime.Now - dt;
                    if (s.TotalHours >= ActiveTrackerHoursRed)
                        return ActiveTrackerStateStrings[3];
                    else
                    if (s.TotalHours >= ActiveTrackerHoursYellow)
                        return ActiveTrackerStateStrings[2];
                    else
                        return ActiveTrackerStateStrings[1];
                }

                return null;
            }
        }

        /// <summary>
        /// Splits AssignedTrackers by IsPassive and keeps, for each group, the tracker with the
        /// latest LastTimestamp; an empty group yields null. A candidate without a timestamp is
        /// replaced by the next tracker in its group, but a tracker without a timestamp never
        /// displaces one that has a timestamp. Trace: A (none), B (10:00), C (none) gives B. If no
        /// tracker has a timestamp, the last one wins.
        /// </summary>
        public void GetLastTracker(out Tracker qrtracker, out Tracker gnsstracker)
        {
            // Passive Tracker: ist der aus dem zuletzt das QR-Tracker-Signal kam
            Tracker passivetracker = null;
            // Aktive Tracker: ist der mit der letzten Positionsmeldung
            Tracker activetracker = null;

            // A null AssignedTrackers is treated as an empty list, which leaves both outputs null.
            foreach (Tracker tracker in this.AssignedTrackers ?? new List<Tracker>())
            {
                if (tracker.IsPassive)
                {
                    if (passivetracker == null)
                    {
                        passivetracker = tracker;
                    }
                    else
                    {
                        if (passivetracker.LastTimestamp == null)
                        {
                            passivetracker = tracker;
                        }
                        else
                        if ((passivetracker.LastTimestamp != null) && ((tracker.LastTimestamp != null) && (passivetracker.LastTimestamp < tracker.LastTimestamp)))
                        {
                            passivetracker = tracker;
                        }
                    }
                }
                else
                {
                    if (activetracker == null)
                    {
                        activetracker = tracker;
                    }
                    else
                    {
                        if (activetracker.LastTimestamp == null)
                        {
                            activetracker = tracker;
                        }
                        else
                            if ((activetracker.LastTimestamp != null) && ((tracker.LastTimestamp != null) && (activetracker.LastTimestamp < tracker.LastTimestamp)))
                        {
                            activetracker = tracker;
                        }
                    }
                }

            }

            qrtracker = passivetracker;
            gnsstracker = activetracker;
        }


        /// <summary>
        /// Builds the public info page address from the server name and AssetID, only when
        /// ShowInInfo is set and the helper exists. Otherwise it returns an empty string, not null.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public string InfoURL
        {
            get
            {
                string result = "";
                if (ShowInInfo)
                {
                    if (Common.DatabaseHelper != null)
                    {
                        return "https://" + Common.DatabaseHelper.GetServerName() + "/info/1/" + this.AssetID.ToString();
                    }
                }
                return result;
            }
        }
        #endregion

        #region Static Variables
        /// <summary>
        /// Static texts and thresholds shared by every asset. They start out null or 0, so they
        /// must be set before the state properties are read; otherwise those properties throw, or
        /// rate every past signal at index 3.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public static Dictionary<ServiceStates, string> ServiceStateStrings;

        [XmlIgnore, IgnoreDataMember]
        public static Dictionary<int, string> ActiveTrackerStateStrings;

        [XmlIgnore, IgnoreDataMember]
        public static string NoActiveTrackerText;

        [XmlIgnore, IgnoreDataMember]
        public static string ActiveTrackerText;

        /// <summary>
        /// Hour thresholds for ActiveTrackerStateString. Red is tested first, so if Red is set
        /// below Yellow, index 2 is never returned.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public static double ActiveTrackerHoursYellow;

        [XmlIgnore, IgnoreDataMember]
        public static double ActiveTrackerHoursRed;

        /// <summary>
        /// Texts indexed 0 to 3 by PassiveTrackerState; all four keys must exist, or the dictionary
        /// indexer throws.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public static Dictionary<int, string> PassiveTrackerStateStrings;

        [XmlIgnore, IgnoreDataMember]
        public static string NoPassiveTrackerText;

        [XmlIgnore, IgnoreDataMember]
        public static string PassiveTrackerText;

        /// <summary>
        /// Day thresholds for PassiveTrackerState, tested the same way as the active hour
        /// thresholds.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public static double PassiveTrackerDaysYellow;

        [XmlIgnore, IgnoreDataMember]
        public static double PassiveTrackerDaysRed;
        #endregion

    }
}
