/*
 * An entity for a named group of attribute types, optionally nested under a parent group through
 * ParentGroupID. The parent is resolved lazily through Common.DatabaseHelper, which also registers
 * a change notification the first time the parent is read, and GetParents follows that link up the
 * chain. Localized names are stored as the LocNames string, parsed into a LocNamesConfig on first
 * use and written back only by SaveLocNames. The EntityBase overrides supply the ID, entity type,
 * name and table mapping from this class's fields and static members.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using ElneRel.SmartDispo.BusinessObjects.Config;

namespace ElneRel.SmartDispo.BusinessObjects
{
    [System.Runtime.Serialization.DataContract]
    public class AttributeGroup : EntityBase
    {
        private long _attributeGroupID;
        private string _name;
        private long? _ParentGroupID;
        private string _LocNames;
        private LocNamesConfig _LocNamesConfig;
        /// <summary>
        /// Created on the first ParentGroup read that has a parent ID and a helper; while it
        /// reports InCacheUpdate, the ParentGroup setter ignores writes.
        /// </summary>
        private IEntityChangedNotifier _parentGroupNotifier;

        /// <summary>
        /// Links to the attribute types in this group; ContainsAttribute scans them by
        /// AttributeTypeID.
        /// </summary>
        private List<AttributeGroup_AttributeType> _attributeTypes;

        public static string TableName = "attributegroup";
        public static List<string> Columns = new List<string>() {
            "AttributeGroupID",
            "ParentGroupID",
            "Name",
            "LocNames",
            "ImportKey",
            "Status",
            "Version",
            "CreatedAt",
            "CreatedBy",
            "DeletedAt",
            "DeletedBy",
            "ModifiedAt",
            "ModifiedBy"};
        public static string PrimaryKey = "AttributeGroupID";

        [IgnoreDataMember()]
        [XmlIgnore()]
        public static ResourceTypes ResourceType
        {
            get { return ResourceTypes.rtAttributeGroup; }
        }

        public AttributeGroup() : base()
        {
            // A new group starts with an empty name and an empty attribute type list.
            _name = "";
            _attributeTypes = new List<AttributeGroup_AttributeType>();
        }

        public AttributeGroup(AttributeGroup ag)
            : base(ag)
        {
            _attributeGroupID = ag._attributeGroupID;
            _name = ag._name;
            _ParentGroupID = ag._ParentGroupID;
            _LocNames = ag._LocNames;

            // Each link is copied through its own copy constructor, so edits to the copy's list do
            // not touch the source group. The parsed names and the parent notifier are not copied;
            // the copy builds its own on first use.
            _attributeTypes = new List<AttributeGroup_AttributeType>();
            foreach (AttributeGroup_AttributeType at in ag._attributeTypes)
                _attributeTypes.Add(new AttributeGroup_AttributeType(at));
        }

        public override EntityBase Clone()
        {
            return new AttributeGroup(this);
        }

        protected override long GetEntityID()
        {
            return _attributeGroupID;
        }

        protected override EntityTypes GetEntityType()
        {
            return EntityTypes.etAttributeGroup;
        }

        [DataMember]
        public long AttributeGroupID
        {
            get { return _attributeGroupID; }
            set { _attributeGroupID = value; OnPropertyChanged("AttributeGroupID"); }
        }

        [DataMember]
        public long? ParentGroupID
        {
            get { return _ParentGroupID; }
            set { _ParentGroupID = value; OnPropertyChanged("ParentGroupID"); OnPropertyChanged("ParentGroup"); }
        }

        [XmlIgnore()]
        [IgnoreDataMember]
        public AttributeGroup ParentGroup
        {
            get 
            {
                if (_ParentGroupID.HasValue && Common.DatabaseHelper != null)
                {
                    if (_parentGroupNotifier == null)
                        _parentGroupNotifier = Common.DatabaseHelper.RegisterNotification(this, EntityTypes.etAttributeGroup, "ParentGroupID", "ParentGroup");
                    return Common.DatabaseHelper.GetAttributeGroup(_ParentGroupID.Value);
                }
                return null;
            }
            set
            {
                // During a cache update the setter returns early and leaves ParentGroupID as it
                // is.
                if (_parentGroupNotifier != null && _parentGroupNotifier.InCacheUpdate)
                    return;
                if (value == null)
                    ParentGroupID = null;
                else
                    ParentGroupID = value.AttributeGroupID;
            }
        }

        [DataMember]
        public string Name
        {
            get { return _name; }
            set { _name = value; OnPropertyChanged("Name"); }
        }

        [DataMember]
        public List<AttributeGroup_AttributeType> AttributeTypes
        {
            get { return _attributeTypes; }
            set { _attributeTypes = value; OnPropertyChanged("AttributeTypes"); }
        }

        [DataMember]
        public string LocNames
        {
            get { return _LocNames; }
            set { _LocNames = value; OnPropertyChanged("LocNames"); }
        }

        [XmlIgnore()]
        [IgnoreDataMember]
        public LocNamesConfig LocNamesObject
        {
            get
            {
                // Parsed once from LocNames and cached; assigning LocNames later does not clear
                // this cache.
                if (_LocNamesConfig == null)
                    _LocNamesConfig = new LocNamesConfig(LocNames);
                return _LocNamesConfig;
            }
        }

        public void SaveLocNames()
        {
            // Edits made through LocNamesObject stay in memory until this writes Store() back into
            // LocNames; if the object was never read, nothing changes.
            if (_LocNamesConfig != null)
                LocNames = _LocNamesConfig.Store();
        }

        public bool ContainsAttribute(long attrID)
        {
            foreach (AttributeGroup_AttributeType ag_at in _attributeTypes)
                if (attrID == ag_at.AttributeTypeID)
                    return true;
            return false;
        }

        public override int GetHashCode()
        {
            return _attributeGroupID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is AttributeGroup))
                return false;
            return Equals((AttributeGroup)obj);
        }

        public bool Equals(AttributeGroup other)
        {
            // Positive IDs compare by key, while an unsaved group (ID 0) equals only itself.
            if (_attributeGroupID > 0)
                return _attributeGroupID == other._attributeGroupID;
            else
                return Object.ReferenceEquals(this, other);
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
            // A new empty list is returned on every call.
            return new List<string>();
        }

        protected override string GetPrimaryKey()
        {
            return PrimaryKey;
        }

        /// <summary>
        /// Returns the ancestors nearest first, with one DatabaseHelper lookup per step; the loop
        /// ends only when it reaches a group without a parent or a lookup returns null.
        /// </summary>
        public List<AttributeGroup> GetParents()
        {
            List<AttributeGroup> parents = new List<AttributeGroup>();
            AttributeGroup parent = ParentGroup;
            while (parent != null)
            {
                parents.Add(parent);
                parent = parent.ParentGroup;
            }
            return parents;
        }
    }
}
