/*
 * A position reading for an asset, holding a timestamp, tracker, latitude, longitude, accuracy and
 * a state value. Unlike the entity classes, it has no base class and raises no change
 * notifications. It only holds values, resolves Asset and Tracker through Common.DatabaseHelper on
 * read, and publishes static table metadata for the assetposition table.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>AssetPosition</summary>
    public class AssetPosition
    {
        private long _id;
        private DateTime _timestamp;
        private long _assetID;
        private long _trackerID;
        private double _latitude;
        private double _longitude;
        private double _accuracy;
        /// <summary>
        /// Stored as uint and exposed as AssetPositionStates through StateEnum by plain casts in
        /// both directions.
        /// </summary>
        private uint _state;

        public AssetPosition()
        {
        }

        /// <summary>
        /// Copies all eight fields, so the copy equals the source whenever the ID is positive.
        /// </summary>
        public AssetPosition(AssetPosition node)
        {
            _id = node._id;
            _timestamp = node._timestamp;
            _assetID = node._assetID;
            _trackerID = node._trackerID;
            _latitude = node._latitude;
            _longitude = node._longitude;
            _accuracy = node._accuracy;
            _state = node._state;
        }

        public override int GetHashCode()
        {
            // The hash depends only on the ID, so every reading with ID 0 shares one hash value.
            return _id.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is AssetPosition))
                return false;
            return Equals((AssetPosition)obj);
        }

        public bool Equals(AssetPosition other)
        {
            // Positive IDs compare by key. Otherwise reference equality applies, because this
            // class declares no == operator, so two unsaved readings are equal only if they are
            // the same object.
            if (_id > 0)
                return _id == other._id;
            else
                return this == other;
        }


        /* Properties */

        [DataMember]
        public long AssetPositionID
        {
            set { _id = value; }
            get { return _id; }
        }

        [DataMember]
        public DateTime Timestamp
        {
            set { _timestamp = value; }
            get { return _timestamp; }
        }

        /// <summary>TimestampLocal</summary>
        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public System.DateTime TimestampLocal
        {
            // Converts to UTC before storing, so Timestamp always holds the UTC value and the
            // getter converts it back to local time.
            set { Timestamp = value.ToUniversalTime(); }
            get { return _timestamp.ToLocalTime(); }
        }

        [DataMember]
        public long AssetID
        {
            set { _assetID = value; }
            get { return _assetID; }
        }

        /// <summary>Asset</summary>
        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public Asset Asset
        {
            // The ?. operator yields null when no DatabaseHelper is configured. Nothing is cached,
            // so each read repeats the lookup.
            get { return Common.DatabaseHelper?.GetAsset(_assetID); }
        }

        [DataMember]
        public long TrackerID
        {
            set { _trackerID = value; }
            get { return _trackerID; }
        }

        /// <summary>Tracker</summary>
        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public Tracker Tracker
        {
            // Same pattern as Asset: a lookup by TrackerID on each read, or null without a helper.
            get { return Common.DatabaseHelper?.GetTracker(_trackerID); }
        }

        [DataMember]
        public double Latitude
        {
            set { _latitude = value; }
            get { return _latitude; }
        }

        [DataMember]
        public double Longitude
        {
            set { _longitude = value; }
            get { return _longitude; }
        }

        [DataMember]
        public double Accuracy
        {
            set { _accuracy = value; }
            get { return _accuracy; }
        }

        [DataMember]
        public uint State
        {
            set { _state = value; }
            get { return _state; }
        }

        /// <summary>StateEnum</summary>
        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public AssetPositionStates StateEnum
        {
            set { State = (uint)value; }
            get { return (AssetPositionStates)State; }
        }

        /***********************************************/
        /* Code generation helper
        /***********************************************/
        // statische Werte für den entsprechenden Tabellennamen und die Spalten
        public static string TableName = @"assetposition";
        /// <summary>
        /// Matches the eight fields in declaration order, starting with the primary key.
        /// </summary>
        public static List<string> Columns = new List<string>
        {
            @"AssetPositionID",
            @"Timestamp",
            @"AssetID",
            @"TrackerID",
            @"Latitude",
            @"Longitude",
            @"Accuracy",
            @"State"
        };
        public static string PrimaryKey = @"AssetPositionID";
    }
}
