/*
 * Represents one stored value of one attribute type for an owning entity, identified by EntityID
 * and EntityType. The value is held in nullable slots (text, double, integer, date-time, entity
 * reference), and the attribute type's DataType decides which slot counts; that type is looked up
 * on demand through Common.DatabaseHelper. Each slot setter also raises notifications for the
 * derived properties that read it, such as ValueAsString, HasValue and HasValue2, so bound
 * consumers refresh together. Date-time slots have local-time views, and CompareValue and
 * CompareValue2 compare values slot by slot, with date-times matched to the whole second.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>
    /// Serialized both by DataContractSerializer, through the DataMember properties, and by
    /// XmlSerializer, through short XML attribute and element names; properties marked
    /// IgnoreDataMember and XmlIgnore are derived views and are not written.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class Attribute : NotifyBase
    {
        /// <summary>
        /// Database key; a value of 0 or less marks an attribute that is not yet stored, and Equals
        /// then falls back to reference identity.
        /// </summary>
        private long _attributeID;
        private long _entityID;
        private EntityTypes _entityType;
        private long _attributeTypeID;
        /// <summary>
        /// ModifiedAtLocal treats this field as UTC when it converts in either direction.
        /// </summary>
        private DateTime? _modifiedAt;
        /// <summary>
        /// Value slots: the attribute type's DataType picks the one that counts (see ValueAsString
        /// and HasValue2), and an entity reference needs both _entityTypeAttribute and
        /// _entityIDAttribute set.
        /// </summary>
        private string _textAttribute;
        private double? _doubleAttribute;
        private DateTime? _dateTimeAttribute;
        private int? _intAttribute;
        private EntityTypes? _entityTypeAttribute;
        private long? _entityIDAttribute;
        private FileReference _fileReference;
        /// <summary>
        /// Kept apart from the value slots: HasValue ignores it, but AttributeContainer still
        /// mirrors an attribute into its entity when only this is set.
        /// </summary>
        private string _cryptedAttribute;

        /// <summary>
        /// Storage mapping for this type: table name, column list and key column.
        /// </summary>
        public static string TableName = "attribute";
        public static List<string> Columns = new List<string>() { 
            "AttributeID", 
            "EntityID", 
            "EntityType", 
            "AttributeTypeID", 
            "ModifiedAt", 
            "TextAttribute", 
            "DoubleAttribute", 
            "DateTimeAttribute", 
            "IntAttribute", 
            "EntityIDAttribute", 
            "EntityTypeAttribute" };
        public static string PrimaryKey = "AttributeID";


        public Attribute()
        {
        }

        /// <summary>
        /// Copies every field directly, so no change notifications are raised while the copy is
        /// built.
        /// </summary>
        public Attribute(Attribute node)
        {
            _attributeID = node._attributeID;
            _entityID = node.EntityID;
            _entityType = node._entityType;
            _attributeTypeID = node._attributeTypeID;
            _modifiedAt = node._modifiedAt;
            _textAttribute = node._textAttribute;
            _doubleAttribute = node._doubleAttribute;
            _dateTimeAttribute = node._dateTimeAttribute;
            _intAttribute = node._intAttribute;
            _entityIDAttribute = node._entityIDAttribute;
            _entityTypeAttribute = node._entityTypeAttribute;
            _cryptedAttribute = node._cryptedAttribute;
            _fileReference = node._fileReference;
        }

        /// <summary>
        /// The hash follows AttributeID, so an instance must not change its AttributeID while it is
        /// a key in a hash-based collection; all unsaved instances share one hash.
        /// </summary>
        public override int GetHashCode()
        {
            return _attributeID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is Attribute))
                return false;
            return Equals((Attribute)obj);
        }

        /// <summary>
        /// IDs above zero compare by key, so two instances loaded separately for the same row are
        /// equal; unsaved ones equal only themselves. Example: IDs 5 and 5 give true, while two
        /// different instances with ID 0 give false.
        /// </summary>
        public bool Equals(Attribute other)
        {
            if (AttributeID > 0)
                return _attributeID == other._attributeID;
            else
                return Object.ReferenceEquals(this, other);
        }

        [DataMember]
        [XmlAttribute(AttributeName="ID")]
        public long AttributeID
        {
            get { return _attributeID; }
            set { _attributeID = value; OnPropertyChanged("AttributeID"); }
        }

        ///<summary>
        ///Liefert die EntityID des Besitzers des Attributs
        ///</summary>
        [DataMember]
        [XmlAttribute(AttributeName = "EID")]
        public long EntityID
        {
            get { return _entityID; }
            set { _entityID = value; OnPropertyChanged("EntityID"); }
        }

        ///<summary>
        ///Liefert den ResourceType des Besitzers des Attributs
        ///</summary>
        [DataMember]
        [XmlAttribute(AttributeName = "ET")]
        public EntityTypes EntityType
        {
            get { return _entityType; }
            set { _entityType = value; OnPropertyChanged("EntityType"); }
        }

        ///<summary>
        ///Liefert die ID des Attributtyps
        ///</summary>
        [DataMember]
        [XmlAttribute(AttributeName = "AID")]
        public long AttributeTypeID
        {
            get { return _attributeTypeID; }
            set 
            { 
                _attributeTypeID = value;
                OnPropertyChanged("AttributeTypeID");
                // AttributeType is looked up from this ID, so its listeners have to refresh as
                // well.
                OnPropertyChanged("AttributeType");
            }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [XmlElement(ElementName = "ModAt")]
        public DateTime? ModifiedAt
        {
            get { return _modifiedAt; }
            set { _modifiedAt = value; OnPropertyChanged("ModifiedAt"); OnPropertyChanged("ModifiedAtLocal"); }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public DateTime? ModifiedAtLocal
        {
            // ToLocalTime treats a Utc or Unspecified Kind as UTC and returns a Local Kind
            // unchanged.
            get { return _modifiedAt.HasValue ? _modifiedAt.Value.ToLocalTime() : (DateTime?)null; }
            set
            {
                // Local input is converted to UTC and passed through the ModifiedAt setter, so
                // both notifications fire.
                if (value != null)
                    ModifiedAt = value.Value.ToUniversalTime();
                else
                    ModifiedAt = null;
            }
        }

        /// <summary>
        /// EmitDefaultValue false leaves null slots out of the data contract payload.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [XmlElement(ElementName = "T")]
        public string TextAttribute
        {
            get { return _textAttribute; }
            set
            {
                _textAttribute = value;
                // Derived properties that read this slot are notified too, so a bound
                // ValueAsString or HasValue flag updates with it.
                OnPropertyChanged("TextAttribute");
                OnPropertyChanged("ValueAsString");
                OnPropertyChanged("HasValue");
                OnPropertyChanged("HasValue2");
            }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [XmlElement(ElementName = "D")]
        public double? DoubleAttribute
        {
            get { return _doubleAttribute; }
            set
            {
                _doubleAttribute = value;
                OnPropertyChanged("DoubleAttribute");
                OnPropertyChanged("ValueAsString");
                OnPropertyChanged("HasValue");
                OnPropertyChanged("HasValue2");
            }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [XmlElement(ElementName = "I")]
        public int? IntAttribute
        {
            get { return _intAttribute; }
            set
            {
                _intAttribute = value;
                OnPropertyChanged("IntAttribute");
                // BooleanAttribute is a view of this same integer slot.
                OnPropertyChanged("BooleanAttribute");
                OnPropertyChanged("ValueAsString");
                OnPropertyChanged("HasValue");
                OnPropertyChanged("HasValue2");
            }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [XmlElement(ElementName = "DT")]
        public DateTime? DateTimeAttribute
        {
            get { return _dateTimeAttribute; }
            set
            {
                _dateTimeAttribute = value;
                OnPropertyChanged("DateTimeAttribute");
                // The local-time view reads the same field and must refresh with it.
                OnPropertyChanged("DateTimeAttributeLocal");
                OnPropertyChanged("ValueAsString");
                OnPropertyChanged("HasValue");
                OnPropertyChanged("HasValue2");
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public DateTime? DateTimeAttributeLocal
        {
            get { return _dateTimeAttribute.HasValue ? _dateTimeAttribute.Value.ToLocalTime() : (DateTime?)null; }
            set
            {
                // Same conversion as ModifiedAtLocal: local input is stored as UTC through the
                // DateTimeAttribute setter.
                if (value != null)
                    DateTimeAttribute = value.Value.ToUniversalTime();
                else
                    DateTimeAttribute = null;
            }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [XmlElement(ElementName = "ETA")]
        public EntityTypes? EntityTypeAttribute
        {
            get { return _entityTypeAttribute; }
            // EntityRefAttribute is built from this field together with EntityIDAttribute, so it
            // is notified from both setters.
            set { _entityTypeAttribute = value; OnPropertyChanged("EntityTypeAttribute"); OnPropertyChanged("EntityRefAttribute");
                  OnPropertyChanged("HasValue"); OnPropertyChanged("HasValue2"); }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [XmlElement(ElementName = "EIDA")]
        public long? EntityIDAttribute
        {
            get { return _entityIDAttribute; }
            set 
            { 
                _entityIDAttribute = value; 
                OnPropertyChanged("EntityIDAttribute");
                OnPropertyChanged("EntityRefAttribute");
                OnPropertyChanged("HasValue");
                OnPropertyChanged("HasValue2"); 
            }
        }

       [DataMember(EmitDefaultValue = false, IsRequired = false)]
       [XmlElement(ElementName = "FR")]
       public FileReference FileReference
       {
           get { return _fileReference; }
           set { _fileReference = value; OnPropertyChanged("FileReference"); }
       }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [XmlElement(ElementName = "C")]
        public string CryptedAttribute
        {
            get { return _cryptedAttribute; }
            set { _cryptedAttribute = value; OnPropertyChanged("CryptedAttribute"); }
        }

        // nicht serialisiert
        [XmlIgnore()]
        [IgnoreDataMember]
        public EntityBase EntityAttribute
        {
            get
            {
                // Calls GetEntity on every read; returns null when either half of the reference is
                // missing or no DatabaseHelper is set.
                if (EntityTypeAttribute.HasValue && EntityIDAttribute.HasValue && Common.DatabaseHelper != null)
                    return Common.DatabaseHelper.GetEntity(EntityTypeAttribute.Value, EntityIDAttribute.Value);
                else
                    return null;
            }
            set
            {
                if (value != null)
                {
                    // InheritEntityType is stored rather than an EntityType, and writing through
                    // both setters raises EntityRefAttribute and the HasValue notifications.
                    EntityTypeAttribute = value.InheritEntityType;
                    EntityIDAttribute = value.EntityID;
                }
                else
                {
                    EntityTypeAttribute = null;
                    EntityIDAttribute = null;
                }
            }
        }

        // nicht serialisiert
        [XmlIgnore()]
        [IgnoreDataMember]
        public EntityReference EntityRefAttribute
        {
            get
            {
                // Built fresh on each read with no lookup, so unlike EntityAttribute it works
                // without Common.DatabaseHelper.
                if (EntityTypeAttribute.HasValue && EntityIDAttribute.HasValue)
                    return new EntityReference(EntityTypeAttribute.Value, EntityIDAttribute.Value);
                else
                    return null;
            }
            set
            {
                if (value != null)
                {
                    EntityTypeAttribute = value.EntityType;
                    EntityIDAttribute = value.EntityID;
                }
                else
                {
                    EntityTypeAttribute = null;
                    EntityIDAttribute = null;
                }
            }
        }

        // nur intern
        [XmlIgnore()]
        [IgnoreDataMember]
        public bool? BooleanAttribute
        {
            get
            {
                if (_intAttribute.HasValue)
                {
                    // Only 1 reads as true, so a stored integer such as 2 gives false, not true.
                    if (_intAttribute.Value == 1)
                        return true;
                    else
                        return false;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // true is stored as 1 and false as 0 directly in the integer field; null clears
                // it.
                if (value.HasValue)
                    _intAttribute = value.Value ? 1 : 0;
                else
                    _intAttribute = null;
                OnPropertyChanged("IntAttribute");
                OnPropertyChanged("BooleanAttribute");
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember]
        public AttributeType AttributeType
        {
            get
            {
                // Resolved from _attributeTypeID on each read; without a DatabaseHelper this is
                // null, which sends ValueAsString and HasValue2 to their fallbacks and makes the
                // ValueAs properties return null.
                if (Common.DatabaseHelper != null)
                    return Common.DatabaseHelper.GetAttributeType(_attributeTypeID);
                return null;
            }
            set
            {
                // Null is rejected with a NullReferenceException; only the type's ID is kept.
                if (value == null)
                    throw new NullReferenceException();
                _attributeTypeID = value.AttributeTypeID;
                OnPropertyChanged("AttributeTypeID");
                OnPropertyChanged("AttributeType");
            }
        }

        // nur intern
        [XmlIgnore()]
        [IgnoreDataMember]
        public string ValueAsString
        {
            get
            {
                // Only the slot that matches the type's DataType is formatted, so a value sitting
                // in another slot shows as an empty string.
                AttributeType type = AttributeType;
                if (type != null)
                {
                    switch (type.DataType)
                    {
                        case AttributeDataTypes.adtDateTime:
                        case AttributeDataTypes.adtDateTimeList: // kann nur in einem Attribute auftreten
                            // avfDate uses a fixed dd.MM.yyyy pattern with no time part; otherwise
                            // DateTime.ToString follows the current culture. The stored value is
                            // formatted as is, without conversion to local time.
                            if (type.ValueFormat == AttributeValueFormats.avfDate)
                                return !DateTimeAttribute.HasValue ? "" : DateTimeAttribute.Value.ToString("dd.MM.yyyy");
                            else
                                return !DateTimeAttribute.HasValue ? "" : DateTimeAttribute.Value.ToString();
                        case AttributeDataTypes.adtDouble:
                        case AttributeDataTypes.adtDoubleList: // kann nur in einem Attribute auftreten
                            // ToString follows the current culture, so 2.5 can show as "2,5" under
                            // a culture that uses a decimal comma.
                            return !DoubleAttribute.HasValue ? "" : DoubleAttribute.Value.ToString();
                        case AttributeDataTypes.adtText:
                        case AttributeDataTypes.adtTextList:  // kann nur in einem Attribute auftreten
                            return TextAttribute == null ? "" : TextAttribute;
                        case AttributeDataTypes.adtInteger:
                        case AttributeDataTypes.adtIntegerList: // kann nur in einem Attribute auftreten
                            return !IntAttribute.HasValue ? "" : IntAttribute.ToString();
                        case AttributeDataTypes.adtEntity:
                        case AttributeDataTypes.adtEntityList: // kann nur in einem Attribute auftreten
                            // Each read of EntityAttribute performs a GetEntity lookup; here it is
                            // read once for the null test and once more for the name.
                            return EntityAttribute == null ? "" : EntityAttribute.EntityName;
                        // A DataType outside these cases falls through to the empty string.
                        default:
                            break;
                    }
                }
                else
                {
                    // Without a type, the first filled slot wins in the order date, double, text,
                    // integer, entity; an attribute holding both Text "a" and Int 3 shows "a".
                    if (DateTimeAttribute.HasValue)
                        return DateTimeAttribute.Value.ToString();
                    else if (DoubleAttribute.HasValue)
                        return DoubleAttribute.Value.ToString();
                    else if (TextAttribute != null)
                        return TextAttribute;
                    else if (IntAttribute.HasValue)
                        return IntAttribute.Value.ToString();
                    else if (EntityAttribute != null)
                        return EntityAttribute.EntityName;
                }
                return "";
            }
        }

        private bool CompareSeconds(DateTime dt1, DateTime dt2)
        {
            // Ticks are 100 ns units, so dividing by 10,000,000 gives whole seconds. Example:
            // 10:00:00.4 and 10:00:00.9 match, but 10:00:00.9 and 10:00:01.1 do not.
            return ((long)Math.Floor(dt1.Ticks / 10000000.0)) == ((long)Math.Floor(dt2.Ticks / 10000000.0));
        }

        public bool CompareValue(Attribute o)
        {
            if (AttributeTypeID == o.AttributeTypeID) // muss gleiches Attribut sein
            {
                // The first slot filled on both sides decides, and slots filled on only one side
                // are skipped. Example: this holds Double 1.0 and Text "x", other holds only Text
                // "x", so the double check is skipped and the texts match, giving true.
                if (DateTimeAttribute.HasValue && o.DateTimeAttribute.HasValue)
                    return CompareSeconds(DateTimeAttribute.Value, o.DateTimeAttribute.Value);
                else if (DoubleAttribute.HasValue && o.DoubleAttribute.HasValue)
                    return DoubleAttribute.Value == o.DoubleAttribute.Value;
                else if (TextAttribute != null && o.TextAttribute != null)
                    return TextAttribute == o.TextAttribute;
                else if (IntAttribute.HasValue && o.IntAttribute.HasValue)
                    return IntAttribute.Value == o.IntAttribute.Value;
                else if (EntityTypeAttribute.HasValue && o.EntityTypeAttribute.HasValue && EntityIDAttribute.HasValue && o.EntityIDAttribute.HasValue)
                {
                    // For entity references the type must match before the IDs are compared.
                    if (EntityTypeAttribute.Value != o.EntityTypeAttribute.Value)
                        return false;
                    return EntityIDAttribute.Value == o.EntityIDAttribute.Value;
                }
            }
            // Different attribute types, or no slot filled on both sides, give false; two empty
            // attributes are therefore never equal.
            return false;
        }

        /// <summary>
        /// Same slot-by-slot comparison as CompareValue, but with no check that AttributeTypeID
        /// matches, so values of different attribute types can compare equal.
        /// </summary>
        public bool CompareValue2(Attribute o)
        {
            if (DateTimeAttribute.HasValue && o.DateTimeAttribute.HasValue)
                return CompareSeconds(DateTimeAttribute.Value, o.DateTimeAttribute.Value);
            else if (DoubleAttribute.HasValue && o.DoubleAttribute.HasValue)
                return DoubleAttribute.Value == o.DoubleAttribute.Value;
            else if (TextAttribute != null && o.TextAttribute != null)
                return TextAttribute == o.TextAttribute;
            else if (IntAttribute.HasValue && o.IntAttribute.HasValue)
                return IntAttribute.Value == o.IntAttribute.Value;
            else if (EntityTypeAttribute.HasValue && o.EntityTypeAttribute.HasValue && EntityIDAttribute.HasValue && o.EntityIDAttribute.HasValue)
            {
                if (EntityTypeAttribute.Value != o.EntityTypeAttribute.Value)
                    return false;
                return EntityIDAttribute.Value == o.EntityIDAttribute.Value;
            }
            return false;
        }

        // nur intern
        [XmlIgnore()]
        [IgnoreDataMember]
        public bool HasValue
        {
            get
            {
                // An empty string in TextAttribute counts as a value here; an entity reference
                // counts only when both its type and its ID are set.
                return IntAttribute.HasValue || DoubleAttribute.HasValue || DateTimeAttribute.HasValue || TextAttribute != null ||
                    (EntityTypeAttribute.HasValue && EntityIDAttribute.HasValue);
            }
        }

        // nur intern
        [XmlIgnore()]
        [IgnoreDataMember]
        public bool HasValue2
        {
            get
            {
                // Stricter than HasValue: with a known type only the slot of its DataType counts,
                // and text must be non-empty. Example: TextAttribute "" gives HasValue true but
                // HasValue2 false, and an integer-typed attribute holding only text gives false.
                if (HasValue)
                {
                    AttributeType type = AttributeType;
                    if (type != null)
                    {
                        switch (type.DataType)
                        {
                            case AttributeDataTypes.adtDateTime:
                            case AttributeDataTypes.adtDateTimeList:
                                return DateTimeAttribute.HasValue;
                            case AttributeDataTypes.adtDouble:
                            case AttributeDataTypes.adtDoubleList:
                                return DoubleAttribute.HasValue;
                            case AttributeDataTypes.adtEntity:
                            case AttributeDataTypes.adtEntityList:
                                return EntityTypeAttribute.HasValue && EntityIDAttribute.HasValue;
                            case AttributeDataTypes.adtInteger:
                            case AttributeDataTypes.adtIntegerList:
                                return IntAttribute.HasValue;
                            case AttributeDataTypes.adtText:
                            case AttributeDataTypes.adtTextList:
                                return !String.IsNullOrEmpty(TextAttribute);
                        }
                    }
                    else
                    {
                        // With no type available, any filled slot counts, but text still has to be
                        // non-empty.
                        return IntAttribute.HasValue || DoubleAttribute.HasValue || DateTimeAttribute.HasValue || !String.IsNullOrEmpty(TextAttribute) ||
                            (EntityTypeAttribute.HasValue && EntityIDAttribute.HasValue);
                    }
                }
                // Reached when HasValue is false or when the DataType matches none of the cases.
                return false;
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember]
        public DateTime? ValueAsDateTime
        {
            get
            {
                AttributeType type = AttributeType;
                // Only the scalar adtDateTime type qualifies, so an adtDateTimeList attribute
                // returns null here; the other ValueAs properties treat their list types the same
                // way.
                if (type != null && type.DataType == AttributeDataTypes.adtDateTime)
                    return DateTimeAttribute;
                return null;
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember]
        public DateTime? ValueAsDateTimeLocal
        {
            get
            {
                AttributeType type = AttributeType;
                if (type != null && type.DataType == AttributeDataTypes.adtDateTime)
                    return DateTimeAttributeLocal;
                return null;
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember]
        public int? ValueAsInt
        {
            get
            {
                AttributeType type = AttributeType;
                if (type != null && type.DataType == AttributeDataTypes.adtInteger)
                    return IntAttribute;
                return null;
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember]
        public double? ValueAsDouble
        {
            get
            {
                AttributeType type = AttributeType;
                if (type != null && type.DataType == AttributeDataTypes.adtDouble)
                    return DoubleAttribute;
                return null;
            }
        }
    }
}
