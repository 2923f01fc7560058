/*
 * Records an amount of an asset held at a location, stored in the assetlocations table, with an
 * optional TrackerTimestampID. It also holds a set of TTS-prefixed values: a timestamp, a tracker
 * ID, coordinates, and creation and modification data. These are serialized as data members but
 * are not among the names in Columns. Every setter raises a change notification. Read-only helpers
 * derive local times, a Coordinate, and the referenced Tracker, User, Location and Asset objects
 * by looking up stored IDs through Common.DatabaseHelper. They return null when the helper or the
 * needed ID is missing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    [DataContract]
    public class AssetLocations : NotifyBase
    {
        #region private fields
        
        /// <summary>
        /// Primary key; it drives GetHashCode and, when positive, Equals.
        /// </summary>
        private long _assetLocationsID;
        private long _assetID;
        private long _locationID;
        private int _amount = 0;

        /// <summary>
        /// Optional reference by ID, where null means none is set; of the tracker-related values,
        /// it is the only one listed in Columns.
        /// </summary>
        private long? _TrackerTimestampID = null;

        /// <summary>
        /// All TTS fields are nullable and start as null, so each may be absent independently of
        /// the others; the copy constructor carries every one of them over.
        /// </summary>
        private DateTime? _TTStimestamp = null;
        private long? _TTStrackerID = null;
        private double? _TTSlongitude = null;
        private double? _TTSlatitude = null;
        private double? _TTSelevation = null;
        private DateTime? _TTScreatedAt = null;
        private long? _TTScreatedBy = null;
        private DateTime? _TTSmodifiedAt = null;
        private long? _TTSmodifiedBy = null;
        
        #endregion

        #region public properties
        /// <summary>
        /// XmlAttribute makes XmlSerializer write these four values as the short attributes ID,
        /// AID, LID and A rather than as elements.
        /// </summary>
        [DataMember]
        [XmlAttribute("ID")]
        public long AssetLocationsID
        {
            get
            {
                return _assetLocationsID;
            }
            set
            {
                _assetLocationsID = value;
                OnPropertyChanged("AssetLocationsID", false);
            }
        }
        
        [DataMember]
        [XmlAttribute("AID")]
        public long AssetID
        {
            get
            {
                return _assetID;
            }
            set
            {
                _assetID = value;
                OnPropertyChanged("AssetID", false);
            }
        }
        
        [DataMember]
        [XmlAttribute("LID")]
        public long LocationID
        {
            get
            {
                return _locationID;
            }

            set
            {
                _locationID = value;
                OnPropertyChanged("LocationID", false);
                // Location is looked up from this ID, so its listeners are notified too.
                OnPropertyChanged("Location", false);
            }
        }
        
        [DataMember]
        [XmlAttribute("A")]
        public int Amount
        {
            get
            {
                return _amount;
            }
            set
            {
                _amount = value;
                OnPropertyChanged("Amount", false);
            }
        }

        [DataMember]
        public long? TrackerTimestampID
        {
            get
            {
                return _TrackerTimestampID;
            }
            set
            {
                _TrackerTimestampID = value;
                OnPropertyChanged("TrackerTimestampID", false);
            }
        }
        [DataMember]
        public DateTime? TTSTimestamp
        {
            get
            {
                return _TTStimestamp;
            }
            set
            {
                _TTStimestamp = value;
                OnPropertyChanged("TTSTimestamp", false);
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public DateTime? TTSTimestampLocal
        {
            get
            {
                // A read-only local view: a null timestamp stays null through ?. instead of
                // becoming a default date, and there is no setter, so changes go through
                // TTSTimestamp.
                return _TTStimestamp?.ToLocalTime();
            }
        }

        [DataMember]
        public long? TTSTrackerID
        {
            get
            {
                return _TTStrackerID;
            }
            set
            {
                _TTStrackerID = value;
                OnPropertyChanged("TTSTrackerID", false);
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public Tracker TTSTracker
        {
            get
            {
                // Returns null when either the helper or the tracker ID is missing, so callers
                // must handle null in both cases.
                if(Common.DatabaseHelper !=null)
                {
                    if(TTSTrackerID.HasValue)
                    {
                        return Common.DatabaseHelper.GetTracker(TTSTrackerID.Value);
                    }
                }
                return null;

            }
        }

        [DataMember]
        public double? TTSLongitude
        {
            get
            {
                return _TTSlongitude;
            }
            set
            {
                _TTSlongitude = value;
                OnPropertyChanged("TTSLongitude", false);
            }
        }

        [DataMember]
        public double? TTSLatitude
        {
            get
            {
                return _TTSlatitude;
            }
            set
            {
                _TTSlatitude = value;
                OnPropertyChanged("TTSLatitude", false);
            }
        }

        [DataMember]
        public double? TTSElevation
        {
            get
            {
                return _TTSelevation;
            }
            set
            {
                _TTSelevation = value;
                OnPropertyChanged("TTSElevation", false);
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public Coordinate Position
        {
            get
            {
                // Both longitude and latitude must be present, and elevation is not used; for
                // longitude 8.5 and latitude 47.3 the result is new Coordinate(8.5, 47.3), with
                // longitude passed first.
                if(TTSLongitude.HasValue)
                {
                    if(TTSLatitude.HasValue)
                    {
                        return new Coordinate(TTSLongitude.Value, TTSLatitude.Value);
                    }
                }

                return null;
            }
        }

        [DataMember]
        public DateTime? TTSCreatedAt
        {
            get
            {
                return _TTScreatedAt;
            }
            set
            {
                _TTScreatedAt = value;
                OnPropertyChanged("TTSCreatedAt", false);
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public DateTime? TTSCreatedAtLocal
        {
            get
            {
                // Local views of the creation and modification times are read-only; assign the UTC
                // properties instead.
                return _TTScreatedAt?.ToLocalTime();
            }
        }

        [DataMember]
        public long? TTSCreatedBy
        {
            get
            {
                return _TTScreatedBy;
            }
            set
            {
                _TTScreatedBy = value;
                OnPropertyChanged("TTSCreatedBy", false);
            }
        }

        [DataMember]
        public DateTime? TTSModifiedAt
        {
            get
            {
                return _TTSmodifiedAt;
            }
            set
            {
                _TTSmodifiedAt = value;
                OnPropertyChanged("TTSModifiedAt", false);
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public DateTime? TTSModifiedAtLocal
        {
            get
            {
                return _TTSmodifiedAt?.ToLocalTime();
            }
        }

        [DataMember]
        public long? TTSModifiedBy
        {
            get
            {
                return _TTSmodifiedBy;
            }
            set
            {
                _TTSmodifiedBy = value;
                OnPropertyChanged("TTSModifiedBy", false);
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public User TTSCreatedByUser
        {
            get
            {
                // Resolves the creating user's ID through the helper, and gives null if either the
                // helper or TTSCreatedBy is missing.
                if (Common.DatabaseHelper != null)
                {
                    if (TTSCreatedBy.HasValue)
                    {
                        return Common.DatabaseHelper.GetUser(TTSCreatedBy.Value);
                    }
                }
                return null;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public User TTSModifiedByUser
        {
            get
            {
                // Same pattern as TTSCreatedByUser, but keyed on TTSModifiedBy.
                if (Common.DatabaseHelper != null)
                {
                    if (TTSModifiedBy.HasValue)
                    {
                        return Common.DatabaseHelper.GetUser(TTSModifiedBy.Value);
                    }
                }
                return null;
            }
        }
        #endregion

        #region Xml/Datacontract helper properties



        [IgnoreDataMember]
        [XmlIgnore]
        public Location Location
        {
            get
            {
                if(Common.DatabaseHelper != null)
                {
                    return Common.DatabaseHelper.GetLocation(_locationID);
                }
                return null;
            }
            set
            {
                // A null value is ignored and leaves LocationID unchanged, whereas the Location
                // setter in AssetAvailability throws; the ID is also not checked, so a location
                // with ID 0 is taken as is.
                if(value !=null)
                {
                    LocationID = value.LocationID;
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public Asset Asset
        {
            get
            {
                if(Common.DatabaseHelper != null)
                {
                    // Read-only with no setter; to change the asset, assign AssetID directly.
                    return Common.DatabaseHelper.GetAsset(_assetID);
                }
                return null;
            }
        }
        #endregion

        #region constructors
        public AssetLocations()
        {
        }

        /// <summary>
        /// Copies every field directly, bypassing the setters, so no notifications fire; all fields
        /// are value or nullable value types, so nothing mutable is shared with a.
        /// </summary>
        public AssetLocations(AssetLocations a)
        {
            _assetLocationsID = a._assetLocationsID;
            _assetID = a._assetID;
            _locationID = a._locationID;
            _amount = a._amount;


            _TrackerTimestampID = a._TrackerTimestampID;
           

            _TTStimestamp = a._TTStimestamp;
            _TTStrackerID = a._TTStrackerID;
            _TTSlongitude = a._TTSlongitude;
            _TTSlatitude = a._TTSlatitude;
            _TTSelevation = a._TTSelevation;
            _TTScreatedAt = a._TTScreatedAt;
            _TTScreatedBy = a._TTScreatedBy;
            _TTSmodifiedAt = a._TTSmodifiedAt;
            _TTSmodifiedBy = a._TTSmodifiedBy;
        }
        #endregion

        #region overrides
        public override int GetHashCode()
        {
            // The hash uses only the ID, so all unsaved instances with ID 0 hash alike, and the ID
            // should not change while the object sits in a hashed collection.
            return (this._assetLocationsID.GetHashCode());
        }
        
        public override bool Equals(object obj)
        {
            if (!(obj is AssetLocations))
            {
                return false;
            }

            return Equals(((AssetLocations)obj));
        }

        public bool Equals(AssetLocations other)
        {
            // Saved records, with an ID above zero, compare by ID alone; unsaved ones fall back to
            // the == operator.
            if (this._assetLocationsID > 0)
            {
                return (this._assetLocationsID == other._assetLocationsID);
            }
            else
            {
                return this == other;
            }
        }
        #endregion

        #region table information
        public static string TableName = "assetlocations";
        /// <summary>
        /// Only these five names are listed; none of the TTS values has an entry here.
        /// </summary>
        public static List<string> Columns = new List<string> { "AssetLocationsID", "AssetID", "LocationID", "Amount", "TrackerTimestampID" };
        public static string PrimaryKey = "AssetLocationsID";
        #endregion

    }
}
