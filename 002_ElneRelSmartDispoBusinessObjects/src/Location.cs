/*
 * Location is a bindable record of a place: name, coordinates, geofence, validity dates, type,
 * organisational unit and three child collections of contacts, navigation points and capture
 * attributes. Each setter stores the value and raises a change notification. Where other
 * properties derive from that value, the setter raises their names too, so bound views of
 * Coordinate, DisplayCoords, CoordOK, the local dates, LocationTypeEnum and OrgUnit refresh. The
 * location type entry and the organisational unit are looked up through Common.DatabaseHelper and
 * are null when it is not set. The static table, column and key lists feed the EntityBase
 * overrides, and the copy constructor behind Clone duplicates each child item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    [DataContract]
    public class Location : EntityBase
    {
        /// <summary>
        /// Stays 0 until the record is given an ID. While it is 0 or below, Equals falls back to
        /// reference identity.
        /// </summary>
        private long _locationID;
        private string _name;
        private string _description;
        /// <summary>
        /// When false, CoordOK reports true whatever the longitude and latitude hold.
        /// </summary>
        private bool _HasCoordinates;
        private double _longitude;
        private double _latitude;
        /// <summary>
        /// Cached Coordinate, built from longitude and latitude on first read. The Longitude and
        /// Latitude setters reset it to null when their value changes, so the next read rebuilds
        /// it.
        /// </summary>
        private Coordinate _coord;
        private double? _geofenceRadius;
        private string _geofence;
        private string _address;
        private string _mapOverlay;
        private Address _addressObject;
        private DateTime? _startDate;
        private DateTime? _endDate;
        private int _locationType;
        private string _contactPerson;
        private string _costCenter;
        private long? _OrgUnitID;
        /// <summary>
        /// Both constructors create these three collections, so they are never null right after
        /// construction. Only a later assignment through the property setters can replace them.
        /// </summary>
        private ObservableCollection<Location_Contact> _contactPersons;
        private ObservableCollection<Location_NavPoint> _navPoints;
        private ObservableCollection<Location_AttributeType> _captureAttributes;

        /// <summary>
        /// These are public static fields, so every Location returns the same string and list
        /// instances through GetTableName, GetColumns, GetValuePathFields and GetPrimaryKey.
        /// Changing one affects all instances.
        /// </summary>
        public static string TableName = "location";
        public static List<string> Columns = new List<string>() { "LocationID", "Name", "Description", "HasCoordinates", "Longitude", "Latitude", "Geofence", "GeofenceRadius", "MapOverlay", "Address",
            "AddressID", "StartDate", "EndDate", "LocationType", "ContactPerson", "CostCenter", "OrgUnitID", "ImportKey", "Status", "Version", "CreatedAt", "CreatedBy", "DeletedAt", "DeletedBy", "ModifiedAt", "ModifiedBy"};
        public static List<string> ValuePathFields = new List<string> { "Name", "Description", "Longitude", "Latitude", "StartDate", "EndDate", "CostCenter", "CreatedAt", "CreatedByUser", "ModifiedAt", "ModifiedByUser" };
        public static string PrimaryKey = "LocationID";

        [IgnoreDataMember, XmlIgnore]
        public static ResourceTypes ResourceType { get { return ResourceTypes.rtLocation; } }

        /// <summary>
        /// Strings start empty rather than null, and HasCoordinates starts true, so a new location
        /// counts as carrying coordinates. Geofence, GeofenceRadius, both dates and OrgUnitID stay
        /// null, and LocationID stays 0.
        /// </summary>
        public Location()
        {
            _name = "";
            _description = "";
            _address = "";
            _contactPerson = "";
            _costCenter = "";
            _mapOverlay = "";
            _HasCoordinates = true;

            _addressObject = new Address();

            _contactPersons = new ObservableCollection<Location_Contact>();
            _navPoints = new ObservableCollection<Location_NavPoint>();
            _captureAttributes = new ObservableCollection<Location_AttributeType>();
        }

        /// <summary>
        /// Passes l to the base copy constructor and copies each field. The Address and every child
        /// item are copied through their own copy constructors into new collections, so the clone
        /// shares no collection object with the source. The cached _coord is not copied, so the
        /// clone builds its own on first read.
        /// </summary>
        public Location(Location l)
            : base(l)
        {
            _locationID = l._locationID;
            _name = l._name;
            _HasCoordinates = l._HasCoordinates;
            _description = l._description;
            _longitude = l._longitude;
            _latitude = l._latitude;
            _geofence = l._geofence;
            _geofenceRadius = l._geofenceRadius;
            _mapOverlay = l._mapOverlay;
            _address = l._address;
            _startDate = l._startDate;
            _addressObject = new Address(l._addressObject);
            _endDate = l._endDate;
            _locationType = l._locationType;
            _contactPerson = l._contactPerson;
            _costCenter = l._costCenter;
            _OrgUnitID = l._OrgUnitID;

            _contactPersons = new ObservableCollection<Location_Contact>();
            foreach (Location_Contact f in l._contactPersons)
            {
                _contactPersons.Add(new Location_Contact(f));
            }
            _navPoints = new ObservableCollection<Location_NavPoint>();
            foreach (Location_NavPoint f in l._navPoints)
            {
                _navPoints.Add(new Location_NavPoint(f));
            }
            _captureAttributes = new ObservableCollection<Location_AttributeType>();
            foreach (Location_AttributeType f in l._captureAttributes)
            {
                _captureAttributes.Add(new Location_AttributeType(f));
            }

        }

        /// <summary>
        /// The copy keeps the same LocationID, so it equals the source whenever that ID is
        /// positive.
        /// </summary>
        public override EntityBase Clone()
        {
            return new Location(this);
        }

        protected override long GetEntityID()
        {
            return _locationID;
        }

        protected override EntityTypes GetEntityType()
        {
            return EntityTypes.etLocation;
        }

        /// <summary>
        /// The hash follows LocationID alone. Every unsaved location with ID 0 hashes alike. A
        /// location whose ID changes while it sits in a hashed collection is no longer found under
        /// its new hash.
        /// </summary>
        public override int GetHashCode()
        {
            return _locationID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (!(obj is Location)) return false;
            return Equals((Location)obj);
        }

        /// <summary>
        /// A location with a positive ID equals another with the same ID, whatever other fields
        /// differ; one with ID 0 or below equals only itself. Example: two objects both with ID 42
        /// are equal, two objects both with ID 0 are not.
        /// </summary>
        public bool Equals(Location other)
        {
            if (other == null) return false;
            if (_locationID <= 0)
                return (object) this == (object) other;
            else
                return _locationID == other._locationID;
        }


        /// <summary>Name des Objekt als String zurückgeben. Bevorzugt zur anzeige.</summary>
        protected override string GetName()
        {
            return _name;
        }

        /// <summary>
        /// These overrides hand the static metadata above to EntityBase unchanged.
        /// </summary>
        protected override string GetTableName() { return TableName; }

        protected override List<string> GetColumns() { return Columns; }

        protected override List<string> GetValuePathFields() { return ValuePathFields; }

        protected override string GetPrimaryKey() { return PrimaryKey; }

        #region properties

        [DataMember]
        public long LocationID
        {
            get { return _locationID; }
            set { _locationID = value; OnPropertyChanged("LocationID"); }
        }

        [DataMember]
        public string Name
        {
            get { return _name; }
            set { _name = value; OnPropertyChanged("Name"); }
        }

        [DataMember]
        public string Description
        {
            get { return _description; }
            set { _description = value; OnPropertyChanged("Description"); }
        }

        [DataMember]
        public bool HasCoordinates
        {
            get { return _HasCoordinates; }
            set { _HasCoordinates = value; OnPropertyChanged("HasCoordinates"); }
        }

        [DataMember]
        public double Longitude
        {
            get { return _longitude; }
            set
            {
                // Only a real change clears the cache and raises notifications; assigning the same
                // value does nothing. The cache is cleared before Coordinate is announced, so a
                // listener reading it gets a rebuilt one.
                if (_longitude != value)
                {
                    _longitude = value;
                    OnPropertyChanged("Longitude");
                    _coord = null;
                    OnPropertyChanged("Coordinate");
                    OnPropertyChanged("DisplayCoords");
                    OnPropertyChanged("CoordOK");
                }
            }
        }

        [DataMember]
        public double Latitude
        {
            get { return _latitude; }
            set
            {
                // Mirrors the Longitude setter: same change check, same cache reset, same four
                // notifications.
                if (_latitude != value)
                {
                    _latitude = value;
                    OnPropertyChanged("Latitude");
                    _coord = null;
                    OnPropertyChanged("Coordinate");
                    OnPropertyChanged("DisplayCoords");
                    OnPropertyChanged("CoordOK");
                }
            }
        }

        [IgnoreDataMember, XmlIgnore]
        public Coordinate Coordinate
        {
            get
            {
                // Built lazily with longitude as X and latitude as Y. It stays cached until one of
                // those setters changes its value.
                if (_coord == null) _coord = new Coordinate(Longitude, Latitude);
                return _coord;
            }
        }

        [IgnoreDataMember, XmlIgnore]
        public string DisplayCoords {
            get { return Coordinate.DisplayCoord; }
            // Parses the text through the cached Coordinate, then copies Y to Latitude and X to
            // Longitude. The local c keeps the parsed values. Setting Latitude discards the cache,
            // so reading Coordinate again before Longitude would rebuild it with the old
            // longitude.
            set
            {
                Coordinate c = Coordinate;
                c.DisplayCoord = value;
                Latitude = c.Y;
                Longitude = c.X;
            }        
        }

        [DataMember]
        public double? GeofenceRadius
        {
            get { return _geofenceRadius; }
            set { _geofenceRadius = value; OnPropertyChanged("GeofenceRadius"); }
        }

        [DataMember]
        public string Geofence
        {
            get { return _geofence; }
            set { _geofence = value; OnPropertyChanged("Geofence"); }
        }

        [DataMember]
        public string MapOverlay
        {
            get { return _mapOverlay; }
            set { _mapOverlay = value; OnPropertyChanged("MapOverlay"); }
        }

        [DataMember]
        public string Address
        {
            get { return _address; }
            set { _address = value; OnPropertyChanged("Address"); }
        }

        [DataMember]
        public DateTime? StartDate
        {
            get { return _startDate; }
            set { _startDate = value; OnPropertyChanged("StartDate"); OnPropertyChanged("StartDateLocal"); }
        }

        [XmlIgnore, IgnoreDataMember]
        public DateTime? StartDateLocal
        {
            // The stored date is treated as UTC: the getter converts it to local time and the
            // setter converts back, and null passes through both ways. For example, in a zone one
            // hour ahead of UTC, a stored 08:00 reads as 09:00.
            get { return _startDate == null ? (DateTime?)null : ((DateTime)_startDate).ToLocalTime(); }
            set { if (value != null)  StartDate = ((DateTime)value).ToUniversalTime(); else StartDate = null; }
        }

        [DataMember]
        public DateTime? EndDate
        {
            get { return _endDate; }
            set { _endDate = value; OnPropertyChanged("EndDate"); OnPropertyChanged("EndDateLocal"); }
        }

        [XmlIgnore, IgnoreDataMember]
        public DateTime? EndDateLocal
        {
            // Same UTC-to-local conversion as StartDateLocal, applied to EndDate.
            get { return _endDate == null ? (DateTime?)null : ((DateTime)_endDate).ToLocalTime(); }
            set { if (value != null)  EndDate = ((DateTime)value).ToUniversalTime(); else EndDate = null; }
        }

        [DataMember]
        public int LocationType
        {
            get { return _locationType; }
            set { _locationType = value; OnPropertyChanged("LocationType"); OnPropertyChanged("LocationTypeEnum"); }
        }

        [IgnoreDataMember, XmlIgnore]
        public Enumerations LocationTypeEnum
        {
            get
            {
                // Looks up the LOCATION_TYPE enumeration entry for the stored integer on every
                // read.
                if (Common.DatabaseHelper != null)
                    return Common.DatabaseHelper.GetEnumeration("LOCATION_TYPE", LocationType); else
                    return null;
            }
            set
            {
                // A null entry is ignored and leaves LocationType unchanged. Otherwise the entry's
                // KeyValue becomes the stored type.
                if (value != null)
                    LocationType = value.KeyValue;
            }
        }

        [DataMember]
        public string ContactPerson
        {
            get { return _contactPerson; }
            set { _contactPerson = value; OnPropertyChanged("ContactPerson"); }
        }

        [DataMember]
        public string CostCenter
        {
            get { return _costCenter; }
            set { _costCenter=value; OnPropertyChanged("CostCenter");}
        }

        [DataMember]
        public long? OrgUnitID
        {
            get { return _OrgUnitID; }
            set { _OrgUnitID = value; OnPropertyChanged("OrgUnitID"); OnPropertyChanged("OrgUnit"); }
        }

        [IgnoreDataMember, XmlIgnore]
        public OrganizationalUnit OrgUnit
        {
            get
            {
                // Resolves the unit by ID on every read. It is null when there is no helper or no
                // OrgUnitID.
                if ((Common.DatabaseHelper != null) && 
                    (OrgUnitID != null)) return Common.DatabaseHelper.GetOrganizationalUnit((long)OrgUnitID); 
                else return null;
            }
            set
            {
                // A null unit, or one with ID 0 or below, clears OrgUnitID instead of being
                // ignored.
                if ((value != null) && 
                    (value.OrganizationalUnitID > 0)) OrgUnitID = value.OrganizationalUnitID; 
                else OrgUnitID = null;
            }
        }

        [IgnoreDataMember, XmlIgnore]
        public string MainResponsibles
        {
            get
            {
                // Walks ContactPersons in order and joins the names of MainResponsible contacts:
                // LegalName for user contacts, FullName for employee contacts. Contacts of another
                // type, or whose user or employee does not resolve, are skipped. The result is
                // empty when none match. Example: a user with legal name A followed by an employee
                // named B gives "A; B".
                string result = "";
                foreach (Location_Contact f in ContactPersons)
                {
                    if (f.UserFunctionEnum == LocationContactFunctions.MainResponsible)
                    {
                        if ((f.UserTypeEnum == EntityTypes.etUser) &&
                            (f.UserObject != null))
                        {
                            // The separator is added only once result already holds a name, so the
                            // string never starts with "; ".
                            result += (result != "" ? "; " : "") + f.UserObject.LegalName;
                        }
                        else if ((f.UserTypeEnum == EntityTypes.etEmployee) &&
                            (f.EmployeeObject != null))
                        {
                            result += (result != "" ? "; " : "") + f.EmployeeObject.FullName;
                        }
                    }
                }
                return result;
            }
        }

        [IgnoreDataMember, XmlIgnore]
        public string MainResponsiblesShort
        {
            get
            {
                // Same walk as MainResponsibles but with the short forms: Username for users and
                // LastName for employees.
                string result = "";
                foreach (Location_Contact f in ContactPersons)
                {
                    if (f.UserFunctionEnum == LocationContactFunctions.MainResponsible)
                    {
                        if ((f.UserTypeEnum == EntityTypes.etUser) &&
                            (f.UserObject != null))
                        {
                            result += (result != "" ? "; " : "") + f.UserObject.Username;
                        }
                        else if ((f.UserTypeEnum == EntityTypes.etEmployee) &&
                            (f.EmployeeObject != null))
                        {
                            result += (result != "" ? "; " : "") + f.EmployeeObject.LastName;
                        }
                    }
                }
                return result;
            }
        }

        [IgnoreDataMember, XmlIgnore]
        public string Deputies
        {
            get {
                // Same walk and name forms as MainResponsibles, but selecting Deputy contacts.
                string result = "";
                foreach (Location_Contact f in ContactPersons)
                {
                    if (f.UserFunctionEnum == LocationContactFunctions.Deputy)
                    {
                        if ((f.UserTypeEnum == EntityTypes.etUser) &&
                            (f.UserObject != null))
                        {
                            result += (result != "" ? "; " : "") + f.UserObject.LegalName;
                        }
                        else if ((f.UserTypeEnum == EntityTypes.etEmployee) &&
                            (f.EmployeeObject != null))
                        {
                            result += (result != "" ? "; " : "") + f.EmployeeObject.FullName;
                        }
                    }
                }
                return result;
            }

        }


        [DataMember]
        public Address AddressObject
        {
            get { return _addressObject; }
            set { _addressObject = value; OnPropertyChanged("AddressObject"); }
        }

        [IgnoreDataMember, XmlIgnore]
        public bool CoordOK
        {
            // True when the location is marked as having no coordinates; otherwise only when the
            // cached Coordinate reports Valid. This dependence is why the Longitude and Latitude
            // setters announce CoordOK.
            get { return !HasCoordinates || Coordinate.Valid; } 
        }


        [IgnoreDataMember, XmlIgnore]
        public List<long> ContactPersonUserIDList
        {
            get
            {
                // Returns null when ContactPersons is null. Otherwise it returns a new list of
                // UserID values from user-type contacts, in collection order, keeping duplicates.
                var c = ContactPersons; if (c == null) return null;
                return c.Where(a => { return a.UserTypeEnum == EntityTypes.etUser; }).Select(a => { return a.UserID; }).ToList();
            }
        }

        [IgnoreDataMember, XmlIgnore]
        public List<long> ContactPersonEmployeeIDList
        {
            get
            {
                // UserID holds the employee ID for employee contacts, so this lists employee IDs
                // in collection order.
                var c = ContactPersons; if (c == null) return null;
                return c.Where(a => { return a.UserTypeEnum == EntityTypes.etEmployee; }).Select(a => { return a.UserID; }).ToList();
            }
        }

        [IgnoreDataMember, XmlIgnore]
        public List<EntityReference> ContactPersonList
        {
            get
            {
                // Builds one new EntityReference per contact of any type, in collection order.
                var c = ContactPersons; if (c == null) return null;
                return c.Select(a => { return a.UserReference; }).ToList();
            }
        }

        [DataMember]
        public ObservableCollection<Location_Contact> ContactPersons
        {
            get { return _contactPersons; }
            // Replacing the collection raises only ContactPersons. Adding or removing items raises
            // the collection's own events. MainResponsibles, Deputies and the ID lists are
            // recomputed on every read.
            set { _contactPersons = value; OnPropertyChanged("ContactPersons"); }
        }

        [DataMember]
        public ObservableCollection<Location_NavPoint> NavigationPoints
        {
            get { return _navPoints; }
            set { _navPoints = value; OnPropertyChanged("NavigationPoints"); }
        }

        [DataMember]
        public ObservableCollection<Location_AttributeType> CaptureAttributes
        {
            get { return _captureAttributes; }
            set { _captureAttributes = value; OnPropertyChanged("CaptureAttributes"); }
        }

        #endregion

    }

}
