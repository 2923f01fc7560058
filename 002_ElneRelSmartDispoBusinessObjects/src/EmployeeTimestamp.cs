/*
 * Holds one timestamped record for an employee as a persistable entity. The record has a time, a
 * State value resolved through the EMPLOYEETIMESTAMP_STATE enumeration, optional coordinates and
 * an optional location id. Table metadata reaches EntityBase through the Get overrides, and id -1
 * marks an unsaved row. Setters pass each changed name to OnPropertyChanged. Unlike the timespan
 * entities, this one keeps no notifiers and has no finalizer: Location and StateEnum are plain
 * lookups through Common.DatabaseHelper on each read.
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
    public class EmployeeTimestamp : EntityBase
    {
        #region Table

        /// <summary>
        /// Returned by GetTableName; a static, writable field shared by every instance.
        /// </summary>
        public static string TableName = "employeetimestamp";

        /// <summary>
        /// GetColumns returns this same list instance, so changes to it apply to every
        /// EmployeeTimestamp.
        /// </summary>
        public static List<string> Columns = new List<string>()
        {
            "EmployeeTimestampID"
            ,"Timestamp"
            ,"EmployeeID"
            ,"State"
            ,"Comment"
            ,"Longitude"
            ,"Latitude"
            ,"Elevation"
            ,"LocationID"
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

        public static string PrimaryKey = "EmployeeTimestampID";

        #endregion

        #region Constructors

        /// <summary>
        /// Id -1 marks an unsaved row for Equals; Comment starts empty, and the coordinates and
        /// LocationID start null.
        /// </summary>
        public EmployeeTimestamp() : base()
        {
            _EmployeeTimestampID = -1;
            _Comment = "";
        }

        /// <summary>
        /// Copies every stored field; the base constructor also receives the source instance.
        /// </summary>
        public EmployeeTimestamp(EmployeeTimestamp t) : base(t)
        {
            _EmployeeTimestampID = t._EmployeeTimestampID;
            _Timestamp = t._Timestamp;
            _EmployeeID = t._EmployeeID;
            _State = t._State;
            _Comment = t._Comment;
            _Longitude = t._Longitude;
            _Latitude = t._Latitude;
            _Elevation = t._Elevation;
            _LocationID = t._LocationID;
        }

        #endregion

        #region Clone

        public override EntityBase Clone()
        {
            return new EmployeeTimestamp(this);
        }

        #endregion

        #region Internal Functions

        protected override long GetEntityID()
        {
            return _EmployeeTimestampID;
        }

        protected override EntityTypes GetEntityType()
        {
            return EntityTypes.etEmployeeTimestamp;
        }

        /// <summary>
        /// Hashes the id alone; unsaved instances share the hash of -1 but are equal only to
        /// themselves.
        /// </summary>
        public override int GetHashCode()
        {
            return _EmployeeTimestampID.GetHashCode();
        }
        public override bool Equals(object obj)
        {
            if (!(obj is EmployeeTimestamp))
                return false;
            return Equals((EmployeeTimestamp)obj);
        }
        /// <summary>
        /// An id of zero or less compares by reference only. Positive ids compare by value, so two
        /// loads of id 15 are equal.
        /// </summary>
        public bool Equals(EmployeeTimestamp other)
        {
            if (_EmployeeTimestampID <= 0) return (object)this == (object)other;
            return _EmployeeTimestampID == other._EmployeeTimestampID;
        }
        /// <summary>
        /// Display name is the raw Timestamp in the current culture's default DateTime format.
        /// </summary>
        protected override string GetName()
        {
            return _Timestamp.ToString ();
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
            // Returns a fresh empty list on each call, so this entity has no value path fields.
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
            get { return ResourceTypes.rtEmployeeTimestamp; }
        }

        #region Private Properties
        private long _EmployeeTimestampID;
        private DateTime _Timestamp;
        private long _EmployeeID;
        private int _State;
        private string _Comment;
        private double? _Longitude;
        private double? _Latitude;
        private double? _Elevation;
        private long? _LocationID;
        #endregion

        #region Public Properties

        [DataMember()]
        [XmlAttribute("ID")]
        public long EmployeeTimestampID
        {
            get { return _EmployeeTimestampID; }
            set
            {
                _EmployeeTimestampID = value;
                OnPropertyChanged("EmployeeTimestampID", false);
            }
        }
        [DataMember()]
        public DateTime Timestamp
        {
            get { return _Timestamp; }
            set
            {
                // TimestampLocal is notified as well, because it derives from this field.
                _Timestamp = value;
                OnPropertyChanged("Timestamp", false);
                OnPropertyChanged("TimestampLocal", false);
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public DateTime TimestampLocal
        {
            get { return _Timestamp.ToLocalTime(); }
            // Converted to UTC and set through Timestamp so both notifications fire;
            // ToUniversalTime treats Unspecified-kind input as local.
            set { Timestamp = value.ToUniversalTime(); }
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
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Enumerations StateEnum
        {
            // Resolves State against EMPLOYEETIMESTAMP_STATE; returns null without a
            // DatabaseHelper.
            get { if (Common.DatabaseHelper != null) { return Common.DatabaseHelper.GetEnumeration("EMPLOYEETIMESTAMP_STATE", State); } return null; }
            // A null assignment is ignored, so State keeps its value.
            set { if (value != null) { State = value.KeyValue; } }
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
        public double? Longitude
        {
            get { return _Longitude; }
            set
            {
                // The coordinates are independent nullables, so any of them may be null while the
                // others are set.
                _Longitude = value;
                OnPropertyChanged("Longitude", false);
            }
        }
        [DataMember()]
        public double? Latitude
        {
            get { return _Latitude; }
            set
            {
                _Latitude = value;
                OnPropertyChanged("Latitude", false);
            }
        }
        [DataMember()]
        public double? Elevation
        {
            get { return _Elevation; }
            set
            {
                _Elevation = value;
                OnPropertyChanged("Elevation", false);
            }
        }
        [DataMember()]
        public long? LocationID
        {
            get { return _LocationID; }
            set
            {
                // Only LocationID is notified here; unlike in the timespan entities, the Location
                // view gets no notification of its own.
                _LocationID = value;
                OnPropertyChanged("LocationID", false);
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Location Location
        {
            // Returns null when LocationID is null or no DatabaseHelper is set; otherwise fetches
            // the location on each read.
            get { if ((_LocationID != null) && (Common.DatabaseHelper != null)) { return Common.DatabaseHelper.GetLocation(_LocationID.Value); } return null; }
            // A location whose id is zero or less, such as an unsaved -1, clears LocationID in the
            // same way as null.
            set { if ((value != null) && (value.LocationID > 0)) { LocationID = value.LocationID; } else { LocationID = null; } }
        }
        #endregion

        #endregion

        
    }

    #endregion
}
