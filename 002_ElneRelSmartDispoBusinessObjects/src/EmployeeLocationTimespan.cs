/*
 * Holds one employee location assignment period as a persistable entity, with table metadata
 * passed to EntityBase through the Get overrides and id -1 marking an unsaved row. End is nullable
 * so a period can stay open, and Length reports TimeSpan.MaxValue in that case. Employee, Crew,
 * WorkTimeShift and Location are views over stored ids, resolved through Common.DatabaseHelper.
 * Each view registers its notifier on its first real lookup, and the finalizer unregisters all
 * four. Each reference setter is ignored during its notifier's cache update and otherwise writes
 * only the id; the Crew, WorkTimeShift and Location id setters also notify their views.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    #region BusinessObjects

    [DataContract]
    public class EmployeeLocationTimespan : EntityBase
    {
        #region Table

        /// <summary>
        /// Returned by GetTableName; a static, writable field shared by every instance.
        /// </summary>
        public static string TableName = "employeelocationtimespan";

        /// <summary>
        /// GetColumns returns this same list instance, so edits to it apply to every
        /// EmployeeLocationTimespan.
        /// </summary>
        public static List<string> Columns = new List<string>()
        {
            "EmployeeLocationTimespanID"
            ,"Start"
            ,"End"
            ,"EmployeeID"
            ,"LocationID"
            ,"CrewID"
            ,"WorkTimeShiftID"
            ,"Reason"
            ,"Comment"
            ,"StateBits"
            ,"State"
            ,"AssetLocationTimespanID"
            ,"ImportKey"
            ,"Status"
            ,"Version"
            ,"CreatedAt"
            ,"CreatedBy"
            ,"DeletedAt"
            ,"DeletedBy"
            ,"ModifiedAt"
            ,"ModifiedBy"
        };

        public static string PrimaryKey = "EmployeeLocationTimespanID";

        #endregion

        #region Constructors

        /// <summary>
        /// Id -1 marks an unsaved row for Equals. Comment starts as an empty string, and End and
        /// the nullable ids start as null.
        /// </summary>
        public EmployeeLocationTimespan() : base()
        {
            _EmployeeLocationTimespanID = -1;
            _Comment = "";
        }

        /// <summary>
        /// Copies every stored field, including the nullable ids and AssetLocationTimespanID, but
        /// none of the four notifiers. The copy gets its own empty _crewLocationTimespans and
        /// registers its own notifiers when its views are first read.
        /// </summary>
        public EmployeeLocationTimespan(EmployeeLocationTimespan t) : base(t)
        {
            _EmployeeLocationTimespanID = t._EmployeeLocationTimespanID;
            _Start = t._Start;
            _End = t._End;
            _EmployeeID = t._EmployeeID;
            _CrewID = t._CrewID;
            _WorkTimeShiftID = t._WorkTimeShiftID;
            _LocationID = t._LocationID;
            _Reason = t._Reason;
            _Comment = t._Comment;
            _StateBits = t._StateBits;
            _State = t._State;
            _AssetLocationTimespanID = t._AssetLocationTimespanID;
        }

        /// <summary>
        /// Each notifier is registered only by its own getter, so any of them may be null here.
        /// Those that are present are unregistered when the object is collected.
        /// </summary>
        ~EmployeeLocationTimespan()
        {
            if (_employeeNotifier != null)
            {
                _employeeNotifier.Unregister();
            }
            _employeeNotifier = null;
            if (_locationNotifier != null)
            {
                _locationNotifier.Unregister();
            }
            _locationNotifier = null;
            if (_crewNotifier != null)
            {
                _crewNotifier.Unregister();
            }
            _crewNotifier = null;
            if (_workTimeShiftNotifier != null)
            {
                _workTimeShiftNotifier.Unregister();
            }
            _workTimeShiftNotifier = null;
        }

        #endregion

        #region Clone

        public override EntityBase Clone()
        {
            return new EmployeeLocationTimespan(this);
        }

        #endregion

        #region Internal Functions

        protected override long GetEntityID()
        {
            return _EmployeeLocationTimespanID;
        }

        protected override EntityTypes GetEntityType()
        {
            return EntityTypes.etEmployeeLocationTimespan;
        }

        /// <summary>
        /// Hashes the id alone, which stays consistent with Equals because unsaved instances are
        /// equal only to themselves.
        /// </summary>
        public override int GetHashCode()
        {
            return _EmployeeLocationTimespanID.GetHashCode();
        }
        public override bool Equals(object obj)
        {
            if (!(obj is EmployeeLocationTimespan))
                return false;
            return Equals((EmployeeLocationTimespan)obj);
        }
        /// <summary>
        /// Ids of zero or less compare by reference, so two new instances with id -1 are unequal. A
        /// positive id such as 7 makes any two instances with id 7 equal.
        /// </summary>
        public bool Equals(EmployeeLocationTimespan other)
        {
            if (_EmployeeLocationTimespanID <= 0) return (object)this == (object)other;
            return _EmployeeLocationTimespanID == other._EmployeeLocationTimespanID;
        }
        /// <summary>
        /// When End is null, Nullable's ToString yields an empty string, so the name ends with " -
        /// ".
        /// </summary>
        protected override string GetName()
        {
            return _Start.ToString() + " - " + _End.ToString ();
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
        /// Returns a fresh empty list on each call, so this entity has no value path fields.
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

        #region Public Properties

        [IgnoreDataMember()]
        [XmlIgnore()]
        public static ResourceTypes ResourceType
        {
            get { return ResourceTypes.rtEmployeeLocationTimespan; }
        }

        #region Private Properties
        private long _EmployeeLocationTimespanID;
        private DateTime _Start;
        private DateTime? _End;
        private long _EmployeeID;
        private long? _CrewID;
        private long? _WorkTimeShiftID;
        private long? _LocationID;
        private int _Reason;
        private string _Comment;
        private uint _StateBits;
        private int _State;
        private long? _AssetLocationTimespanID;
        private IEntityChangedNotifier _employeeNotifier = null;
        private IEntityChangedNotifier _locationNotifier = null;
        private IEntityChangedNotifier _crewNotifier = null;
        private IEntityChangedNotifier _workTimeShiftNotifier = null;
        private ObservableCollectionEx<CrewLocationTimespan> _crewLocationTimespans = new ObservableCollectionEx<CrewLocationTimespan>();
        #endregion

        #region Public Properties

        [DataMember()]
        [XmlAttribute("ID")]
        public long EmployeeLocationTimespanID
        {
            get { return _EmployeeLocationTimespanID; }
            set
            {
                _EmployeeLocationTimespanID = value;
                OnPropertyChanged("EmployeeLocationTimespanID", false);
            }
        }
        [DataMember()]
        public DateTime Start
        {
            get { return _Start; }
            set
            {
                // Stored as given; StartLocal is notified alongside because it is derived from
                // this field.
                _Start = value;
                OnPropertyChanged("Start", false);
                OnPropertyChanged("StartLocal", false);
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public DateTime StartLocal
        {
            get { return _Start.ToLocalTime(); }
            // Routed through Start so the notifications fire; ToUniversalTime treats
            // Unspecified-kind input as local.
            set { Start = value.ToUniversalTime(); }
        }
        [DataMember()]
        public DateTime? End
        {
            // Null means the period has no end yet.
            get { return _End; }
            set
            {
                _End = value;
                OnPropertyChanged("End", false);
                OnPropertyChanged("EndLocal", false);
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public DateTime? EndLocal
        {
            // A null End stays null; otherwise the stored value is returned in local time.
            get { return (_End.HasValue ? (DateTime?)_End.Value.ToLocalTime() : null); }
            // Setting null clears End and leaves the period open. Any other value is converted to
            // UTC and set through End so the notifications fire.
            set { if (value.HasValue) { End = value.Value.ToUniversalTime(); } else { End = null; } }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public TimeSpan Length
        {
            // An open period (End null) reports TimeSpan.MaxValue rather than a real span.
            // Otherwise the result is local end minus local start, e.g. 06:00 to 14:00 gives 8:00.
            get { return EndLocal == null ? TimeSpan.MaxValue : EndLocal.Value - StartLocal; }
        }
        [DataMember()]
        public long EmployeeID
        {
            get { return _EmployeeID; }
            set
            {
                _EmployeeID = value;
                OnPropertyChanged("EmployeeID", false);
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Employee Employee
        {
            // Returns null without a DatabaseHelper. The first read with one registers a list
            // notification for etEmployee tied to EmployeeID, and every read fetches the employee
            // again.
            get 
            {
                if (Common.DatabaseHelper != null)
                {
                    if (_employeeNotifier == null)
                    {
                        _employeeNotifier = Common.DatabaseHelper.RegisterListNotification(this, EntityTypes.etEmployee, "EmployeeID", "Employee");
                    }
                    return Common.DatabaseHelper.GetEmployee(EmployeeID);
                }
                return null;
            }
            set
            {
                // During a cache update the notifier is driving this property, so the assignment
                // is dropped instead of rewriting EmployeeID.
                if ((_employeeNotifier != null) && (_employeeNotifier.InCacheUpdate))
                {
                    return;
                }
                // An employee is required: null throws because EmployeeID cannot hold null.
                if (value == null) { throw new Exception("Employee is mandatory!"); }
                EmployeeID = value.EmployeeID;
            }
        }
        [DataMember()]
        public long? CrewID
        {
            get { return _CrewID; }
            set
            {
                // Also notifies Crew, because that view is derived from this id.
                _CrewID = value;
                OnPropertyChanged("CrewID", false);
                OnPropertyChanged("Crew", false);
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Crew Crew
        {
            get 
            {
                // Both checks gate the lookup: nothing is fetched without a DatabaseHelper, and a
                // null CrewID means no crew, in which case no notifier is registered either.
                if ((Common.DatabaseHelper != null) && (_CrewID != null))
                {
                    if (_crewNotifier == null)
                    {
                        _crewNotifier = Common.DatabaseHelper.RegisterNotification(this, EntityTypes.etCrew, "CrewID", "Crew");
                    }
                    return Common.DatabaseHelper.GetCrew((long)_CrewID);
                }
                return null; 
            }
            set
            {
                // Ignored while the crew notifier is in a cache update.
                if ((_crewNotifier != null) && (_crewNotifier.InCacheUpdate))
                {
                    return;
                }
                // Unlike Employee, null is allowed here and clears CrewID.
                if (value != null) { CrewID = value.CrewID; }
                else { CrewID = null; }
            }
        }
        [DataMember()]
        public long? WorkTimeShiftID
        {
            get { return _WorkTimeShiftID; }
            set 
            {
                _WorkTimeShiftID = value;
                OnPropertyChanged("WorkTimeShiftID", false); 
                OnPropertyChanged("WorkTimeShift", false); 
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public WorkTimeShift WorkTimeShift
        {
            get
            {
                // Works like Crew: returns null without a DatabaseHelper or a WorkTimeShiftID, and
                // registers the notifier on the first real lookup.
                if ((Common.DatabaseHelper != null) && (_WorkTimeShiftID != null))
                {
                    if (_workTimeShiftNotifier == null)
                    {
                        _workTimeShiftNotifier = Common.DatabaseHelper.RegisterNotification(this, EntityTypes.etWorkTimeShift, "WorkTimeShiftID", "WorkTimeShift");
                    }
                    // Fetched through the generic GetEntity; the as cast yields null if the
                    // returned entity is not a WorkTimeShift.
                    return Common.DatabaseHelper.GetEntity(EntityTypes.etWorkTimeShift, (long)_WorkTimeShiftID) as WorkTimeShift;
                }
                return null;
            }
            set
            {
                // Ignored during a cache update; otherwise assigning a null shift clears
                // WorkTimeShiftID.
                if ((_workTimeShiftNotifier != null) && (_workTimeShiftNotifier.InCacheUpdate))
                {
                    return;
                }
                if (value != null) { WorkTimeShiftID = value.WorkTimeShiftID; }
                else { WorkTimeShiftID = null; }
            }
        }
        [DataMember()]
        public long? LocationID
        {
            get { return _LocationID; }
            set
            {
                _LocationID = value;
                OnPropertyChanged("LocationID", false);
                OnPropertyChanged("Location", false);
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Location Location
        {
            get
            {
                // Returns null when there is no DatabaseHelper or no LocationID; the first real
                // lookup registers the location notifier.
                if ((Common.DatabaseHelper != null) && (_LocationID != null))
                {
                    if (_locationNotifier == null)
                    {
                        _locationNotifier = Common.DatabaseHelper.RegisterNotification(this, EntityTypes.etLocation, "LocationID", "Location");
                    }
                    return Common.DatabaseHelper.GetLocation((long)_LocationID);
                }
                return null;
            }
            set
            {
                // Ignored while the location notifier is in a cache update; otherwise a null
                // location clears LocationID.
                if ((_locationNotifier != null) && (_locationNotifier.InCacheUpdate))
                {
                    return;
                }
                if (value != null) { LocationID = value.LocationID; }
                else { LocationID = null; }
            }
        }
        [DataMember()]
        public int Reason
        {
            get { return _Reason; }
            set
            {
                // ReasonEnum is notified as well, because it is looked up from this value.
                _Reason = value;
                OnPropertyChanged("Reason", false);
                OnPropertyChanged("ReasonEnum", false);
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Enumerations ReasonEnum
        {
            // Resolves Reason against the EMPLOYEELOCATIONTIMESPAN_REASON enumeration; assigning
            // null leaves Reason as it is.
            get { if (Common.DatabaseHelper != null) { return Common.DatabaseHelper.GetEnumeration("EMPLOYEELOCATIONTIMESPAN_REASON", Reason); } return null; }
            set { if (value != null) { Reason = value.KeyValue; } }
        }
        [DataMember()]
        public string Comment
        {
            get { return _Comment; }
            set
            {
                _Comment = value;
                OnPropertyChanged("Comment", false);
            }
        }
        [DataMember()]
        public uint StateBits
        {
            get { return _StateBits; }
            set
            {
                _StateBits = value;
                OnPropertyChanged("StateBits", false);
            }
        }
        [DataMember()]
        public int State
        {
            get { return _State; }
            set
            {
                _State = value;
                OnPropertyChanged("State", false);
            }
        }
        [DataMember()]
        public long? AssetLocationTimespanID
        {
            get { return _AssetLocationTimespanID; }
            set
            {
                // A nullable link that is stored and notified like the other ids but has no view
                // that resolves it.
                _AssetLocationTimespanID = value;
                OnPropertyChanged("AssetLocationTimespanID", false);
            }
        }
        #endregion

        #endregion

        
    }

    #endregion
}
