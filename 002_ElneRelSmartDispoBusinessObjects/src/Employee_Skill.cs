using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>
    /// One skill of an employee: a key of the EMPLOYEE_SKILLTYPE enumeration, held until EndDate
    /// (null: no end).
    /// </summary>
    [DataContract]
    public class Employee_Skill : NotifyBase
    {
        public static string TableName = "Employee_Skill";
        public static List<string> Columns = new List<string>
        {
            "Employee_SkillID",
            "EmployeeID",
            "TypeKey",
            "EndDate"
        };
        public static string PrimaryKey = "Employee_SkillID";

        private long _Employee_SkillID;
        private long _EmployeeID;
        private long _TypeKey;
        private DateTime? _EndDate;

        public Employee_Skill()
        {
            _Employee_SkillID = -1;
        }

        /// <summary>
        /// Copies the fields only, including the ID.
        /// </summary>
        public Employee_Skill(Employee_Skill s)
        {
            _Employee_SkillID = s._Employee_SkillID;
            _EmployeeID = s._EmployeeID;
            _TypeKey = s._TypeKey;
            _EndDate = s._EndDate;
        }

        public override int GetHashCode()
        {
            return _Employee_SkillID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is Employee_Skill))
                return false;
            return Equals((Employee_Skill)obj);
        }

        /// <summary>
        /// Saved skills compare by ID, unsaved ones (ID 0 or below) by reference.
        /// </summary>
        public bool Equals(Employee_Skill other)
        {
            if (_Employee_SkillID > 0)
                return _Employee_SkillID == other._Employee_SkillID;
            return this == other;
        }

        [DataMember]
        public long Employee_SkillID
        {
            get { return _Employee_SkillID; }
            set { _Employee_SkillID = value; OnPropertyChanged("Employee_SkillID"); }
        }

        [DataMember]
        public long EmployeeID
        {
            get { return _EmployeeID; }
            set { _EmployeeID = value; OnPropertyChanged("EmployeeID"); }
        }

        /// <summary>
        /// Key of the skill in the EMPLOYEE_SKILLTYPE enumeration.
        /// </summary>
        [DataMember]
        public long TypeKey
        {
            get { return _TypeKey; }
            set { _TypeKey = value; OnPropertyChanged("TypeKey"); }
        }

        /// <summary>
        /// Stored in UTC; EndDateLocal converts each way.
        /// </summary>
        [DataMember]
        public DateTime? EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; OnPropertyChanged("EndDate"); OnPropertyChanged("EndDateLocal"); }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public DateTime? EndDateLocal
        {
            get { return _EndDate?.ToLocalTime(); }
            set { EndDate = value?.ToUniversalTime(); }
        }
    }
}
