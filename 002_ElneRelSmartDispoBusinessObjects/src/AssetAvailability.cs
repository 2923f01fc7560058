/*
 * Represents one availability window of an asset at a location, with start and end dates, an
 * optional group and a description, stored in the assetavailability table. Each setter stores its
 * field and raises change notifications for itself and for every property computed from it, so
 * bindings to the local-time views and to the looked-up Asset and Location refresh together. Asset
 * and Location hold no object; on each read they resolve the stored IDs through
 * Common.DatabaseHelper. The EntityBase overrides supply the entity ID, entity type, display name,
 * table name, column list and primary key from this class's fields and its static table data.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    [DataContract]
    public class AssetAvailability : EntityBase
    {
        #region private fields

        #region internal IDs

        /// <summary>
        /// Primary key, and the only input to GetHashCode; it also decides Equals whenever it is
        /// greater than zero.
        /// </summary>
        private long _assetAvailabilityID;
        private long _assetID;
        private long _locationID;
        /// <summary>
        /// Starts as an empty string rather than null, and the default constructor sets it to empty
        /// again.
        /// </summary>
        private string _description = string.Empty;
        /// <summary>
        /// Both dates start at DateTime.MinValue, _endDate through the default of DateTime; values
        /// assigned through the Local properties are stored converted to UTC.
        /// </summary>
        private DateTime _startDate = DateTime.MinValue;
        private DateTime _endDate;
        /// <summary>
        /// Null means the window belongs to no group.
        /// </summary>
        private long? _groupID = null;
        #endregion

        #endregion

        #region public properties
        #region internal IDs
        [DataMember]
        public long AssetAvailabilityID
        {
            get { return _assetAvailabilityID; }
            set
            {
                _assetAvailabilityID = value;
                OnPropertyChanged("AssetAvailabilityID", false);
            }
        }

        [DataMember]
        public long AssetID
        {
            get { return _assetID; }
            set
            {
                _assetID = value;
                OnPropertyChanged("AssetID", false);
                // Asset is computed from AssetID, so its listeners are told it changed as well.
                OnPropertyChanged("Asset", false);
            }
        }

        [DataMember]
        public long LocationID
        {
            get { return _locationID; }
            set
            {
                _locationID = value;
                OnPropertyChanged("LocationID", false);
                // Location is looked up from LocationID, so it is reported as changed too.
                OnPropertyChanged("Location", false);
            }
        }

        [DataMember]
        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                OnPropertyChanged("Description", false);
            }
        }

        [DataMember]
        public DateTime StartDate
        {
            get
            {
                return _startDate;
            }
            set
            {
                _startDate = value;
                OnPropertyChanged("StartDate", false);
                // StartDateLocal is derived from _startDate, so both names are raised together.
                OnPropertyChanged("StartDateLocal", false);
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public DateTime StartDateLocal
        {
            get
            {
                // ToLocalTime treats a value of Unspecified kind as UTC and returns a Local-kind
                // value unchanged.
                return _startDate.ToLocalTime();
            }
            set
            {
                // Goes through the StartDate setter so both notifications fire; in a zone at
                // UTC+1, assigning 10:00 local stores 09:00 UTC.
                StartDate = value.ToUniversalTime();
            }
        }


        [DataMember]
        public DateTime EndDate
        {
            get
            {
                return _endDate;
            }
            set
            {
                _endDate = value;
                OnPropertyChanged("EndDate", false);
                OnPropertyChanged("EndDateLocal", false);
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public DateTime EndDateLocal
        {
            get
            {
                return _endDate.ToLocalTime();
            }
            set
            {
                // Mirrors StartDateLocal: the value is converted to UTC and routed through
                // EndDate, so EndDate and EndDateLocal are both raised.
                EndDate = value.ToUniversalTime();
            }
        }

        [DataMember]
        public long? GroupID
        {
            get
            {
                return _groupID;
            }
            set
            {
                _groupID = value;
                OnPropertyChanged("GroupID", false);
            }
        }
        #endregion

        #endregion

        #region Xml/Datacontract helper properties

        [XmlIgnore]
        [IgnoreDataMember]
        public Asset Asset
        {
            get
            {
                // Without a database helper there is nothing to resolve the ID against, so null is
                // returned; each read asks the helper again.
                if (Common.DatabaseHelper != null)
                {
                    return Common.DatabaseHelper.GetAsset(AssetID);
                }
                return null;
            }
            set
            {
                // Only the given object's ID is kept; null, or an ID of zero or less, throws
                // InvalidOperationException before AssetID is touched.
                if (value == null)
                {
                    throw new InvalidOperationException("Null is not allowed");
                }

                if (value.AssetID <= 0)
                {
                    throw new InvalidOperationException("Value has no valid ID");
                }
                AssetID = value.AssetID;
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public Location Location
        {
            get
            {
                if (Common.DatabaseHelper != null)
                {
                    return Common.DatabaseHelper.GetLocation(LocationID);
                }
                return null;
            }
            set
            {
                // Same rules as the Asset setter: null or a non-positive LocationID throws, and
                // the stored ID stays as it was.
                if (value == null)
                {
                    throw new InvalidOperationException("Null is not allowed");
                }

                if (value.LocationID <= 0)
                {
                    throw new InvalidOperationException("Value has no valid ID");
                }
                LocationID = value.LocationID;
            }
        }

        #endregion

        #region public contructors - destructors

        /// <summary>
        /// Static and excluded from both serializers; it tags this class as rtAssetAvailability.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public static ResourceTypes ResourceType => ResourceTypes.rtAssetAvailability;

        public AssetAvailability()
        {
            this._description = "";
        }

        /// <summary>
        /// Copies every field directly, bypassing the setters, so no change notifications are
        /// raised; all copied fields are values or strings, so the copy shares no mutable state
        /// with aa through them.
        /// </summary>
        public AssetAvailability(AssetAvailability aa) : base(aa)
        {
            _assetAvailabilityID = aa._assetAvailabilityID;
            _assetID = aa._assetID;
            _locationID = aa._locationID;
            _description = aa._description;
            _startDate = aa._startDate;
            _endDate = aa._endDate;
            _groupID = aa._groupID;

        }

        /// <summary>
        /// Returns an independent copy built by the copy constructor.
        /// </summary>
        public override EntityBase Clone()
        {
            return new AssetAvailability(this);
        }
        #endregion

        #region EntityBase functions

        protected override long GetEntityID()
        {
            return _assetAvailabilityID;
        }

        protected override EntityTypes GetEntityType()
        {
            return EntityTypes.etAssetAvailability;
        }

        public override int GetHashCode()
        {
            // The hash depends only on the ID, so every unsaved instance with ID 0 hashes alike,
            // and an instance should not change its ID while it sits in a hashed collection.
            return (this._assetAvailabilityID.GetHashCode());
        }
        
        public override bool Equals(object obj)
        {
            if (!(obj is AssetAvailability))
            {
                return false;
            }

            return Equals(((AssetAvailability)obj));
        }

        public bool Equals(AssetAvailability other)
        {
            // With a positive ID, two instances are equal when their IDs match, even if other
            // fields differ; with an ID of zero or less the == operator decides instead.
            if (this._assetAvailabilityID > 0)
            {
                return (this._assetAvailabilityID == other._assetAvailabilityID);
            }
            else
            {
                return this == other;
            }
        }
        
        protected override string GetName()
        {
            // The display name is a fixed prefix followed by the start and end dates, each
            // converted to local time and formatted as a short date.
            return "Freimeldung " + _startDate.ToLocalTime().ToShortDateString() + " - " + _endDate.ToLocalTime().ToShortDateString();
        }

        protected override string GetTableName()
        {
            return TableName;
        }

        protected override List<string> GetColumns()
        {
            // Returns the shared static list itself, not a copy, so a change made through it is
            // seen by every instance.
            return Columns;
        }

        protected override List<string> GetValuePathFields()
        {
            // A new empty list on every call.
            return new List<string>();
        }

        protected override string GetPrimaryKey()
        {
            return PrimaryKey;
        }

        #endregion

        public static string TableName = "assetavailability";
        /// <summary>
        /// Besides the seven fields declared in this class, the list names nine more columns, such
        /// as ImportKey, Status and Version.
        /// </summary>
        public static List<string> Columns = new List<string> {"AssetAvailabilityID", "AssetID", "LocationID", "Description", "StartDate", "EndDate", "GroupID", "ImportKey", "Status", "Version", "CreatedAt", "CreatedBy", "DeletedAt", "DeletedBy", "ModifiedAt", "ModifiedBy" };
        public static string PrimaryKey = "AssetAvailabilityID";

    }
}
