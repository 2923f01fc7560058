/*
 * Links one user to one organizational unit by ID, and has its own row ID in the "userorgunit"
 * table. It derives from NotifyBase rather than EntityBase, so it has no Clone or table overrides;
 * copies are made through the copy constructor, which User uses for its org units. Identity
 * follows UserOrgUnitID: positive IDs compare by value, and all other objects compare only by ==.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    [DataContract]
    public class UserOrgUnit : NotifyBase
    {
        public static string TableName = "userorgunit";
        public static List<string> Columns = new List<string>() {
                "UserOrgUnitID",
                "UserID",
                "OrgUnitID",
             };

        public static string PrimaryKey = "UserOrgUnitID";

        private long _UserOrgUnitID;
        private long _UserID;
        private long _OrgUnitID;

        public UserOrgUnit()
        {
        }

        public UserOrgUnit(UserOrgUnit u)
        {
            _UserOrgUnitID = u.UserOrgUnitID;
            _UserID = u.UserID;
            _OrgUnitID = u.OrgUnitID;
        }

        public override int GetHashCode()
        {
            return _UserOrgUnitID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is UserOrgUnit))
            {
                return false;
            }

            return Equals((UserOrgUnit)obj);
        }

        public bool Equals(UserOrgUnit other)
        {
            if (_UserOrgUnitID > 0)
            {
                return _UserOrgUnitID == other._UserOrgUnitID;
            }

            return this == other;
        }

        [DataMember]
        public long UserOrgUnitID { get => _UserOrgUnitID; set { _UserOrgUnitID = value; OnPropertyChanged(nameof(UserOrgUnitID)); } }
        [DataMember]
        public long UserID { get => _UserID; set { _UserID = value; OnPropertyChanged(nameof(UserID)); } }
        /// <summary>
        /// OrgUnit is derived from this ID, so its notification is raised here as well.
        /// </summary>
        [DataMember]
        public long OrgUnitID { get => _OrgUnitID; set { _OrgUnitID = value; OnPropertyChanged(nameof(OrgUnitID)); OnPropertyChanged(nameof(OrgUnit)); } }

        [XmlIgnore]
        [IgnoreDataMember]
        public OrganizationalUnit OrgUnit
        {
            get
            {
                // Looked up on each read; the result is null when no database helper is set, and
                // otherwise the helper is asked for OrgUnitID even when it is 0.
                if (Common.DatabaseHelper != null)
                {
                    return Common.DatabaseHelper.GetOrganizationalUnit(OrgUnitID);
                }

                return null;
            }
            set
            {
                // A null unit, or one with an ID of 0 or below, is ignored and the current
                // OrgUnitID is kept, unlike User.Employee, which clears its link in that case.
                if (value != null && value.OrganizationalUnitID > 0)
                {
                    OrgUnitID = value.OrganizationalUnitID;
                }
            }
        }
    }
}
