/*
 * Compact data contract for an employee location period. Short member names (ID, S, E, EID, LID,
 * CID, V, ATS) keep the serialized form small. It stores plain values with no change notification.
 * Its Employee, Location and Crew views look entities up through Common.DatabaseHelper on each
 * read and register no notifiers. End may be null, which marks an open period.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    #region DataTransferObjects

    [DataContract]
    public class EmployeeLocationTimespanIndex
    {
        #region Constructors

        #endregion

        #region Private Properties
        private long _EmployeeLocationTimespanID;
        private DateTime _Start;
        private DateTime? _End;
        private long _EmployeeID;
        private long? _LocationID;
        private long? _CrewID;
        private long _version;
        private long? _AssetLocationTimespanID;
        #endregion

        #region Serialization Properties

        [DataMember(Name = "ID")]
        public long ID
        {
            get { return _EmployeeLocationTimespanID; }
            set { _EmployeeLocationTimespanID = value; }
        }
        [DataMember(Name = "S")]
        public DateTime Start
        {
            get { return _Start; }
            set { _Start = value; }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public DateTime StartLocal
        {
            get { return _Start.ToLocalTime(); }
            // Converted to UTC before storing; ToUniversalTime treats Unspecified-kind input as
            // local.
            set { Start = value.ToUniversalTime(); }
        }
        [DataMember(Name = "E")]
        public DateTime? End
        {
            get { return _End; }
            set { _End = value; }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public DateTime? EndLocal
        {
            // A null End stays null; otherwise the stored value is returned in local time.
            get { return (_End.HasValue ? (DateTime?)_End.Value.ToLocalTime() : null); }
            // Null clears End; any other value is converted to UTC before it is stored.
            set { if (value.HasValue) { End = value.Value.ToUniversalTime(); } else { End = null; } }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public TimeSpan Length
        {
            // Returns TimeSpan.MaxValue for an open period. Otherwise the result is local end
            // minus local start, e.g. 22:00 to 06:00 the next day gives 8:00.
            get { return EndLocal == null ? TimeSpan.MaxValue : EndLocal.Value - StartLocal; }
        }

        [DataMember(Name = "EID")]
        public long EmpID
        {
            get { return _EmployeeID; }
            set { _EmployeeID = value; }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Employee Employee
        {
            // Returns null without a DatabaseHelper; otherwise fetches the employee for EmpID
            // again on each read.
            get { if (Common.DatabaseHelper != null) { return Common.DatabaseHelper.GetEmployee(EmpID); } return null; }
        }
        [DataMember(Name = "LID")]
        public long? LocID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Location Location
        {
            // Returns null unless a DatabaseHelper is set and LocID has a value.
            get { if ((Common.DatabaseHelper != null) && (_LocationID != null)) { return Common.DatabaseHelper.GetLocation(_LocationID.Value); } return null; }
        }
        [DataMember(Name = "CID")]
        public long? CrewID
        {
            get { return _CrewID; }
            set { _CrewID = value; }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Crew Crew
        {
            // Same rule as Location, keyed on CrewID.
            get { if ((Common.DatabaseHelper != null) && (_CrewID != null)) { return Common.DatabaseHelper.GetCrew(_CrewID.Value); } return null; }
        }
        [DataMember(Name = "V")]
        public long Version
        {
            get { return _version; }
            set { _version = value; }
        }
        [DataMember(Name = "ATS")]
        public long? AssetLocationTimespanID
        {
            get { return _AssetLocationTimespanID; }
            set { _AssetLocationTimespanID = value; }
        }
        #endregion
    }

    #endregion
}
