/*
 * Holds one employee absence period as a persistable entity. The static table name, column list
 * and primary key reach EntityBase through the Get overrides, and the id and type overrides
 * identify the row. Property setters pass each changed name to OnPropertyChanged; Start and End
 * also notify their local-time views and Duration. The Employee and ReasonEnum views are resolved
 * through Common.DatabaseHelper. Employee registers a change notifier on its first read, and the
 * finalizer unregisters it. The Local properties convert to and from the stored Start and End with
 * ToLocalTime and ToUniversalTime.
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
    public class EmployeeAbsenceTimespan : EntityBase
    {
        #region Table

        /// <summary>
        /// Returned by GetTableName; a static, writable field, so reassigning it affects every
        /// instance.
        /// </summary>
        public static string TableName = "employeeabsencetimespan";

        /// <summary>
        /// GetColumns returns this same shared list rather than a copy, so adding or removing an
        /// entry changes the column set for all instances.
        /// </summary>
        public static List<string> Columns = new List<string>()
        {
            "EmployeeAbsenceTimespanID"
            ,"Start"
            ,"End"
            ,"EmployeeID"
            ,"Reason"
            ,"Comment"
            ,"StateBits"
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

        public static string PrimaryKey = "EmployeeAbsenceTimespanID";

        #endregion

        #region Constructors

        /// <summary>
        /// A new instance starts with id -1, which Equals treats as unsaved and compares by
        /// reference; Comment starts as an empty string instead of null.
        /// </summary>
        public EmployeeAbsenceTimespan() : base()
        {
            _EmployeeAbsenceTimespanID = -1;
            _Comment = "";
        }

        /// <summary>
        /// Copies the row fields but not _employeeNotifier. A clone therefore registers its own
        /// notifier the first time its Employee getter runs with a DatabaseHelper present.
        /// </summary>
        public EmployeeAbsenceTimespan(EmployeeAbsenceTimespan t) : base(t)
        {
            _EmployeeAbsenceTimespanID = t._EmployeeAbsenceTimespanID;
            _Start = t._Start;
            _End = t._End;
            _EmployeeID = t._EmployeeID;
            _Reason = t._Reason;
            _Comment = t._Comment;
            _StateBits = t._StateBits;
        }

        /// <summary>
        /// Releases the notifier that the Employee getter registered, once the object is collected;
        /// nothing is unregistered if Employee was never read while a DatabaseHelper was set.
        /// </summary>
        ~EmployeeAbsenceTimespan()
        {
            if (_employeeNotifier != null)
            {
                _employeeNotifier.Unregister();
            }
            _employeeNotifier = null;
        }

        #endregion

        #region Clone

        public override EntityBase Clone()
        {
            return new EmployeeAbsenceTimespan(this);
        }

        #endregion

        #region Internal Functions

        protected override long GetEntityID()
        {
            return _EmployeeAbsenceTimespanID;
        }

        protected override EntityTypes GetEntityType()
        {
            return EntityTypes.etEmployeeAbsenceTimespan;
        }

        /// <summary>
        /// Hashes the id alone, which matches Equals: all unsaved instances (id -1) share one hash
        /// but compare equal only to themselves.
        /// </summary>
        public override int GetHashCode()
        {
            return _EmployeeAbsenceTimespanID.GetHashCode();
        }
        public override bool Equals(object obj)
        {
            if (!(obj is EmployeeAbsenceTimespan))
                return false;
            return Equals((EmployeeAbsenceTimespan)obj);
        }
        /// <summary>
        /// An id of zero or less compares by reference, so two unsaved copies differ. For a saved
        /// id, e.g. 42, any two instances holding 42 are equal whatever their other fields.
        /// </summary>
        public bool Equals(EmployeeAbsenceTimespan other)
        {
            if (_EmployeeAbsenceTimespanID <= 0) return (object)this == (object)other;
            return _EmployeeAbsenceTimespanID == other._EmployeeAbsenceTimespanID;
        }
        /// <summary>
        /// Display name built from the raw Start and End values in the current culture's default
        /// DateTime format, joined by " - ".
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
            get { return ResourceTypes.rtEmployeeAbsenceTimespan; }
        }

        #region Private Properties
        private long _EmployeeAbsenceTimespanID;
        private DateTime _Start;
        private DateTime _End;
        private long _EmployeeID;
        private int _Reason;
        private string _Comment;
        private uint _StateBits;
        private IEntityChangedNotifier _employeeNotifier = null;
        #endregion

        #region Public Properties

        [DataMember()]
        [XmlAttribute("ID")]
        public long EmployeeAbsenceTimespanID
        {
            get { return _EmployeeAbsenceTimespanID; }
            set
            {
                _EmployeeAbsenceTimespanID = value;
                OnPropertyChanged("EmployeeAbsenceTimespanID", false);
            }
        }
        [DataMember()]
        public DateTime Start
        {
            get { return _Start; }
            set
            {
                // The Changing calls run before the assignment and the Changed calls after it.
                // Duration is notified as well because it is computed from Start and End.
                OnPropertyChanging("Start", false);
                OnPropertyChanging("StartLocal", false);
                _Start = value;
                OnPropertyChanged("Start", false);
                OnPropertyChanged("StartLocal", false);
                OnPropertyChanged("Duration", false);
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public DateTime StartLocal
        {
            get { return _Start.ToLocalTime(); }
            // Goes through Start rather than the field so the change notifications still fire;
            // ToUniversalTime treats a value of DateTimeKind.Unspecified as local time.
            set { Start = value.ToUniversalTime(); }
        }
        [DataMember()]
        public DateTime End
        {
            get { return _End; }
            set
            {
                OnPropertyChanging("End", false);
                OnPropertyChanging("EndLocal", false);
                _End = value;
                OnPropertyChanged("End", false);
                OnPropertyChanged("EndLocal", false);
                OnPropertyChanged("Duration", false);
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public DateTime EndLocal
        {
            get { return _End.ToLocalTime(); }
            set { End = value.ToUniversalTime(); }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public TimeSpan Duration
        {
            // Computed on each read with no stored field. Start 08:00 and End 17:30 give 9:30, and
            // an End before Start gives a negative span.
            get { return End - Start; }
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
            // Returns null without a DatabaseHelper. Otherwise the first read registers a list
            // notification for etEmployee tied to EmployeeID, and every read fetches the employee
            // by id again.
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
                // While the notifier reports a cache update the assignment is dropped, so a
                // refresh pushing the Employee value back does not rewrite EmployeeID.
                if ((_employeeNotifier != null) && (_employeeNotifier.InCacheUpdate))
                {
                    return;
                }
                // Only the id is kept. A null employee throws because EmployeeID is a non-nullable
                // long with no empty state.
                if (value == null) { throw new Exception("Employee is mandatory!"); }
                EmployeeID = value.EmployeeID;
            }
        }
        [DataMember()]
        public int Reason
        {
            get { return _Reason; }
            set
            {
                _Reason = value;
                OnPropertyChanged("Reason", false);
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Enumerations ReasonEnum
        {
            // Looks the numeric Reason up in the EMPLOYEEABSENCETIMESPAN_REASON enumeration. The
            // setter ignores null, which leaves Reason unchanged.
            get { if (Common.DatabaseHelper != null) { return Common.DatabaseHelper.GetEnumeration("EMPLOYEEABSENCETIMESPAN_REASON", Reason); } return null; }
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
        #endregion

        #endregion

        
    }

    #endregion
}
