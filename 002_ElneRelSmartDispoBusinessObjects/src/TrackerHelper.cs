/*
 * Defines the serializable data objects for trackers, for their asset assignments and for their
 * timestamps, along with a compact binary form for a list of timestamps. Tracker and
 * TrackerTimestamp derive from EntityBase. Each returns a table name, a column list and a primary
 * key from static fields through its overrides. TrackerAsset rows link one tracker to one asset.
 * Most setters store the field and raise change notifications. Related objects such as
 * TrackerType, Asset, Location, User or Employee are looked up through Common.DatabaseHelper on
 * every read, and they are null when no helper is registered. TrackerTimeline packs
 * TrackerTimestampSimple lists into a versioned byte array and reads them back.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    #region Tracker

    /// <summary>
    /// Persisted tracker device record. Copying gives new TrackerAsset rows. The resolved Asset
    /// objects are held separately in _assignedAssets and rebuilt from Assets whenever
    /// AssignedAssets is read.
    /// </summary>
    [DataContract]
    public class Tracker : EntityBase
    {
        // members

        private long _trackerID;
        private string _trackerIdentifier;
        private long? _trackerTypeID;
        private string _name;
        private DateTime?     _lastTimestamp;
        private double? _BatteryLevel;
        private string _MacAddress;
        private string _Serialnumber;
        private string _IMEINumber;
        /// <summary>
        /// The LiveTracking setter stores 1 or 0 here. The getter reads any value other than 1 as
        /// false.
        /// </summary>
        private sbyte  _LiveTracking;
        private List<TrackerAsset> _assets;
        /// <summary>
        /// Null until AssignedAssets is first read while a database helper exists. The Assets
        /// setter resets it to null, so the next read rebuilds it from the new rows.
        /// </summary>
        private List<Asset> _assignedAssets;         // speichert die eigentlichen Asset Objekte

        [IgnoreDataMember, XmlIgnore]
        public static ResourceTypes ResourceType
        {
            get { return ResourceTypes.rtTracker; }
        }

        // constructor

        public Tracker()
        {
            // Assets starts as an empty list so rows can be added at once. The three device
            // strings start empty rather than null, while identifier and name stay null.
            _assets = new List<TrackerAsset>();
            _assignedAssets = null;
            _MacAddress = "";
            _Serialnumber = "";
            _IMEINumber = "";
        }

        /// <summary>
        /// Copies every scalar field and creates a new TrackerAsset for each source row, so edits
        /// to the copy's rows never reach the source. _assignedAssets stays null and is rebuilt on
        /// first read.
        /// </summary>
        public Tracker(Tracker node)
            : base(node)
        {
            _trackerID = node._trackerID;
            _trackerIdentifier = node._trackerIdentifier;
            _trackerTypeID = node._trackerTypeID;
            _name = node._name;
            _lastTimestamp = node._lastTimestamp;
            _BatteryLevel = node._BatteryLevel;
            _MacAddress = node._MacAddress;
            _Serialnumber = node._Serialnumber;
            _IMEINumber = node._IMEINumber;
            _LiveTracking = node._LiveTracking;
            _assets = new List<TrackerAsset>();
            // A source whose Assets was set to null yields an empty list.
            if (node._assets != null)
            {
                foreach (var ta in node._assets)
                {
                    _assets.Add(new TrackerAsset(ta));
                }
            }
        }

        // clone method

        public override EntityBase Clone()
        {
            // Returns the deep copy made by the copy constructor, typed as EntityBase.
            return new Tracker(this);
        }

        // abstract method implementations

        #region EntityBase implementation 

        protected override Int64 GetEntityID()
        {
            return _trackerID;
        }

        protected override EntityTypes GetEntityType()
        {
            return EntityTypes.etTracker;
        }

        /// <summary>
        /// The hash comes from TrackerID alone. Changing TrackerID while the object is held in a
        /// hash set or used as a dictionary key makes it unreachable there, and all trackers with
        /// ID 0 share one hash value.
        /// </summary>
        public override int GetHashCode()
        {
            return _trackerID.GetHashCode();
        }

        /// <summary>
        /// Null or any object that is not a Tracker yields false; otherwise the typed overload
        /// decides.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is Tracker)) return false;
            else return (Equals((Tracker)obj));
        }

        // implementation of IEquatable<Tracker>

        public bool Equals(Tracker other)
        {
			// if ids = 0: direct comparison
			if (_trackerID <= 0)
			{
				return (Object)this == (Object)other;
			}
			else
			{
				// Only this object's ID selects the branch. A saved tracker equals any instance
				// with the same positive ID, such as its clone, while an unsaved one equals only
				// itself.
				return (this._trackerID == other._trackerID);
			}
        }

        protected override string GetName()
        {
            return _name;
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
        /// Trackers have no value path fields; a fresh empty list is returned on each call.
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

        ///////////////////////////////////////////////////////////////////
        // public properties
        ///////////////////////////////////////////////////////////////////

        #region public properties

        [DataMember]
        public Int64 TrackerID
        {
            get { return _trackerID; }
            // Unlike TrackerTypeID, this setter raises its notification even when the value is
            // unchanged.
            set { _trackerID = value; OnPropertyChanged("TrackerID", false); }
        }

        /// <summary>
        /// Provides the TrackerIdentifier only as byte array, as string is big endian.
        /// </summary>
        [DataMember, XmlIgnore] public string TrackerIdentifier
        {
            get { return _trackerIdentifier; }
            set { _trackerIdentifier = value; OnPropertyChanged("TrackerIdentifier", false); }
        }

        /// <summary>
        /// XmlSerializer writes this byte array, as base64, in place of the string, which is
        /// XmlIgnore. The bytes are the UTF-8 encoding, so ordinary text survives the round trip,
        /// and null maps to null in both directions.
        /// </summary>
        [XmlElement()]
        [IgnoreDataMember]
        public byte[] TrackerIdentifierBytes
        {
            get { return _trackerIdentifier != null ? System.Text.Encoding.UTF8.GetBytes(_trackerIdentifier) : null; }
            // Goes through TrackerIdentifier so that its change notification is raised.
            set { TrackerIdentifier = value != null ? System.Text.Encoding.UTF8.GetString(value) : null; }
        }

        [DataMember]
        public long? TrackerTypeID
        {
            get { return _trackerTypeID; }
            set
            {
                // Setting the same value does nothing. A real change also notifies TrackerType,
                // because that property is looked up from this ID.
                if (_trackerTypeID != value)
                {
                    _trackerTypeID = value; OnPropertyChanged("TrackerTypeID", false);
                    OnPropertyChanged("TrackerType", false);
                }
            }
        }

        [DataMember]
        public string Name
        {
            get { return _name; }
            set { _name = value; OnPropertyChanged("Name", false); }
        }

        [DataMember]
        public DateTime? LastTimestamp
        {
            get
            {
                return _lastTimestamp;
            }
            set
            {
                _lastTimestamp = value; OnPropertyChanged("LastTimestamp", false);
            }
        }

        /// <summary>
        /// Local-time view of LastTimestamp, which holds UTC. For example, on a machine at UTC+2,
        /// setting 14:00 local stores 12:00. A value of Unspecified kind is treated as UTC by
        /// ToLocalTime and as local by ToUniversalTime, and null stays null.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public DateTime?    LastTimestampLocal
        {
            get
            {
                return _lastTimestamp is DateTime ? (DateTime?)((DateTime)_lastTimestamp).ToLocalTime() : null;
            }
            set
            {
                LastTimestamp = (value is DateTime ? (DateTime?)((DateTime)value).ToUniversalTime() : null);
            }
        }

        [DataMember]
        public double? BatteryLevel
        {
            get { return _BatteryLevel; }
            set { _BatteryLevel = value; OnPropertyChanged("BatteryLevel", false); }
        }

        [DataMember]
        public string MacAddress
        {
            get { return _MacAddress; }
            set { _MacAddress = value; OnPropertyChanged("MacAddress", false); }
        }

        [DataMember]
        public string Serialnumber
        {
            get { return _Serialnumber; }
            set { _Serialnumber = value; OnPropertyChanged("Serialnumber", false); }
        }

        [DataMember]
        public string IMEINumber
        {
            get { return _IMEINumber; }
            set { _IMEINumber = value; OnPropertyChanged("IMEINumber", false); }
        }

        [DataMember]
        public bool LiveTracking
        {
            get { return (_LiveTracking == 1 ? true : false); }
            set { _LiveTracking = (value == true ? (sbyte)1 : (sbyte)0); OnPropertyChanged("LiveTracking", false);}
        }

        [DataMember]
        public List<TrackerAsset> Assets
        {
            get { return _assets; }
            set
            {
                // Replacing the list drops the cached Asset objects so AssignedAssets rebuilds
                // from the new rows, and both properties are notified. Adding rows to the existing
                // list raises no notification.
                _assets = value; _assignedAssets = null;
                OnPropertyChanged("Assets", false); OnPropertyChanged("AssignedAssets", false);
            }
        }

        #endregion

        ///////////////////////////////////////////////////////////////////
        // public methods
        ///////////////////////////////////////////////////////////////////

        #region public properties

        #region DB dependent properties

        [XmlIgnore, IgnoreDataMember]
        public TrackerType TrackerType
        {
            get
            {
                // Looked up again on each read. Returns null when no type ID is set or no database
                // helper is registered.
                if (_trackerTypeID != null && Common.DatabaseHelper != null)
                {
                    return Common.DatabaseHelper.GetTrackerType((long)_trackerTypeID);
                }

                return null;
            }

            set
            {
                // Routes through TrackerTypeID so the unchanged-value check and both notifications
                // apply; null clears the ID.
                if (value == null)
                {
                    TrackerTypeID = null;
                }
                else
                {
                    TrackerTypeID = value.TrackerTypeID;
                }

            }

        }

        /// <summary>
        /// Resolves every TrackerAsset row to its Asset on each read and keeps row order. There is
        /// one GetAsset call per row, so a tracker with three rows costs three lookups per read.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public List<Asset> AssignedAssets
        {
            get
            {
                // Without rows or without a helper, the cache is dropped and null is returned
                // rather than an empty list.
                if (_assets == null || Common.DatabaseHelper == null)
                {
                    _assignedAssets = null;
                }
                else
                {
                    // The same list instance is cleared and refilled on each read, so a list
                    // obtained earlier changes its contents when the property is read again.
                    if (_assignedAssets == null)
                    {
                        _assignedAssets = new List<Asset>();
                    }

                    _assignedAssets.Clear();
                    foreach (var ta in _assets)
                    {
                        _assignedAssets.Add(Common.DatabaseHelper.GetAsset(ta.AssetID));
                    }
                }

                return _assignedAssets;
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public Asset FirstAssignedAsset
        {
            get
            {
                // Reading AssignedAssets here rebuilds the whole list even though only the first
                // entry is used.
                List<Asset> assignedAssets = this.AssignedAssets;
                if (assignedAssets != null && assignedAssets.Count > 0)
                {
                    return assignedAssets[0];
                }
                return null;
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public string FirstAssignedAssetString
        {
            get
            {
                Asset asset = this.FirstAssignedAsset;
                if (asset != null)
                {
                    // For example, an asset named Pump with ERP ID 17 gives "Pump (17)". Without
                    // any assigned asset the result is null.
                    return (asset.Name + " (" + asset.ErpID + ")");
                }
                return null;
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public bool IsPassive
        {
            get
            {
                // TrackerType is a fresh lookup each time, so this getter queries the helper up to
                // twice. Without a type or a helper, the tracker counts as not passive.
                if(this.TrackerType == null)
                {
                    return false;
                }

                return this.TrackerType.IsPassive;
            }
        }
       

        #endregion

        #endregion


        /// <summary>
        /// Checks if this tracker is a QR Tracker
        /// </summary>
        /// <returns></returns>
        public bool IsQRTracker()
        {
            // TrackerType is read up to three times in this method, and each read is a separate
            // lookup through the database helper.
            if(this.TrackerType == null)
            {
                return false;
            }

            if(this.TrackerType.Type == null)
            {
                return false;
            }

            // Case-insensitive substring test: type texts such as "QR-Label" or "mobile qr" match,
            // as does any text with the letters q and r next to each other.
            if(this.TrackerType.Type.ToLower().Contains("qr"))
            {
                return true;
            }

            return false;
        }


		///////////////////////////////////////////////////////////////////
		// static members
		///////////////////////////////////////////////////////////////////

		#region static members

		static public string TableName = "tracker";
        /// <summary>
        /// Column names for the tracker table, in fixed order. Besides this class's own properties,
        /// the list names ImportKey, Status, Version and the created, deleted and modified columns,
        /// which this class does not declare. GetColumns hands out this one shared instance, so a
        /// change to it affects every Tracker.
        /// </summary>
        static public List<string> Columns = new List<String> {"TrackerID", "TrackerIdentifier", "TrackerTypeID", "Name", "LastTimestamp", "BatteryLevel", "MacAddress", "Serialnumber", "IMEINumber", "LiveTracking", "ImportKey", "Status", "Version", "CreatedAt", "CreatedBy", "DeletedAt", "DeletedBy", "ModifiedAt", "ModifiedBy"};
        static public string PrimaryKey = "TrackerID";

		#endregion
	}

    #endregion

    #region TrackerAsset

    /// <summary>
    /// Link row between one tracker and one asset, with an assignment time. XML writes the three
    /// IDs as the attributes ID, TID and AID.
    /// </summary>
    [DataContract]
    public class TrackerAsset : NotifyBase
    {
        // members

        private Int64 _trackerAssetID;
        private Int64 _trackerID;
        private Int64 _assetID;
        private DateTime? _AssignmentTime;

        // constructors

        public TrackerAsset()
        {
        }

        /// <summary>
        /// Copies all four fields directly; no change notifications are raised during construction.
        /// </summary>
        public TrackerAsset(TrackerAsset node)
        {
            _trackerAssetID = node._trackerAssetID;
            _trackerID = node._trackerID;
            _assetID = node._assetID;
            _AssignmentTime = node._AssignmentTime;
        }


        #region equality

        /// <summary>
        /// Same ID rule as Tracker: the hash comes from TrackerAssetID, equality is by reference
        /// while that ID is zero or below, and by ID once it is positive.
        /// </summary>
        public override int GetHashCode()
        {
            return _trackerAssetID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is TrackerAsset)) return false;
            else return (Equals((TrackerAsset)obj));
        }

        public bool Equals(TrackerAsset other)
        {
			// if ids = 0: direct comparison
			if (_trackerAssetID <= 0)
			{
				return (Object)this == (Object)other;
			}
			else
			{
				return (this._trackerAssetID == other._trackerAssetID);
			}
        }

        #endregion

        ///////////////////////////////////////////////////////////////////
        // public properties
        ///////////////////////////////////////////////////////////////////

        #region public properties

        /// <summary>
        /// Id records TrackerAssetID.
        /// </summary>
        [DataMember()]
        [XmlAttribute("ID")]
        public Int64 TrackerAssetID
        {
            get { return _trackerAssetID; }
            set { _trackerAssetID = value; OnPropertyChanged("TrackerAssetID", false); }
        }

        /// <summary>
        /// FID to Tracker record.
        /// </summary>
        [DataMember()]
        [XmlAttribute("TID")]
        public Int64 TrackerID
        {
            get { return _trackerID; }
            set { _trackerID = value; OnPropertyChanged("TrackerID", false); }
        }

        /// <summary>
        /// FID to related Tracker record.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public Tracker Tracker
        {
            // Looked up by TrackerID on every read; null without a database helper.
            get
            {
                if(Common.DatabaseHelper != null)
                {
                    return Common.DatabaseHelper.GetTracker(TrackerID);
                }

                return null;
            }
        }


        /// <summary>
        /// FID to Asset record.
        /// </summary>
        [DataMember()]
        [XmlAttribute("AID")]
        public Int64 AssetID
        {
            get { return _assetID; }
            set { _assetID = value; OnPropertyChanged("AssetID", false); }
        }


        /// <summary>
        /// FID to related Asset record.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public Asset Asset
        {
            // Looked up by AssetID on every read; null without a database helper.
            get
            {
                if(Common.DatabaseHelper != null)
                {
                    return Common.DatabaseHelper.GetAsset(AssetID);
                }

                return null;
            }
        }


        /// <summary> 
        /// DateTime of assignment.
        /// </summary>
        [DataMember()]
        public DateTime? AssignmentTime
        {
            get { return _AssignmentTime; }
            set
            {
                // AssignmentTimeLocal is notified as well, since that view derives from this
                // field.
                _AssignmentTime = value;
                OnPropertyChanged("AssignmentTime", false);
                OnPropertyChanged("AssignmentTimeLocal", false);
            }
        }


        /// <summary>
        /// Local-time view of AssignmentTime. The setter converts to UTC and goes through
        /// AssignmentTime, so both notifications fire.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public DateTime? AssignmentTimeLocal
        {
            get
            {
                return (_AssignmentTime is DateTime ? (DateTime?)((DateTime)_AssignmentTime).ToLocalTime() : null);
            }
            set
            {
                AssignmentTime = (value is DateTime ? (DateTime?)((DateTime)value).ToUniversalTime() : null);
            }
        }

        #endregion


		///////////////////////////////////////////////////////////////////
		// static members
		///////////////////////////////////////////////////////////////////

		#region static members

		static public string TableName = "trackerasset";
        /// <summary>
        /// Four columns matching the four fields in declaration order; unlike the entity lists,
        /// this one has no audit columns.
        /// </summary>
        static public List<string> Columns = new List<String> { "TrackerAssetID", "TrackerID", "AssetID", "AssignmentTime" };
        static public string PrimaryKey = "TrackerAssetID";

		#endregion
	}

    #endregion

    #region TrackerTimeline

    /// <summary>
    /// Holds an asset's timestamp history as one byte blob plus a version, with the blob layout
    /// fixed by EncodeTimeline and DecodeTimeline. Dirty is not part of the data contract, so a
    /// deserialized instance starts with it false, and neither codec method changes it.
    /// </summary>
    [DataContract]
    public class TrackerTimeline
    {
        private Int64  _assetID;
        private Int64  _version;
        private byte[] _timeline;
        private bool   _dirty;

        public TrackerTimeline()
        {
        }

        /// <summary>
        /// The byte array is copied into a new array, so later edits to either blob leave the other
        /// untouched. A null blob stays null.
        /// </summary>
        public TrackerTimeline(TrackerTimeline tt)
        {
            _assetID = tt._assetID;
            _version = tt._version;
            if (tt._timeline != null)
            {
                _timeline = new byte[tt._timeline.Length];
                tt._timeline.CopyTo(_timeline, 0);
            }

            _dirty = tt._dirty;
        }


        //////////////////////////////////////////////////////////////////////////
        // Serialization
        //////////////////////////////////////////////////////////////////////////

        #region serialization

        [DataMember] public long AssetID
        {
            get { return _assetID; }
            set { _assetID = value; }
        }

        [DataMember] public long Version
        {
            get { return _version; }
            set { _version = value; }
        }

        [DataMember] public byte[] Timeline
        {
            // The getter and setter pass the array reference as is, so callers share it with this
            // object.
            get { return _timeline; }
            set { _timeline = value; }
        }

        [IgnoreDataMember] public bool Dirty
        {
            get { return _dirty; }
            set { _dirty = value; }
        }

        #endregion

        //////////////////////////////////////////////////////////////////////////
        // compression / decompression
        //////////////////////////////////////////////////////////////////////////

        #region compression / decompression

        public List<TrackerTimestampSimple> DecodeTimeline()
        {
            // Reads the layout that EncodeTimeline writes: one format byte, an Int32 count, then
            // 8+8+8+8+8+2+1+2+4+8 = 57 bytes per record. For example, two records take 5 + 114 =
            // 119 bytes. A null blob gives an empty list.
            List<TrackerTimestampSimple> ttList = new List<TrackerTimestampSimple>();
            if (Timeline == null)
                return ttList;
            MemoryStream ms = null;
            try
            {
                
                ms = new MemoryStream(Timeline);
                BinaryReader br = new BinaryReader(ms);
                byte format = br.ReadByte();
                // Only format 1 is understood; any other first byte yields an empty list without a
                // trace message. A count of zero or below reads no records.
                if (format == 1)
                {
                    int cnt = br.ReadInt32();
                    for (int i = 0; i < cnt; i++)
                    {
                        TrackerTimestampSimple tts = new TrackerTimestampSimple();
                        tts.TrackerTimestampID = br.ReadInt64();
                        // Only the tick count is stored, so every timestamp comes back with Kind
                        // Utc whatever kind it had when encoded.
                        tts.Timestamp = new DateTime(br.ReadInt64(), DateTimeKind.Utc);
                        tts.AssetID = br.ReadInt64();
                        tts.TrackerID = br.ReadInt64();
                        tts.LocationID = br.ReadInt64();
                        tts.TrackerStatus = br.ReadInt16();
                        tts.Relation = br.ReadByte();
                        tts.Amount = br.ReadInt16();
                        tts.StateBits = br.ReadInt32();
                        tts.Version = br.ReadInt64();
                        ttList.Add(tts);
                    }
                }
            }
            catch (Exception ex)
            {
                // A short or damaged blob ends here with a trace line. Records read before the
                // failure stay in the returned list, so the caller gets a partial history rather
                // than an exception.
                Trace.WriteLine("TrackerTimeline::DecodeTimeline(): " + ex.Message);
            }
            finally
            {
                if (ms != null)
                    ms.Dispose();
            }

            return ttList;
        }


        /// <summary>
        /// Writes the list as format 1 and replaces Timeline with the result. A null list throws
        /// inside the try block and is only traced.
        /// </summary>
        public void EncodeTimeline(List<TrackerTimestampSimple> ttList)
        {
            MemoryStream ms = new MemoryStream();
            try
            {
                BinaryWriter bw = new BinaryWriter(ms);
                bw.Write((byte)1);                  // format version
                bw.Write(ttList.Count);

                foreach (TrackerTimestampSimple tts in ttList)
                {
                    bw.Write(tts.TrackerTimestampID);
                    bw.Write(tts.Timestamp.Ticks);
                    bw.Write(tts.AssetID);
                    bw.Write(tts.TrackerID);
                    bw.Write(tts.LocationID);
                    // TrackerStatus and Amount are narrowed to 16 bits and Relation to 8 bits
                    // here; DecodeTimeline reads them back at those widths.
                    bw.Write((short)tts.TrackerStatus);
                    bw.Write((byte)tts.Relation);
                    bw.Write((short)tts.Amount);
                    bw.Write(tts.StateBits);
                    bw.Write(tts.Version);
                }

                // Pushes any bytes still buffered in the writer into the stream before its
                // contents are copied out.
                bw.Flush();
                // The buffer is taken only after every write succeeded; after a failure Timeline
                // keeps its previous value.
                Timeline = ms.ToArray();
            }
            catch (Exception ex)
            {
                Trace.WriteLine("TrackerTimeline::EncodeTimeline(): " + ex.Message);
            }
            finally
            {
                ms.Dispose();
            }
        }
        #endregion
    }

    #endregion

    #region TrackerTimestamps


    /// <summary>
    /// Groups full TrackerTimestamp entities under one AssetID. The constructor provides an empty
    /// list, but DataContractSerializer does not run constructors, so Timestamps is null after
    /// deserialization when the payload lacks it.
    /// </summary>
    [DataContract]
    public class TrackerTimestamps
    {
        public TrackerTimestamps()
        {
            Timestamps = new List<TrackerTimestamp>();
        }

        [DataMember]
        public Int64 AssetID
        {
            get;
            set;
        }


        [DataMember]
        public List<TrackerTimestamp> Timestamps
        {
            get;
            set;
        }
    }


    /// <summary>
    /// One recorded tracker event: time, position, location and status, optional asset, user,
    /// relation, amount and receiver, and state flags packed into StateBits. Nullable IDs are
    /// resolved to objects through the database helper on each read.
    /// </summary>
    [DataContract]
    public class TrackerTimestamp : EntityBase
    {
        // members

        private Int64 _trackerTimestampID;
        private DateTime _timestamp;
        private long? _assetID;
        private Int64 _trackerID;
        private double _longitude;
        private double _latitude;
        private double _elevation;
        private long? _locationID;
        private int _trackerStatus;
        private long? _userID;
        private int? _relation;
        private int? _amount;
        private int _stateBits;
        private Int64? _ReceiverID;
        /// <summary>
        /// UI selection state. It is not serialized and not copied by the copy constructor, so
        /// clones start unselected.
        /// </summary>
        private Boolean _TimestampSelected;

        [IgnoreDataMember, XmlIgnore]
        public static ResourceTypes ResourceType
        {
            get { return ResourceTypes.rtTrackerTimestamp; }
        }


        // constructors

        public TrackerTimestamp()
        {
        }

        /// <summary>
        /// Copies every persisted field; _TimestampSelected is the only field left at its default.
        /// </summary>
        public TrackerTimestamp(TrackerTimestamp tt)
            : base(tt)
        {
            _trackerTimestampID = tt._trackerTimestampID;
            _timestamp = tt._timestamp;
            _assetID = tt._assetID;
            _trackerID = tt._trackerID;
            _longitude = tt._longitude;
            _latitude = tt._latitude;
            _elevation = tt._elevation;
            _locationID = tt._locationID;
            _trackerStatus = tt._trackerStatus;
            _userID = tt._userID;
            _relation = tt._relation;
            _amount = tt._amount;
            _stateBits = tt._stateBits;
            _ReceiverID = tt._ReceiverID;
        }


        // clone method

        public override EntityBase Clone()
        {
            return new TrackerTimestamp(this);
        }


        // abstract method implementations

        #region EntityBase implementation

        protected override Int64 GetEntityID()
        {
            return _trackerTimestampID;
        }

        protected override EntityTypes GetEntityType()
        {
            return EntityTypes.etTrackerTimestamp;
        }

        /// <summary>
        /// Same ID rule as Tracker: the hash comes from TrackerTimestampID, and equality is by
        /// reference until that ID is positive.
        /// </summary>
        public override int GetHashCode()
        {
            return _trackerTimestampID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is TrackerTimestamp)) return false;
            else return (Equals((TrackerTimestamp)obj));
        }

        // implementation of IEquatable<TrackerTimestamp>

        public bool Equals(TrackerTimestamp other)
        {
			// if ids = 0: direct comparison
			if (_trackerTimestampID <= 0)
			{
				return (Object)this == (Object)other;
			}
			else
			{
				return (this._trackerTimestampID == other._trackerTimestampID);
			}
        }

        protected override string GetName()
        {
            // The display name is the stored time in 24-hour form down to seconds, with no
            // conversion to local time.
            return _timestamp.ToString("yyyy-MM-dd HH:mm:ss");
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


        ///////////////////////////////////////////////////////////////////
        // public properties
        ///////////////////////////////////////////////////////////////////

        #region public properties

        [DataMember]
        public Int64 TrackerTimestampID
        {
            get { return _trackerTimestampID; }
            set { _trackerTimestampID = value; OnPropertyChanged("TrackerTimestampID", false); }
        }

        [DataMember]
        public DateTime Timestamp
        {
            get { return _timestamp; }
            // TimestampLocal is notified as well because it derives from this field.
            set { _timestamp = value; OnPropertyChanged("Timestamp", false); OnPropertyChanged("TimestampLocal", false); }
        }

        /// <summary>
        /// Non-nullable local view. The getter uses ToLocalTime, and the setter uses
        /// ToUniversalTime and goes through Timestamp. A value of Unspecified kind is read as UTC
        /// by the getter and as local by the setter.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public DateTime TimestampLocal
        {
            get { return this._timestamp.ToLocalTime(); }
            set { this.Timestamp = value.ToUniversalTime(); }
        }

        [DataMember]
        public long? AssetID
        {
            get { return _assetID; }
            set { _assetID = value; OnPropertyChanged("AssetID", false); OnPropertyChanged("Asset", false); }
        }

        [DataMember]
        public Int64 TrackerID
        {
            get { return _trackerID; }
            set { _trackerID = value; OnPropertyChanged("TrackerID", false); OnPropertyChanged("Tracker", false); }
        }


        [DataMember]
        public double Longitude
        {
            get { return _longitude; }
            set { _longitude = value; OnPropertyChanged("Longitude", false); OnPropertyChanged("Position", false); }
        }


        [DataMember]
        public double Latitude
        {
            get { return _latitude; }
            set { _latitude = value; OnPropertyChanged("Latitude", false); OnPropertyChanged("Position", false); }
        }

        [DataMember]
        public double Elevation
        {
            get { return _elevation; }
            set { _elevation = value; OnPropertyChanged("Elevation", false); }
        }


        [DataMember]
        public Int64? LocationID
        {
            get { return _locationID; }
            set { _locationID = value; OnPropertyChanged("LocationID", false); OnPropertyChanged("Location", false); }
        }


        [DataMember]
        public int TrackerStatus
        {
            get { return _trackerStatus; }
            set { _trackerStatus = value; OnPropertyChanged("TrackerStatus", false); OnPropertyChanged("TrackerStatusEnum", false); }
        }


        [XmlIgnore, IgnoreDataMember]
        public TrackerStatus TrackerStatusEnum
        {
            // Plain cast with no range check: an int with no matching member comes back as that
            // number typed as the enum, and the setter stores the enum's integer through
            // TrackerStatus.
            get { return (TrackerStatus)_trackerStatus; }
            set { this.TrackerStatus = (int)value; }
        }


        [DataMember]
        public long? UserID
        {
            get { return _userID; }
            set { _userID = value; OnPropertyChanged("UserID", false); OnPropertyChanged("User", false); }
        }

        [DataMember]
        public int? Relation
        {
            get { return _relation; }
            set { _relation = value; OnPropertyChanged("Relation", false); OnPropertyChanged("RelationEnum", false); }
        }


        [XmlIgnore, IgnoreDataMember]
        public RelationType? RelationEnum
        {
            // Null maps to null both ways. Other values are cast without checking that they name a
            // RelationType member.
            get { return (_relation.HasValue ? (RelationType?)_relation.Value : null); }
            set { this.Relation = (value.HasValue ? (int?)value.Value : null); }
        }

        [DataMember]
        public int? Amount
        {
            get { return _amount; }
            set { _amount = value; OnPropertyChanged("Amount", false); }
        }


        [DataMember]
        public int StateBits
        {
            get { return _stateBits; }
            // Every assignment raises all five dependent notifications through StateBitsChanged,
            // even when the value is unchanged.
            set { _stateBits = value; this.StateBitsChanged(); }
        }

        /// <summary>
        /// StateFlags and the three flag booleans all derive from StateBits, so each needs its own
        /// notification when StateBits changes.
        /// </summary>
        private void StateBitsChanged()
        {
            OnPropertyChanged("StateBits", false);
            OnPropertyChanged("StateFlags", false);
            OnPropertyChanged("IsChecked", false);
            OnPropertyChanged("IsCorrection", false);
            OnPropertyChanged("IsProtected", false);
        }

        [XmlIgnore, IgnoreDataMember]
        public TrackerTimestampStateFlags StateFlags
        {
            get { return (TrackerTimestampStateFlags)_stateBits; }
            set 
            { 
                this.StateBits = (int)value;
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public bool IsChecked
        {
            get { return this.StateFlags.HasFlag(TrackerTimestampStateFlags.Checked); }
            set 
            { 
                // Read-modify-write through StateFlags into StateBits: false masks the Checked bit
                // out, true ORs it in, and other bits stay intact. For example, Correction set
                // plus IsChecked = true gives Correction and Checked.
                if (value == false)
                    this.StateFlags &= ~TrackerTimestampStateFlags.Checked;
                else
                    this.StateFlags |= TrackerTimestampStateFlags.Checked;
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public bool IsCorrection
        {
            get { return this.StateFlags.HasFlag(TrackerTimestampStateFlags.Correction); }
            set
            {
                // Same pattern as IsChecked, applied to the Correction bit only.
                if (value == false)
                    this.StateFlags &= ~TrackerTimestampStateFlags.Correction;
                else
                    this.StateFlags |= TrackerTimestampStateFlags.Correction;
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public bool IsProtected
        {
            get { return this.StateFlags.HasFlag(TrackerTimestampStateFlags.Protected); }
            set
            {
                // Same pattern as IsChecked, applied to the Protected bit only.
                if (value == false)
                    this.StateFlags &= ~TrackerTimestampStateFlags.Protected;
                else
                    this.StateFlags |= TrackerTimestampStateFlags.Protected;
            }
        }

        /// <summary>
        /// Gets or sets an object representing the last receiver handling this TS
        /// </summary>
        [DataMember]
        public long?  ReceiverID
        {
            get { return _ReceiverID; }
            set { _ReceiverID = value; OnPropertyChanged("ReceiverID", false); OnPropertyChanged("Receiver", false); }
        }


        #endregion

        #region DB dependent properties

        [XmlIgnore, IgnoreDataMember]
        public Employee  Receiver
        {
            get { 
                // Resolves ReceiverID to an Employee on each read. The setter stores the
                // employee's EmployeeID through ReceiverID, and null clears it.
                if (_ReceiverID != null && Common.DatabaseHelper != null)
                {
                    return Common.DatabaseHelper.GetEmployee((long)_ReceiverID);
                }
                return null;
            }
            set { 
                if (value == null)
                {
                    ReceiverID = null;
                }
                else
                {
                    ReceiverID = value.EmployeeID;
                }
            }
        }
        
        [XmlIgnore, IgnoreDataMember]
        public Coordinate Position
        {
            // A new Coordinate is built on each read, longitude first; the Longitude and Latitude
            // setters notify Position.
            get { return new Coordinate(Longitude, Latitude); }
        }

        [XmlIgnore, IgnoreDataMember]
        public Asset Asset
        {
            get
            {
                // Null when no asset ID is set or no helper is registered. The setter routes
                // through AssetID so its notifications fire.
                if (_assetID != null && Common.DatabaseHelper != null)
                {
                    return Common.DatabaseHelper.GetAsset((long)_assetID);
                }
                    
                return null; 
            }

            set 
            { 
                if(value == null)
                {
                    AssetID = null;
                }
                else
                {
                    AssetID = value.AssetID;
                }
            }
        }


        [XmlIgnore, IgnoreDataMember]
        public Tracker Tracker
        {
            get 
            {
                // TrackerID is not nullable, so the lookup runs whenever a helper exists, also for
                // ID 0.
                if (Common.DatabaseHelper != null)
                {
                    return Common.DatabaseHelper.GetTracker(_trackerID);
                }
                return null; 
            }

            set 
            { 
                // Null leaves TrackerID unchanged, unlike the other relation setters, which clear
                // their ID. A non-null tracker writes the field directly, so no TrackerID or
                // Tracker notification is raised.
                if(value == null)
                {
                    return;
                }
                _trackerID = value.TrackerID;
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public Location Location
        {
            get
            {
                // Null when no location ID is set or no helper exists. The setter routes through
                // LocationID so Location is notified too.
                if (_locationID != null && Common.DatabaseHelper != null)
                {
                    return Common.DatabaseHelper.GetLocation((long)_locationID);
                }
                return null;
            }

            set
            {
                if (value == null)
                {
                    LocationID = null;
                }
                else
                {
                    LocationID = value.LocationID;
                }
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public User User
        {
            get
            {
                // Null when no user ID is set or no helper exists. The setter routes through
                // UserID, and null clears it.
                if (_userID != null && Common.DatabaseHelper != null)
                {
                    return Common.DatabaseHelper.GetUser((long)_userID);
                }
                return null;
            }

            set
            {
                if (value == null)
                {
                    UserID = null;
                }
                else
                {
                    UserID = value.UserID;
                }
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public Boolean TimestampSelected
        {
            get { return _TimestampSelected; }
            set 
            { 
                // Notifies only on an actual change.
                if (value != _TimestampSelected)
                {
                    _TimestampSelected = value; 
                    OnPropertyChanged("TimestampSelected", false);
                }
            }
        }

        #endregion

		///////////////////////////////////////////////////////////////////
		// static members
		///////////////////////////////////////////////////////////////////

		#region static members

		static public string TableName = "trackertimestamp";
        /// <summary>
        /// Column order for the trackertimestamp table. It includes ReceiverID plus the ImportKey,
        /// Status, Version and audit columns that this class does not declare, and it is one shared
        /// static instance.
        /// </summary>
        static public List<string> Columns = new List<String> { "TrackerTimestampID", "Timestamp", "AssetID", "TrackerID", "Longitude", "Latitude", "Elevation", "LocationID", "TrackerStatus", "UserID", "Relation", "Amount", "StateBits", "ReceiverID", "ImportKey", "Status", "Version", "CreatedAt", "CreatedBy", "DeletedAt", "DeletedBy", "ModifiedAt", "ModifiedBy" };
        static public string PrimaryKey = "TrackerTimestampID";

		#endregion
	}

    #endregion


    #region TrackerTimestampsSimple

    /// <summary>
    /// Lighter counterpart of TrackerTimestamps carrying TrackerTimestampSimple records. On the
    /// wire the members are named AID and TS, and any consumer of the contract must use those
    /// names. Deserialization leaves Timestamps null when TS is absent, since the constructor is
    /// not run.
    /// </summary>
    [DataContract]
    public class TrackerTimestampsSimple
    {
        public TrackerTimestampsSimple()
        {
            Timestamps = new List<TrackerTimestampSimple>();
        }

        [DataMember(Name="AID")]
        public Int64 AssetID
        {
            get;
            set;
        }


        [DataMember(Name="TS")]
        public List<TrackerTimestampSimple> Timestamps
        {
            get;
            set;
        }
    }


    #endregion

}
