/*
 * Carries a compact record of an asset over a time span with an optional end, optional location ID
 * and optional crew ID, plus a version number. It is serialized under short data member names such
 * as S, E and EID. Unlike the other business objects here it raises no change notifications and
 * overrides no equality. Asset, Location and Crew are read-only lookups through
 * Common.DatabaseHelper from the stored IDs, and Length derives the span's duration from Start and
 * End.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    [DataContract]
    public class AssetLocationTimespanIndex
    {
        #region private fields
        private long _AssetLocationTimespanID;
        private DateTime _Start;
        private DateTime? _End;
        private long _AssetID;
        private long? _LocationID;
        private long? _CrewID;
        private long _version;
        #endregion

        #region public properties
        /// <summary>
        /// The serialized names are deliberately short, so the payload stays small; renaming any of
        /// them changes the serialized format that readers expect.
        /// </summary>
        [DataMember(Name = "ID")]
        public long ID
        {
            get
            {
                return _AssetLocationTimespanID;
            }
            set
            {
                _AssetLocationTimespanID = value;
            }
        }

        [DataMember(Name = "S")]
        public DateTime Start 
        {
            get
            {
                return _Start;
            }
            set
            {
                _Start = value;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public DateTime StartLocal
        {
            get
            {
                return _Start.ToLocalTime();
            }
            set
            {
                // Converts to UTC before storing, so Start is meant to hold UTC.
                Start = value.ToUniversalTime();
            }
        }

        [DataMember(Name = "E")]
        public DateTime? End 
        {
            get
            {
                return _End;
            }
            set
            {
                _End = value;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public DateTime? EndLocal
        {
            get
            {
                return _End?.ToLocalTime();
            }
            set
            {
                // A null local value clears End, which leaves the span open-ended.
                if (value.HasValue)
                {
                    End = value.Value.ToUniversalTime();
                }
                else
                {
                    End = null;
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public TimeSpan Length
        {
            get
            {
                // An open span reports TimeSpan.MaxValue instead of a duration.
                if (!EndLocal.HasValue)
                {
                    return TimeSpan.MaxValue;
                }

                // Both ends are converted to local time before subtracting; for a Start of 08:00
                // and an End of 17:30, the result is 9 hours 30 minutes.
                return (EndLocal.Value - StartLocal);
            }
        }

        [DataMember(Name = "EID")]
        public long AssetID 
        {
            get
            {
                return _AssetID;
            }
            set
            {
                _AssetID = value;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public Asset Asset
        {
            get
            {
                // Read-only lookup that returns null when no database helper is set.
                if(Common.DatabaseHelper !=null)
                {
                    return Common.DatabaseHelper.GetAsset(AssetID);
                }
                return null;
            }
        }


        [DataMember(Name = "LID")]
        public long? LocID 
        {
            get
            {
                return _LocationID;
            }
            set
            {
                _LocationID = value;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public Location Location
        {
            get
            {
                // Null when LocID is null, as well as when there is no helper.
                if (Common.DatabaseHelper != null && _LocationID.HasValue)
                {
                    return Common.DatabaseHelper.GetLocation(_LocationID.Value);
                }
                return null;
            }
        }

        [DataMember(Name = "CID")]
        public long? CrewID 
        {
            get
            {
                return _CrewID;
            }
            set
            {
                _CrewID = value;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public Crew Crew
        {
            get
            {
                // Null when CrewID is null or when there is no helper.
                if (Common.DatabaseHelper != null && _CrewID.HasValue)
                {
                    return Common.DatabaseHelper.GetCrew(_CrewID.Value);
                }
                return null;
            }
        }


        [DataMember(Name = "V")]
        public long Version 
        {
            get
            {
                return _version;
            }
            set
            {
                _version = value;
            }
        }
        #endregion

    }
}
