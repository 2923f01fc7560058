/*
 * Models a user group as an EntityBase entity in the "usergroup" table, with a name, an admin flag
 * and a list of per-resource rights. It follows the same pattern as User: static table metadata
 * returned through the Get... overrides, a deep-copying Clone, identity by a positive UserGroupID,
 * and setters that raise OnPropertyChanged. Three helpers shape the rights list.
 * InitResourceRights fills an empty list with no-access entries, InitDefaultRights replaces the
 * list with broad access, and FillResourceRights adds missing types and sorts.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    [DataContract]
    public class UserGroup : EntityBase
    {
        public static string TableName = "usergroup";
        public static List<string> Columns = new List<string>()
            {
                "UserGroupID",
                "Name",
                "IsAdmin",
                "ImportKey",
                "Status",
                "Version",
                "CreatedAt",
                "CreatedBy",
                "DeletedAt",
                "DeletedBy",
                "ModifiedAt",
                "ModifiedBy"
            };

        public static string PrimaryKey = "UserGroupID";

        private long _userGroupID;
        private string _name;
        private bool _isAdmin;
        /// <summary>
        /// Each group owns its rights list: the copy constructor copies every ResourceRights entry,
        /// so editing a clone's rights does not touch the source.
        /// </summary>
        private List<ResourceRights> _resourceRights;

        [IgnoreDataMember]
        [XmlIgnore]
        public static ResourceTypes ResourceType => ResourceTypes.rtUserGroup;

        public UserGroup()
        {
            _name = string.Empty;
            _isAdmin = false;
            _resourceRights = new List<ResourceRights>();
        }

        public UserGroup(UserGroup ug)
            : base(ug)
        {
            _userGroupID = ug._userGroupID;
            _name = ug._name;
            _isAdmin = ug._isAdmin;

            _resourceRights = new List<ResourceRights>();
            foreach (ResourceRights rr in ug._resourceRights)
            {
                _resourceRights.Add(new ResourceRights(rr));
            }
        }

        public override EntityBase Clone()
        {
            return new UserGroup(this);
        }

        protected override long GetEntityID()
        {
            return _userGroupID;
        }

        protected override EntityTypes GetEntityType()
        {
            return EntityTypes.etUserGroup;
        }

        public override int GetHashCode()
        {
            // The hash uses only the ID, so every unsaved group with ID 0 hashes to the same
            // value, yet such groups stay unequal to each other unless == holds.
            return _userGroupID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is UserGroup))
            {
                return false;
            }

            return Equals((UserGroup)obj);
        }

        public bool Equals(UserGroup other)
        {
            if (_userGroupID > 0)
            {
                return _userGroupID == other._userGroupID;
            }

            return this == other;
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

        protected override List<string> GetValuePathFields()
        {
            // There are no value path fields; each call returns a new empty list.
            return new List<string>();
        }

        protected override string GetPrimaryKey()
        {
            return PrimaryKey;
        }

        public void InitResourceRights()
        {
            // Acts only on an empty list; a list with even one entry is left as it is, so a partly
            // filled list needs FillResourceRights instead.
            if (ResourceRights.Count == 0)
            {
                foreach (ResourceTypes t in Enum.GetValues(typeof(ResourceTypes)))
                {
                    if (t != ResourceTypes.rtInvalid)
                    {
                        ResourceRights.Add(new ResourceRights { Access = (uint)AccessTypes.atNone, Resource = (int)t });
                    }
                }
            }
        }

        /// <summary>
        /// Replaces every existing right, including custom ones, with visible, add and write-all
        /// access for each resource type except rtInvalid.
        /// </summary>
        public void InitDefaultRights()
        {
            // Clearing first means the result is exactly one entry per type, in the order
            // Enum.GetValues returns them.
            ResourceRights.Clear();

            foreach (ResourceTypes t in Enum.GetValues(typeof(ResourceTypes)))
            {
                if (t != ResourceTypes.rtInvalid)
                {
                    // The three AccessTypes flags are combined with bitwise OR and stored as one
                    // uint.
                    ResourceRights.Add(new ResourceRights { Access = (uint)(AccessTypes.atVisible | AccessTypes.atAdd | AccessTypes.atWriteAll), Resource = (int)t });
                }
            }
        }

        /// <summary>
        /// Keeps existing entries and their access, adds an atNone entry for each missing
        /// non-rtInvalid type, then sorts by Resource ascending; List.Sort is not stable, so equal
        /// Resource values may swap.
        /// </summary>
        public void FillResourceRights()
        {
            foreach (ResourceTypes t in Enum.GetValues(typeof(ResourceTypes)))
            {
                if (t != ResourceTypes.rtInvalid)
                {
                    bool exists = false;
                    // Matches on each entry's ResourceType, with one linear scan per type.
                    foreach (ResourceRights rr in ResourceRights)
                    {
                        if (rr.ResourceType == t)
                        {
                            exists = true;
                            break;
                        }
                    }

                    if (!exists)
                    {
                        ResourceRights.Add(new ResourceRights { Access = (uint)AccessTypes.atNone, Resource = (int)t });
                    }
                }
            }

            ResourceRights.Sort(delegate (ResourceRights r1, ResourceRights r2)
            { return r1.Resource.CompareTo(r2.Resource); });
        }

        [DataMember]
        public long UserGroupID { get => _userGroupID; set { _userGroupID = value; OnPropertyChanged(nameof(UserGroupID)); } }
        [DataMember]
        public string Name { get => _name; set { _name = value; OnPropertyChanged(nameof(Name)); } }
        [DataMember]
        public bool IsAdmin { get => _isAdmin; set { _isAdmin = value; OnPropertyChanged(nameof(IsAdmin)); } }
        [DataMember]
        public List<ResourceRights> ResourceRights { get => _resourceRights; set { _resourceRights = value; OnPropertyChanged(nameof(ResourceRights)); } }
    }
}
