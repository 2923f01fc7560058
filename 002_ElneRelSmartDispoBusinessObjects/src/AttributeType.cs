/*
 * Describes one kind of attribute: its name, the data type of its values, the entity type it
 * belongs to, an optional linked attribute type, a value format, a key, and confidentiality and
 * display flags, plus localized names kept as one string. It connects to EntityBase through the
 * Get… overrides, which report the ID, entity type, name, table, columns and primary key.
 * Localized names are edited through a lazily created LocNamesConfig, and LocNames only reflects
 * those edits after SaveLocNames. The Is… properties classify DataType, and equality uses the ID
 * once it is positive and reference identity otherwise.
 */
using ElneRel.SmartDispo.BusinessObjects;
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    [DataContract]
    public class AttributeType : EntityBase
    {
        [IgnoreDataMember, XmlIgnore]
        public static ResourceTypes ResourceType
        {
            get { return ResourceTypes.rtAttributeType; }
        }

        /// <summary>
        /// Defaults to plain text with an empty name and a null key; the remaining numeric, enum
        /// and nullable fields keep their default values.
        /// </summary>
        public AttributeType()
        {
            _dataType = AttributeDataTypes.adtText;
            _name = "";
            _key = null;
            _IsReadOnly = false;
            _isAnonym = false;
            _ShowInInfo = false;
        }

        /// <summary>
        /// Copies every stored value field, but not the cached LocNamesConfig, so the copy builds
        /// its own from LocNames on its first access to LocNamesObject.
        /// </summary>
        public AttributeType(AttributeType at) : base(at)
        {
            _attributeTypeID = at._attributeTypeID;
            _name = at._name;
            _dataType = at._dataType;
            _dataEntityType = at._dataEntityType;
            _entityType = at._entityType;
            _linkedAttributeTypeID = at._linkedAttributeTypeID;
            _valueFormat = at._valueFormat;
            _key = at._key;
            _isAnonym = at._isAnonym;
            _ConfidentialityLevel = at._ConfidentialityLevel;
            _ShowInInfo = at._ShowInInfo;
            _IsReadOnly = at._IsReadOnly;

            _LocNames = at._LocNames;
        }

        /// <summary>
        /// Returns a full copy made by the copy constructor, typed as EntityBase.
        /// </summary>
        public override EntityBase Clone()
        {
            return new AttributeType(this);
        }

        protected override long GetEntityID()
        {
            return _attributeTypeID;
        }

        protected override EntityTypes GetEntityType()
        {
            return EntityTypes.etAttributeType;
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
        /// This entity reports no value path fields, so an empty list is returned each time.
        /// </summary>
        protected override List<string> GetValuePathFields()
        {
            return new List<string>();
        }

        protected override string GetPrimaryKey()
        {
            return PrimaryKey;
        }

        private long _attributeTypeID;

        [DataMember]
        public long AttributeTypeID
        {
            get { return _attributeTypeID; }
            set
            {
                _attributeTypeID = value;
                OnPropertyChanged("AttributeTypeID");
            }
        }

        private string _name;

        [DataMember]
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        private AttributeDataTypes _dataType;

        [DataMember]
        public AttributeDataTypes DataType
        {
            get { return _dataType; }
            set
            {
                _dataType = value;
                OnPropertyChanged("DataType");
            }
        }

        private EntityTypes? _dataEntityType;

        [DataMember]
        public EntityTypes? DataEntityType
        {
            get { return _dataEntityType; }
            set
            {
                _dataEntityType = value;
                OnPropertyChanged("DataEntityType");
            }
        }

        private EntityTypes _entityType;

        [DataMember]
        public EntityTypes EntityType
        {
            get { return _entityType; }
            set
            {
                _entityType = value;
                OnPropertyChanged("EntityType");
            }
        }

        private long? _linkedAttributeTypeID;

        [DataMember]
        public long? LinkedAttributeTypeID
        {
            get { return _linkedAttributeTypeID; }
            set
            {
                _linkedAttributeTypeID = value;
                OnPropertyChanged("LinkedAttributeTypeID");
                // LinkedAttributeType is resolved from this ID, so its listeners are notified as
                // well.
                OnPropertyChanged("LinkedAttributeType");
            }
        }

        private AttributeValueFormats _valueFormat;

        [DataMember]
        public AttributeValueFormats ValueFormat
        {
            get { return _valueFormat; }
            set
            {
                _valueFormat = value;
                OnPropertyChanged("ValueFormat");
            }
        }

        private string _key;

        [DataMember]
        public string Key
        {
            get { return _key; }
            set
            {
                _key = value;
                OnPropertyChanged("Key");
            }
        }

        private bool _isAnonym;

        [DataMember]
        public bool IsAnonym
        {
            get { return _isAnonym; }
            set
            {
                _isAnonym = value;
                OnPropertyChanged("IsAnonym");
            }
        }

        private int _ConfidentialityLevel;

        [DataMember]
        public int ConfidentialityLevel
        {
            get { return _ConfidentialityLevel; }
            set
            {
                _ConfidentialityLevel = value;
                OnPropertyChanged("ConfidentialityLevel");
                // IsConfidential is derived from the level, so its listeners are notified too.
                OnPropertyChanged("IsConfidential");
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public bool IsConfidential
        {
            // Any positive level counts as confidential. Setting true stores 1 and setting false
            // stores 0, so a level of 3 becomes 1 if true is assigned again.
            get { return ConfidentialityLevel > 0; }
            set { ConfidentialityLevel = value ? 1 : 0; }
        }

        private bool _IsReadOnly;

        [DataMember]
        public bool IsReadOnly
        {
            get { return _IsReadOnly; }
            set
            {
                _IsReadOnly = value;
                OnPropertyChanged("IsReadOnly");
            }
        }

        private bool _ShowInInfo;

        [DataMember]
        public bool ShowInInfo
        {
            get { return _ShowInInfo; }
            set
            {
                _ShowInInfo = value;
                OnPropertyChanged("ShowInInfo");
            }
        }

        private string _LocNames;

        [DataMember]
        public string LocNames
        {
            get { return _LocNames; }
            set
            {
                _LocNames = value;
                OnPropertyChanged("LocNames");
            }
        }

        private ElneRel.SmartDispo.BusinessObjects.Config.LocNamesConfig _LocNamesConfig;

        /// <summary>
        /// Returns the localized names as a config object, created on first access
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public ElneRel.SmartDispo.BusinessObjects.Config.LocNamesConfig LocNamesObject
        {
            get
            {
                // Built once from the LocNames string on first access; setting LocNames afterwards
                // leaves this cached object as it is.
                if (_LocNamesConfig == null)
                {
                    _LocNamesConfig = new ElneRel.SmartDispo.BusinessObjects.Config.LocNamesConfig(LocNames);
                }
                return _LocNamesConfig;
            }
        }

        /// <summary>
        /// Writes the config object back into LocNames
        /// </summary>
        public void SaveLocNames()
        {
            // If LocNamesObject was never read, there is nothing to write and LocNames keeps its
            // current value.
            if (_LocNamesConfig != null)
            {
                LocNames = _LocNamesConfig.Store();
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public AttributeType LinkedAttributeType
        {
            // Null when no link is set or no DatabaseHelper exists; otherwise the linked type is
            // fetched again on every read.
            get { return _linkedAttributeTypeID.HasValue && Common.DatabaseHelper != null ? Common.DatabaseHelper.GetAttributeType(_linkedAttributeTypeID.Value) : null; }
            set
            {
                // Unlike AttributeGroup_AttributeType.AttributeType, a null value here is accepted
                // and clears the link.
                if (value == null) LinkedAttributeTypeID = null;
                else
                    LinkedAttributeTypeID = value.AttributeTypeID;
            }
        }

        /// <summary>
        /// Determines if this attribute type uses a list for its value
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public bool IsListType
        {
            // && binds tighter than ||, so this means a type in the range from adtTextList to
            // adtIntegerList, or adtEntityList. It depends on the list members being declared in
            // that order in the enum.
            get { return _dataType >= AttributeDataTypes.adtTextList && _dataType <= AttributeDataTypes.adtIntegerList || _dataType == AttributeDataTypes.adtEntityList; }
        }

        /// <summary>
        /// Determines if this attribute type is a DateTime type
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public bool IsDateTime
        {
            // List and single variants both count, so adtDateTimeList is both IsDateTime and
            // IsListType; the other Is… checks below follow the same pairing.
            get { return _dataType == AttributeDataTypes.adtDateTime || _dataType == AttributeDataTypes.adtDateTimeList; }
        }

        /// <summary>
        /// Determines if this attribute type is an Integer type
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public bool IsInteger
        {
            get { return _dataType == AttributeDataTypes.adtInteger || _dataType == AttributeDataTypes.adtIntegerList; }
        }

        /// <summary>
        /// Determines if this attribute type is a Double type
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public bool IsDouble
        {
            get { return _dataType == AttributeDataTypes.adtDouble || _dataType == AttributeDataTypes.adtDoubleList; }
        }

        /// <summary>
        /// Determines if this attribute type is a String type
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public bool IsString
        {
            get { return _dataType == AttributeDataTypes.adtText || _dataType == AttributeDataTypes.adtTextList; }
        }

        /// <summary>
        /// Determines if this attribute type is entity
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public bool IsEntity
        {
            get { return _dataType == AttributeDataTypes.adtEntity || _dataType == AttributeDataTypes.adtEntityList; }
        }

        public override int GetHashCode()
        {
            return _attributeTypeID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is AttributeType)) return false;
            return Equals((AttributeType)obj);
        }

        public bool Equals(AttributeType other)
        {
            // Saved types compare by ID. Unsaved ones, with an ID of 0 or less, compare by
            // reference, so two new instances with the same name are not equal, though they share
            // a hash because the hash uses the ID.
            if (_attributeTypeID > 0) return _attributeTypeID == other._attributeTypeID;
            return this == other;
        }

        public override string ToString()
        {
            // The type is shown as text by its Name alone.
            return Name;
        }

        #region database handling

        public static string TableName = "attributetype";
        /// <summary>
        /// GetColumns returns this same list instance rather than a copy, so a change to it affects
        /// every AttributeType; entry spelling must match the table's column names.
        /// </summary>
        public static List<string> Columns = new List<string>() {
			"AttributeTypeID",
			"Name",
			"DataType",
			"DataEntityType",
			"EntityType",
			"LinkedAttributeTypeID",
			"ValueFormat",
			"Key",
			"IsAnonym",
			"ConfidentialityLevel",
			"IsReadOnly",
			"ShowInInfo",
			"LocNames",
			"ImportKey",
			"Status",
			"Version",
			"CreatedAt",
			"CreatedBy",
			"DeletedAt",
			"DeletedBy",
			"ModifiedAt",
			"ModifiedBy",
		};
        public static string PrimaryKey = "AttributeTypeID";

        #endregion
    }
}
