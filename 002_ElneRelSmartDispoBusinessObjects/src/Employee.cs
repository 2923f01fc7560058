/*
 * Models an employee: names, contact data, organisational keys, current and planned locations, a
 * last timestamp, a state, and collections of skills and asset-machinist entries, persisted
 * through the EntityBase overrides and static table metadata. GroupKey, EmployeeFunctionKey and
 * State are stored as ints. Companion properties expose them as Enumerations objects fetched
 * through Common.DatabaseHelper or as an enum cast, and each key setter also reports its
 * companion's name. OrgUnit, Location and PlannedLocation look their object up by ID on every read
 * and write back only a positive ID. The remaining read-only properties format the name in several
 * orders or turn the collections into lists of keys and IDs.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    #region Employee

    [DataContract]
    public class Employee : EntityBase
    {
        #region Constructors

        /// <summary>
        /// The ID starts at -1 rather than 0; Equals treats both as unsaved. Strings start empty
        /// and both collections are created, so the copy constructor and the name builders work on
        /// a fresh instance.
        /// </summary>
        public Employee()
            : base()
        {
            _PersonnelNumber = "";
            _EmployeeID = -1;
            _Salutation = "";
            _Title = "";
            _FirstName = "";
            _LastName = "";
            _EMail = "";
            _Phone = "";
            _CostCenter = "";
            _Role = "";
            _ReasonForAbsence = "";
            _skills = new ObservableCollection<Employee_Skill>();
            _assetMachinists = new ObservableCollection<AssetMachinist>();
        }

        /// <summary>
        /// Both collections are deep-copied by building a new Employee_Skill or AssetMachinist from
        /// each entry, so changing the clone's lists or their entries leaves the source untouched.
        /// All other fields are plain assignments.
        /// </summary>
        public Employee(Employee e)
            : base(e)
        {
            _EmployeeID = e._EmployeeID;
            _PersonnelNumber = e._PersonnelNumber;
            _Salutation = e._Salutation;
            _Title = e._Title;
            _FirstName = e._FirstName;
            _LastName = e._LastName;
            _EMail = e._EMail;
            _Phone = e._Phone;
            _CostCenter = e._CostCenter;
            _GroupKey = e._GroupKey;
            _OrgUnitID = e._OrgUnitID;
            _EmployeeFunctionKey = e._EmployeeFunctionKey;
            _Role = e._Role;
            _LocationID = e._LocationID;
            _LastTimestampID = e._LastTimestampID;
            _LastTimestamp = e._LastTimestamp;
            _LastTimestampBy = e._LastTimestampBy;
            _PlannedLocationID = e._PlannedLocationID;
            _State = e._State;
            _ReasonForAbsence = e._ReasonForAbsence;
            _MultipleLocations = e._MultipleLocations;
            _skills = new ObservableCollection<Employee_Skill>();
            foreach (var s in e._skills)
                _skills.Add(new Employee_Skill(s));
            _assetMachinists = new ObservableCollection<AssetMachinist>();
            foreach (var m in e._assetMachinists)
                _assetMachinists.Add(new AssetMachinist(m));
        }

        #endregion

        #region overrides

        public override EntityBase Clone()
        {
            return new Employee(this);
        }

        protected override long GetEntityID()
        {
            return _EmployeeID;
        }

        protected override EntityTypes GetEntityType()
        {
            return EntityTypes.etEmployee;
        }

        public override int GetHashCode()
        {
            return _EmployeeID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is Employee)) return false;
            return Equals((Employee)obj);
        }

        /// <summary>
        /// A saved employee (ID above 0) equals any instance with the same ID. An unsaved one, with
        /// ID -1 or 0, equals only itself.
        /// </summary>
        public bool Equals(Employee other)
        {
            // nur wenn es auch gespeichert ist, unterscheiden wir die entities nach id, sonst nach objekt-id!
            if (_EmployeeID <= 0) return object.ReferenceEquals(this, other);
            return (this._EmployeeID == other._EmployeeID);
        }

        /// <summary>
        /// Joins the personnel number with each non-blank part, each preceded by a space. For
        /// example, "100", "", "Dr.", "First", "Last" gives "100 Dr. First Last"; blank parts are
        /// skipped, so no double spaces appear.
        /// </summary>
        protected override string GetName()
        {
            return PersonnelNumber
                + (!string.IsNullOrWhiteSpace(Salutation) ? " " + Salutation : "")
                + (!string.IsNullOrWhiteSpace(Title) ? " " + Title : "")
                + (!string.IsNullOrWhiteSpace(FirstName) ? " " + FirstName : "")
                + (!string.IsNullOrWhiteSpace(LastName) ? " " + LastName : "");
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

        #endregion

        [IgnoreDataMember]
        [XmlIgnore]
        public static ResourceTypes ResourceType { get { return ResourceTypes.rtEmployee; } }

        private long _EmployeeID;

        [DataMember]
        [XmlAttribute("ID")]
        public long EmployeeID
        {
            get { return _EmployeeID; }
            set { _EmployeeID = value; OnPropertyChanged("EmployeeID"); }
        }

        private string _PersonnelNumber;

        [DataMember]
        public string PersonnelNumber
        {
            get { return _PersonnelNumber; }
            set { _PersonnelNumber = value; OnPropertyChanged("PersonnelNumber"); }
        }

        private string _Salutation;

        [DataMember]
        public string Salutation
        {
            get { return _Salutation; }
            set { _Salutation = value; OnPropertyChanged("Salutation"); }
        }

        private string _Title;

        [DataMember]
        public string Title
        {
            get { return _Title; }
            set { _Title = value; OnPropertyChanged("Title"); }
        }

        private string _FirstName;

        [DataMember]
        public string FirstName
        {
            get { return _FirstName; }
            set { _FirstName = value; OnPropertyChanged("FirstName"); }
        }

        private string _LastName;

        [DataMember]
        public string LastName
        {
            get { return _LastName; }
            set { _LastName = value; OnPropertyChanged("LastName"); }
        }

        private string _EMail;

        [DataMember]
        public string EMail
        {
            get { return _EMail; }
            set { _EMail = value; OnPropertyChanged("EMail"); }
        }

        private string _Phone;

        [DataMember]
        public string Phone
        {
            get { return _Phone; }
            set { _Phone = value; OnPropertyChanged("Phone"); }
        }

        private string _CostCenter;

        [DataMember]
        public string CostCenter
        {
            get { return _CostCenter; }
            set { _CostCenter = value; OnPropertyChanged("CostCenter"); }
        }

        private int _GroupKey;

        [DataMember]
        public int GroupKey
        {
            get { return _GroupKey; }
            set { _GroupKey = value; OnPropertyChanged("GroupKey"); OnPropertyChanged("GroupEnum"); }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public Enumerations GroupEnum
        {
            // The enumeration is looked up under "EMPLOYEE_GROUPKEY" with the current key on every
            // read, and is null without a DatabaseHelper.
            get { return Common.DatabaseHelper != null ? Common.DatabaseHelper.GetEnumeration("EMPLOYEE_GROUPKEY", GroupKey) : null; }
            // A null value is ignored and leaves GroupKey unchanged. Otherwise its KeyValue
            // becomes the new key.
            set { if (value != null) GroupKey = value.KeyValue; }
        }

		private long? _OrgUnitID;

        [DataMember]
        public long? OrgUnitID
        {
            get { return _OrgUnitID; }
            set { _OrgUnitID = value; OnPropertyChanged("OrgUnitID");  OnPropertyChanged("OrgUnit"); }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public OrganizationalUnit OrgUnit
        {
            get 
            {
                // Fetched on every read rather than cached. The result is null when there is no
                // helper or no OrgUnitID.
                if (Common.DatabaseHelper != null)
                {
                    if (OrgUnitID != null)
                    {
                        return Common.DatabaseHelper.GetOrganizationalUnit((long)OrgUnitID);
                    }
                    else
                        return null;
                }
                else
                    return null;
            }
            set 
            {
                // Only a unit with a positive ID is linked. Setting null, or a unit whose ID is 0
                // or below, clears OrgUnitID.
                if (value != null && value.OrganizationalUnitID > 0)
                    OrgUnitID = value.OrganizationalUnitID;
                else
                    OrgUnitID = null;
            }
        }

        private int _EmployeeFunctionKey;

        [DataMember]
        public int EmployeeFunctionKey
        {
            get { return _EmployeeFunctionKey; }
            set { _EmployeeFunctionKey = value; OnPropertyChanged("EmployeeFunctionKey"); OnPropertyChanged("EmployeeFunctionEnum"); }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public Enumerations EmployeeFunctionEnum
        {
            // Same pattern as GroupEnum, using the "EMPLOYEE_FUNCTIONKEY" enumeration; setting
            // null leaves the key unchanged.
            get { return Common.DatabaseHelper != null ? Common.DatabaseHelper.GetEnumeration("EMPLOYEE_FUNCTIONKEY", EmployeeFunctionKey) : null; }
            set { if (value != null) EmployeeFunctionKey = value.KeyValue; }
        }

        private string _Role;

        [DataMember]
        public string Role
        {
            get { return _Role; }
            set { _Role = value; OnPropertyChanged("Role"); }
        }

		private long? _LocationID;

        [DataMember]
        public long? LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; OnPropertyChanged("LocationID"); OnPropertyChanged("Location"); }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public Location Location
        {
            get 
            {
                if (LocationID != null && Common.DatabaseHelper != null)
                {
                    return Common.DatabaseHelper.GetLocation((long)LocationID);
                }
                else
                    return null;
            }
            set 
            {
                // As with OrgUnit, a location whose ID is 0 or below clears LocationID instead of
                // being stored.
                if (value != null && value.LocationID > 0)
                    LocationID = value.LocationID;
                else
                    LocationID = null;
            }
        }

        private long? _LastTimestampID;

        [DataMember]
        public long? LastTimestampID
        {
            get { return _LastTimestampID; }
            set { _LastTimestampID = value; OnPropertyChanged("LastTimestampID"); }
        }

        private Nullable<DateTime> _LastTimestamp;

        [DataMember]
        public Nullable<DateTime> LastTimestamp
        {
            get { return _LastTimestamp; }
            set { _LastTimestamp = value; OnPropertyChanged("LastTimestamp"); OnPropertyChanged("LastTimestampLocal"); }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public Nullable<DateTime> LastTimestampLocal
        {
            get
            {
                // The stored value is UTC, so 08:00 UTC reads as 09:00 in a UTC+1 zone.
                return LastTimestamp.HasValue ? ((Nullable<DateTime>)LastTimestamp.Value.ToLocalTime()) : null;
            }
            set
            {
                // Converts the value to UTC before storing it, and writes through LastTimestamp so
                // both property names are reported.
                LastTimestamp = value.HasValue ? ((Nullable<DateTime>)value.Value.ToUniversalTime()) : null;
            }
        }

		private Nullable<long> _LastTimestampBy;

        [DataMember]
        public Nullable<long> LastTimestampBy
        {
            get { return _LastTimestampBy; }
            set { _LastTimestampBy = value; OnPropertyChanged("LastTimestampBy"); }
        }

		private Nullable<long> _PlannedLocationID;

        [DataMember]
        public Nullable<long> PlannedLocationID
        {
            get { return _PlannedLocationID; }
            set { _PlannedLocationID = value; OnPropertyChanged("PlannedLocationID"); OnPropertyChanged("PlannedLocation"); }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public Location PlannedLocation
        {
            get 
            {
                if (PlannedLocationID != null && Common.DatabaseHelper != null)
                {
                    return Common.DatabaseHelper.GetLocation((long)PlannedLocationID);
                }
                else
                    return null;
            }
            set 
            {
                // Follows the same rule as Location: only a positive LocationID is kept, and
                // anything else clears PlannedLocationID.
                if (value != null && value.LocationID > 0)
                    PlannedLocationID = value.LocationID;
                else
                    PlannedLocationID = null;
            }
        }

		/// <summary>
		/// Stored as a byte. The bool view is true only for exactly 1, so any other stored byte
		/// reads as false, and setting the view writes 1 or 0.
		/// </summary>
		private byte _MultipleLocations;

        [DataMember]
        public bool MultipleLocations
        {
            get { return _MultipleLocations == 1; }
            set { _MultipleLocations = (byte)(value ? 1 : 0); OnPropertyChanged("MultipleLocations"); }
        }

        private int _State;

        [DataMember]
        public int State
        {
            get { return _State; }
            set { _State = value; OnPropertyChanged("State"); OnPropertyChanged("StateEnum"); }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public EmployeeStates StateEnum
        {
            // A plain cast, so any int passes through unchanged, including one with no matching
            // EmployeeStates member.
            get { return (EmployeeStates)_State; }
            set { State = (int)value; }
        }

        private string _ReasonForAbsence;

        [DataMember]
        public string ReasonForAbsence
        {
            get { return _ReasonForAbsence; }
            set { _ReasonForAbsence = value; OnPropertyChanged("ReasonForAbsence"); }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public string FullName
        {
            // Joins the non-blank first and last name with one space, giving "First Last". A
            // single part comes back alone, and two blank parts give "".
            get
            {
                string result = "";
                if (!string.IsNullOrWhiteSpace(FirstName))
                {
                    result += (result != "" ? " " : "") + FirstName;
                }
                if (!string.IsNullOrWhiteSpace(LastName))
                {
                    result += (result != "" ? " " : "") + LastName;
                }
                return result;
            }
        }

        private ObservableCollection<Employee_Skill> _skills;

        [DataMember]
        public ObservableCollection<Employee_Skill> Skills
        { 
            get { return _skills; }
            set { _skills = value; OnPropertyChanged("Skills"); }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public EmployeeSkillCollection SkillCollection { get { return new EmployeeSkillCollection(this); } }

        [IgnoreDataMember]
        [XmlIgnore]
        public List<long> SkillTypeKeys { get { return Skills?.Where(s => s.EndDateLocal == null || s.EndDateLocal > DateTime.Now)?.Select(s => s.TypeKey).ToList(); } }

        [IgnoreDataMember]
        [XmlIgnore]
        public string FullNameReverse
        {
            get
            {
                // Last name comes first, and the comma is added only when a last name precedes.
                // This gives "Last, First", "Last" or "First".
                string result = "";
                if (!string.IsNullOrWhiteSpace(LastName))
                {
                    result += (result != "" ? " " : "") + LastName;
                }
                if (!string.IsNullOrWhiteSpace(FirstName))
                {
                    result += (result != "" ? ", " : "") + FirstName;
                }
                return result;
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public string LegalName
        {
            get
            {
                // Starts from LastName as it is, even when blank, then appends ", First" and puts
                // the title in front, giving "Dr. Last, First". With an empty last name the result
                // is ", First".
                string result = LastName;
                if (!string.IsNullOrWhiteSpace(FirstName))
                {
                    result += ", " + FirstName;
                }
                if (!string.IsNullOrWhiteSpace(Title))
                {
                    result = Title + " " + result;
                }
                return result;
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public string PrivateName
        {
            get
            {
                // Builds title, first name and last name in that order, giving "Dr. First Last".
                // An empty last name leaves a trailing space after the first name.
                string result = LastName;
                if (!string.IsNullOrWhiteSpace(FirstName))
                {
                    result = FirstName + " " + result;
                }
                if (!string.IsNullOrWhiteSpace(Title))
                {
                    result = Title + " " + result;
                }
                return result;
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public string LongSalutation
        {
            get
            {
                // Same as PrivateName, with the salutation put in front last, giving "Mr. Dr.
                // First Last".
                string result = LastName;
                if (!string.IsNullOrWhiteSpace(FirstName))
                {
                    result = FirstName + " " + result;
                }
                if (!string.IsNullOrWhiteSpace(Title))
                {
                    result = Title + " " + result;
                }
                if (!string.IsNullOrWhiteSpace(Salutation))
                {
                    result = Salutation + " " + result;
                }
                return result;
            }
        }

		private ObservableCollection<AssetMachinist> _assetMachinists;

        [DataMember]
        public ObservableCollection<AssetMachinist> MachinistFor
        {
            get { return _assetMachinists; }
            set { _assetMachinists = value; OnPropertyChanged("MachinistFor"); }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public List<long> MachinistForIDList
        {
            get
            {
                // Returns one AssetID per machinist entry, in collection order with repeats kept.
                // The result is null when MachinistFor is null.
                return MachinistFor?.Select(a => a.AssetID).ToList();
            }
        }

        #region static members

        public static string TableName = "employee";

        /// <summary>
        /// Column names returned by GetColumns. The collections and the lookup properties have no
        /// column here.
        /// </summary>
        public static List<string> Columns = new List<string>()
        {
            "EmployeeID",
            "PersonnelNumber",
            "Salutation",
            "Title",
            "FirstName",
            "LastName",
            "EMail",
            "Phone",
            "CostCenter",
            "GroupKey",
            "OrgUnitID",
            "EmployeeFunctionKey",
            "Role",
            "LocationID",
            "LastTimestampID",
            "LastTimestamp",
            "LastTimestampBy",
            "PlannedLocationID",
            "MultipleLocations",
            "State",
            "ReasonForAbsence",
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

        public static string PrimaryKey = "EmployeeID";

        #endregion
    }

    #endregion
}
