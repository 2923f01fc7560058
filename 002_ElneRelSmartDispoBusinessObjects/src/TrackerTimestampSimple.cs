/*
 * Holds one tracker timestamp record as a plain data object: IDs for an asset, tracker and
 * location, a time, a status, a relation, an amount, a bit field of state flags and a version
 * number. The short DataMember names ("ID", "TS", "AID" and so on) are the names the data contract
 * serializer writes, so renaming them changes the serialized form. StateFlags and the IsChecked,
 * IsCorrection and IsProtected switches are all views over the one _stateBits field. Location is
 * looked up on each read through Common.DatabaseHelper. None of these views is serialized, and
 * neither is Color1. Setters raise no change notifications.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    [DataContract]
    public class TrackerTimestampSimple
    {
        private long _trackerTimestampID;
        private DateTime _timestamp;
        private long _assetID;
        private long _trackerID;
        private long _locationID;
        private int _trackerStatus;
        private int _relation;
        private int _amount;
        private int _stateBits;
        private long _version;
        /// <summary>
        /// Color1 holds any object and is copied by reference in the copy constructor; both
        /// serializers skip it.
        /// </summary>
        private object _Color1;

        public TrackerTimestampSimple()
        {
            // A new record starts at Version 1; the copy constructor does not chain here, so a
            // copy keeps the source's version instead.
            Version = 1;
        }

        /// <summary>
        /// Copies each field one by one, so a new field must be added here as well or copies will
        /// drop it.
        /// </summary>
        public TrackerTimestampSimple(TrackerTimestampSimple tt)
        {
            _version = tt._version;
            _trackerTimestampID = tt._trackerTimestampID;
            _timestamp = tt._timestamp;
            _assetID = tt._assetID;
            _trackerID = tt._trackerID;
            _locationID = tt._locationID;
            _trackerStatus = tt._trackerStatus;
            _relation = tt._relation;
            _amount = tt._amount;
            _stateBits = tt._stateBits;
            _Color1 = tt._Color1;
        }

        [DataMember(Name = "ID")]
        public long TrackerTimestampID { get => _trackerTimestampID; set => _trackerTimestampID = value; }

        [DataMember(Name = "TS")]
        public DateTime Timestamp { get => _timestamp; set => _timestamp = value; }

        [DataMember(Name = "AID")]
        public long AssetID { get => _assetID; set => _assetID = value; }

        [DataMember(Name = "TID")]
        public long TrackerID { get => _trackerID; set => _trackerID = value; }

        [DataMember(Name = "LID")]
        public long LocationID { get => _locationID; set => _locationID = value; }

        [DataMember(Name = "TSS")]
        public int TrackerStatus { get => _trackerStatus; set => _trackerStatus = value; }

        [DataMember(Name = "R")]
        public int Relation { get => _relation; set => _relation = value; }

        [DataMember(Name = "A")]
        public int Amount { get => _amount; set => _amount = value; }

        [DataMember(Name = "SB")]
        public int StateBits { get => _stateBits; set => _stateBits = value; }

        [IgnoreDataMember]
        [XmlIgnore]
        public TrackerTimestampStateFlags StateFlags
        {
            // The int in _stateBits is cast straight to the flags enum, so bits with no named flag
            // survive a read-modify-write through this property.
            get => (TrackerTimestampStateFlags)_stateBits;
            set
            {
                // Writing goes through StateBits, so StateFlags and StateBits always show the same
                // integer.
                StateBits = (int)value;
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public bool IsChecked
        {
            get => StateFlags.HasFlag(TrackerTimestampStateFlags.Checked);
            set
            {
                if (!value)
                {
                    // Clears only the Checked bit and keeps every other bit; for example, with
                    // Checked and Protected set, setting IsChecked to false leaves just Protected.
                    StateFlags &= ~TrackerTimestampStateFlags.Checked;
                }
                else
                {
                    StateFlags |= TrackerTimestampStateFlags.Checked;
                }
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public bool IsCorrection
        {
            get => StateFlags.HasFlag(TrackerTimestampStateFlags.Correction);
            set
            {
                if (!value)
                {
                    StateFlags &= ~TrackerTimestampStateFlags.Correction;
                }
                else
                {
                    StateFlags |= TrackerTimestampStateFlags.Correction;
                }
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public bool IsProtected
        {
            get => StateFlags.HasFlag(TrackerTimestampStateFlags.Protected);
            set
            {
                if (!value)
                {
                    StateFlags &= ~TrackerTimestampStateFlags.Protected;
                }
                else
                {
                    StateFlags |= TrackerTimestampStateFlags.Protected;
                }
            }
        }

        [DataMember(Name = "V")]
        public long Version { get => _version; set => _version = value; }

        [IgnoreDataMember]
        [XmlIgnore]
        public object Color1
        {
            get => _Color1; set
            {
                _Color1 = value;
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public Location Location
        {
            get
            {
                // Returns null when no database helper is set; otherwise it looks up _locationID
                // again on each read and keeps no cached copy here.
                if (Common.DatabaseHelper != null)
                {
                    return Common.DatabaseHelper.GetLocation(_locationID);
                }

                return null;
            }
        }
    }
}
