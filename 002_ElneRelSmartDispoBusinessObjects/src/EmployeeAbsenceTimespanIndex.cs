/*
 * Flat data contract carrying an absence period's id, start, end, employee id and version under
 * short member names (ID, S, E, EID, V), which keep the serialized form small. Unlike the entity
 * it raises no change notifications. Its Employee view only looks the employee up through
 * Common.DatabaseHelper, without registering a notifier.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    #region DataTransferObjects

    [DataContract]
    public class EmployeeAbsenceTimespanIndex
    {
        #region Constructors

        #endregion

        #region Private Properties
        private long _EmployeeAbsenceTimespanID;
        private DateTime _Start;
        private DateTime _End;
        private long _EmployeeID;
        private long _version;
        #endregion

        #region Serialization Properties

        [DataMember(Name = "ID")]
        public long ID
        {
            get { return _EmployeeAbsenceTimespanID; }
            set { _EmployeeAbsenceTimespanID = value; }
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
            // Converts to UTC and stores the result through Start; ToUniversalTime treats
            // DateTimeKind.Unspecified input as local.
            set { Start = value.ToUniversalTime(); }
        }
        [DataMember(Name = "E")]
        public DateTime End
        {
            get { return _End; }
            set { _End = value; }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public DateTime EndLocal
        {
            get { return _End.ToLocalTime(); }
            set { End = value.ToUniversalTime(); }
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
            // Read-only; returns null when no DatabaseHelper is set, otherwise fetches the
            // employee for EmpID on every read.
            get { if (Common.DatabaseHelper != null) { return Common.DatabaseHelper.GetEmployee(EmpID); } return null; }
        }
        [DataMember(Name = "V")]
        public long Version
        {
            // Stored and returned as given; nothing in this class reads or changes it.
            get { return _version; }
            set { _version = value; }
        }
        #endregion
    }

    #endregion
}
