/*
 * Stores one crew-to-location assignment over a time range: a start, an optional end, crew and
 * location IDs, a reason code, a comment and state values. The table name, column list and primary
 * key reach the EntityBase overrides through static fields. Each setter stores its field and calls
 * OnPropertyChanged for itself and for every property derived from it, such as the local-time view
 * or the looked-up object. Crew and Location resolve their IDs through Common.DatabaseHelper on
 * every read and register a change notifier on the first read. The finalizer unregisters those
 * notifiers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    [DataContract]
    public class CrewLocationTimespan : EntityBase
    {
        /// <summary>
        /// These are public static and mutable fields, and GetTableName, GetColumns and
        /// GetPrimaryKey return these same instances, so changing one changes what every instance
        /// reports.
        /// </summary>
        public static string TableName = "CrewLocationTimespan";
        public static List<string> Columns = new List<string>()
        {
            "CrewLocationTimespanID",
            "Start",
            "End",
            "CrewID",
            "LocationID",
            "Reason",
            "Comment",
            "StateBits",
            "State",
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
        public static string PrimaryKey = "CrewLocationTimespanID";

        #region ==================== private fields ==================================================================
        private Int64 _CrewLocationTimespanID;
        private DateTime _Start;
        private DateTime? _End;
        private Int64 _CrewID;
        private Int64 _LocationID;
        private int _Reason;
        private String _Comment;
        private UInt32 _StateBits;
        private int _State;
        /// <summary>
        /// Created by the Location getter on its first read and null until then; the copy
        /// constructor does not copy it, so a clone registers its own notifier.
        /// </summary>
        private IEntityChangedNotifier _locationNotifier;
        private IEntityChangedNotifier _crewNotifier;
        #endregion

        #region ==================== resource type ===================================================================
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public static ResourceTypes ResourceType { get { return ResourceTypes.rtCrewLocationTimespan; } }
        #endregion

        #region ==================== Constructor/Destructor ==========================================================
        public CrewLocationTimespan()
        {
            // The value -1 marks an unsaved record; Equals compares IDs only when they are above
            // zero, so a new instance equals only itself.
            _CrewLocationTimespanID = -1;
            _Comment = "";
        }

        /// <summary>
        /// Copies the data fields only; both notifiers stay null in the copy until its Crew or
        /// Location getter runs.
        /// </summary>
        public CrewLocationTimespan(CrewLocationTimespan t) : base(t)
        {
            _CrewLocationTimespanID = t._CrewLocationTimespanID;
            _Start = t._Start;
            _End = t._End;
            _CrewID = t._CrewID;
            _LocationID = t._LocationID;
            _Reason = t._Reason;
            _Comment = t._Comment;
            _StateBits = t._StateBits;
            _State = t._State;
        }

        /// <summary>
        /// Releases notifier registrations made by the Crew and Location getters when the object is
        /// collected.
        /// </summary>
        ~CrewLocationTimespan()
        {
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
        }
        #endregion

        #region ==================== inherited methods ===============================================================
        public override EntityBase Clone() { return new CrewLocationTimespan(this); }

        protected override Int64 GetEntityID() { return _CrewLocationTimespanID; }

        protected override EntityTypes GetEntityType() { return EntityTypes.etCrewLocationTimespan; }

        /// <summary>
        /// The hash comes from the ID alone, which is consistent with Equals: equal persisted
        /// records share an ID, and unsaved ones are equal only to themselves.
        /// </summary>
        public override int GetHashCode() { return _CrewLocationTimespanID.GetHashCode(); }

        public override bool Equals(object obj)
        {
            if (!(obj is CrewLocationTimespan)) { return false; }
            return Equals((CrewLocationTimespan)obj);
        }

        public bool Equals(CrewLocationTimespan other)
        {
            if (_CrewLocationTimespanID > 0) { return (_CrewLocationTimespanID == other._CrewLocationTimespanID); }
            return object.ReferenceEquals(this, other);
        }
        /// <summary>
        /// A null End prints as an empty string, so an open-ended span reads like "start - ".
        /// </summary>
        protected override string GetName() { return Start.ToString() + " - " + End.ToString(); }

        protected override String GetTableName() { return TableName; }

        protected override List<String> GetColumns() { return Columns; }

        protected override List<String> GetValuePathFields() { return new List<string>(); }

        protected override String GetPrimaryKey() { return PrimaryKey; }
        #endregion

        #region ==================== public properties ===============================================================
        [DataMember]
        [XmlAttribute("ID")]
        public Int64 CrewLocationTimespanID
        {
            get { return _CrewLocationTimespanID; }
            set
            {
                _CrewLocationTimespanID = value;
                OnPropertyChanged("CrewLocationTimespanID");
            }
        }

        [DataMember]
        public DateTime Start
        {
            get { return _Start; }
            set
            {
                _Start = value;
                OnPropertyChanged("Start");
                // StartLocal is derived from _Start, so listeners are told that it changed too.
                OnPropertyChanged("StartLocal");
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public DateTime StartLocal
        {
            // ToLocalTime treats an Unspecified kind as UTC, so a value read from storage without
            // a kind is shifted by the local offset.
            get { return _Start.ToLocalTime(); }
            set { Start = value.ToUniversalTime(); }
        }

        [DataMember]
        public DateTime? End
        {
            get { return _End; }
            set
            {
                _End = value;
                OnPropertyChanged("End");
                OnPropertyChanged("EndLocal");
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public DateTime? EndLocal
        {
            get
            {
                if (_End.HasValue) { return _End.Value.ToLocalTime(); }
                return null;
            }
            set
            {
                if (value.HasValue)
                {
                    End = value.Value.ToUniversalTime();
                    return;
                }
                End = null;
            }
        }

        /// <summary>
        /// An open span (no End) reports TimeSpan.MaxValue. For example, 08:00 to 10:30 gives
        /// 02:30:00.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public TimeSpan Length => EndLocal.HasValue ? EndLocal.Value - StartLocal : TimeSpan.MaxValue;

        [DataMember]
        public Int64 CrewID
        {
            get { return _CrewID; }
            set
            {
                _CrewID = value;
                OnPropertyChanged("CrewID");
                OnPropertyChanged("Crew");
            }
        }

        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Crew Crew
        {
            get
            {
                if (Common.DatabaseHelper != null)
                {
                    if (_crewNotifier == null)
                    {
                        // Registers once per instance, passing the ID and object property names so
                        // that a crew change can be forwarded to this entity's "CrewID" and "Crew"
                        // properties.
                        _crewNotifier = Common.DatabaseHelper.RegisterNotification(this, EntityTypes.etCrew, "CrewID", "Crew");
                    }
                    // Nothing is cached here; each read asks the helper again for the crew with
                    // the current _CrewID.
                    return Common.DatabaseHelper.GetCrew(_CrewID);
                }
                return null;
            }
            set
            {
                // Writes that arrive while the notifier is updating its cache are dropped, and a
                // null value is also ignored, so Crew cannot clear CrewID.
                if (_crewNotifier != null && _crewNotifier.InCacheUpdate) { return; }
                if (value == null) { return; }
                CrewID = value.CrewID;
            }
        }

        [DataMember]
        public Int64 LocationID
        {
            get { return _LocationID; }
            set
            {
                _LocationID = value;
                OnPropertyChanged("LocationID");
                OnPropertyChanged("Location");
            }
        }

        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Location Location
        {
            get
            {
                if (Common.DatabaseHelper != null)
                {
                    if (_locationNotifier == null)
                    {
                        _locationNotifier = Common.DatabaseHelper.RegisterNotification(this, EntityTypes.etLocation, "LocationID", "Location");
                    }
                    return Common.DatabaseHelper.GetLocation(_LocationID);
                }
                return null;
            }
            set
            {
                if (_locationNotifier != null && _locationNotifier.InCacheUpdate) { return; }
                if (value == null) { return; }
                LocationID = value.LocationID;
            }
        }

        [DataMember]
        public int Reason
        {
            get { return _Reason; }
            set
            {
                _Reason = value;
                OnPropertyChanged("Reason");
            }
        }

        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Enumerations ReasonEnum
        {
            get
            {
                if (Common.DatabaseHelper != null)
                {
                    // Resolves the numeric Reason against the "EMPLOYEELOCATIONTIMESPAN_REASON"
                    // enumeration; the setter stores only its KeyValue, and a null value changes
                    // nothing.
                    return Common.DatabaseHelper.GetEnumeration("EMPLOYEELOCATIONTIMESPAN_REASON", Reason);
                }
                return null;
            }
            set
            {
                if (value != null) { Reason = value.KeyValue; }
            }
        }

        [DataMember]
        public String Comment
        {
            get { return _Comment; }
            set
            {
                _Comment = value;
                OnPropertyChanged("Comment");
            }
        }

        [DataMember]
        public UInt32 StateBits
        {
            get { return _StateBits; }
            set
            {
                _StateBits = value;
                OnPropertyChanged("StateBits");
            }
        }

        [DataMember]
        public int State
        {
            get { return _State; }
            set
            {
                _State = value;
                OnPropertyChanged("State");
            }
        }
        #endregion
    }
}
