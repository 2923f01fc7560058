using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>
    /// Short transfer record telling at which location a crew is from when until when, the crew
    /// counterpart of AssetLocationTimespanIndex and EmployeeLocationTimespanIndex. A null End
    /// leaves the span open.
    /// </summary>
    [DataContract]
    public class CrewLocationTimespanIndex
    {
        #region private fields
        private long _CrewLocationTimespanID;
        private DateTime _Start;
        private DateTime? _End;
        private long _CrewID;
        private long? _LocationID;
        private long _version;
        #endregion

        #region public properties
        /// <summary>
        /// The short data member names follow the sibling index records; EID holds the ID of the
        /// owning entity, here the crew.
        /// </summary>
        [DataMember(Name = "ID")]
        public long ID
        {
            get { return _CrewLocationTimespanID; }
            set { _CrewLocationTimespanID = value; }
        }

        [DataMember(Name = "S")]
        public DateTime Start
        {
            get { return _Start; }
            set { _Start = value; }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public DateTime StartLocal
        {
            get { return _Start.ToLocalTime(); }
            set { Start = value.ToUniversalTime(); }
        }

        [DataMember(Name = "E")]
        public DateTime? End
        {
            get { return _End; }
            set { _End = value; }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public DateTime? EndLocal
        {
            get { return _End?.ToLocalTime(); }
            set { if (value.HasValue) { End = value.Value.ToUniversalTime(); } else { End = null; } }
        }

        /// <summary>
        /// An open span reports TimeSpan.MaxValue, as in the sibling index records.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public TimeSpan Length
        {
            get { return EndLocal.HasValue ? EndLocal.Value - StartLocal : TimeSpan.MaxValue; }
        }

        [DataMember(Name = "EID")]
        public long CrewID
        {
            get { return _CrewID; }
            set { _CrewID = value; }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public Crew Crew
        {
            get { if (Common.DatabaseHelper != null) { return Common.DatabaseHelper.GetCrew(_CrewID); } return null; }
        }

        [DataMember(Name = "LID")]
        public long? LocID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public Location Location
        {
            get { if (Common.DatabaseHelper != null && _LocationID.HasValue) { return Common.DatabaseHelper.GetLocation(_LocationID.Value); } return null; }
        }

        [DataMember(Name = "V")]
        public long Version
        {
            get { return _version; }
            set { _version = value; }
        }
        #endregion
    }
}
