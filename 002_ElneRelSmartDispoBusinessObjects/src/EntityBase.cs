/*
 * Provides the abstract base for the program's business entities: shared bookkeeping fields
 * (import key, status, version, and created, modified and deleted timestamps with user IDs), a
 * flat list of attribute values, attached documents, and reflection-based access to properties by
 * name. Each subclass answers the abstract hooks (entity type, ID, name, table, columns, value
 * path fields, primary key), and the public properties pass those answers through. Attribute
 * values are stored flat in one list. On first use they are grouped into per-type
 * AttributeContainer objects, using the attribute types that Common.DatabaseHelper returns for the
 * entity type. All typed getters and setters (double, string, DateTime, int, entity reference)
 * read and write through those containers. CreateEntity turns an entity type value into a fresh
 * instance of the matching subclass.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>
    /// Marked as a DataContract, so only members tagged DataMember are serialized. Computed, lookup
    /// and convenience properties carry IgnoreDataMember and XmlIgnore so that neither the data
    /// contract serializer nor the XML serializer touches them.
    /// </summary>
    [DataContract]
    public abstract class EntityBase : NotifyBase
    {
        /// <summary>
        /// Flat store of every attribute value of the entity. It stays null after default
        /// construction until loadAttributes or the Attributes setter fills it, and the per-type
        /// containers are built from whatever it holds at that moment.
        /// </summary>
        private List<Attribute> _attributes;
        private ObservableCollection<Document> _documents;
        private string _importKey;
        private int _status;
        private long _version;
        private DateTime _createdAt;
        private long _createdBy;
        private DateTime? _deletedAt;
        private long? _deletedBy;
        private DateTime _modifiedAt;
        private long _modifiedBy;
        /// <summary>
        /// Created with this entity as owner in both constructors; protected so subclasses can
        /// reach it directly.
        /// </summary>
        protected AttributeCollection _attributeCollection;
        /// <summary>
        /// Cache of attribute containers keyed by attribute type ID. It is null until first
        /// requested, and GenerateAttributeContainer rebuilds it as a whole, never entry by entry.
        /// </summary>
        private Dictionary<long, AttributeContainer> _attributeContainers;
        /// <summary>
        /// Bound to this entity in both constructors; the AttributeContainers getter recreates it
        /// if it is ever null.
        /// </summary>
        private AttributeContainerCollection _attributeContainerCollection;

        /// <summary>
        /// Each subclass returns its own copy; the copy constructor below shows how the shared base
        /// state is duplicated.
        /// </summary>
        public abstract EntityBase Clone();
        /// <summary>
        /// Hooks every subclass must answer. The public InheritEntityType, EntityID, EntityName,
        /// TableName, Columns, ValuePathFields and PrimaryKey properties only forward to them, so
        /// their values are whatever the subclass computes on each call.
        /// </summary>
        protected abstract EntityTypes GetEntityType();
        protected abstract long GetEntityID();
        protected abstract string GetName();
        protected abstract string GetTableName();
        protected abstract List<string> GetColumns();
        protected abstract List<string> GetValuePathFields();
        protected abstract string GetPrimaryKey();

        /// <summary>
        /// Static and therefore not overridable through this class; on the base it always yields
        /// rtInvalid. The per-instance mapping lives in EntityResourceType.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public static ResourceTypes ResourceType
        {
            get
            {
                return ResourceTypes.rtInvalid;
            }
        }

        /// <summary>
        /// Leaves the attribute and document lists null so they are only created when first read.
        /// Version and Status go through their setters, so PropertyChanged is raised for Version,
        /// Status and the status-derived properties. The timestamps keep default(DateTime), so
        /// WasModified stays false until one of them changes.
        /// </summary>
        public EntityBase()
        {
            _attributes = null;
            _documents = null;
            _importKey = "";
            Version = 1;
            Status = (int)StatusValues.svNormal;
            _attributeCollection = new AttributeCollection(this);
            _attributeContainerCollection = new AttributeContainerCollection(this);            
        }

        /// <summary>
        /// Makes a deep copy: each Attribute and Document is rebuilt through its own copy
        /// constructor. Reading eb.Attributes and eb.Documents creates empty lists on the source if
        /// it had none, so the copy always ends up with non-null lists. The remaining fields are
        /// copied straight into the backing fields, so no change notifications fire. The source's
        /// container cache is not carried over; new collections are bound to this instance, and
        /// containers are rebuilt on demand from the copied attribute list.
        /// </summary>
        public EntityBase(EntityBase eb)
        {
            _attributes = new List<Attribute>();
            foreach (Attribute a in eb.Attributes)
            {
                _attributes.Add(new Attribute(a));
            }
            _documents = new ObservableCollection<Document>();
            foreach (Document d in eb.Documents)
            {
                _documents.Add(new Document(d));
            }
            _importKey = eb._importKey;
            _status = eb._status;
            _version = eb._version;
            _createdAt = eb._createdAt;
            _createdBy = eb._createdBy;
            _deletedAt = eb._deletedAt;
            _deletedBy = eb._deletedBy;
            _modifiedAt = eb._modifiedAt;
            _modifiedBy = eb._modifiedBy;
            _attributeCollection = new AttributeCollection(this);
            _attributeContainerCollection = new AttributeContainerCollection(this);
        }

        public EntityReference ToEntityReference()
        {
            return new EntityReference(this);
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public EntityTypes InheritEntityType
        {
            get
            {
                return GetEntityType();
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public long EntityID
        {
            get
            {
                return GetEntityID();
            }
        }


        [IgnoreDataMember]
        [XmlIgnore]
        public string EntityName
        {
            get
            {
                return GetName();
            }
        }

        /// <summary>
        /// Translates the subclass's entity type into the resource type of the same name, one to
        /// one. Because it calls InheritEntityType, the result depends on the runtime subclass, not
        /// on the static ResourceType.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public ResourceTypes EntityResourceType
        {
            get
            {
                switch (InheritEntityType)
                {
                    case EntityTypes.etAsset:
                        return ResourceTypes.rtAsset;
                    case EntityTypes.etAssetAvailability:
                        return ResourceTypes.rtAssetAvailability;
                    case EntityTypes.etAssetTimestamp:
                        return ResourceTypes.rtAssetTimestamp;
                    case EntityTypes.etAssetTimestampRow:
                        return ResourceTypes.rtAssetTimestampRow;
                    case EntityTypes.etAssetType:
                        return ResourceTypes.rtAssetType;
                    case EntityTypes.etAttributeGroup:
                        return ResourceTypes.rtAttributeGroup;
                    case EntityTypes.etAttributeType:
                        return ResourceTypes.rtAttributeType;
                    case EntityTypes.etCategory:
                        return ResourceTypes.rtCategory;
                    case EntityTypes.etConfiguration:
                        return ResourceTypes.rtConfiguration;
                    case EntityTypes.etCrew:
                        return ResourceTypes.rtCrew;
                    case EntityTypes.etCrewLocationTimespan:
                        return ResourceTypes.rtCrewLocationTimespan;
                    case EntityTypes.etDelivery:
                        return ResourceTypes.rtDelivery;
                    case EntityTypes.etDeliveryItem:
                        return ResourceTypes.rtDeliveryItem;
                    case EntityTypes.etEmployee:
                        return ResourceTypes.rtEmployee;
                    case EntityTypes.etEmployeeAbsenceTimespan:
                        return ResourceTypes.rtEmployeeAbsenceTimespan;
                    case EntityTypes.etEmployeeLocationTimespan:
                        return ResourceTypes.rtEmployeeLocationTimespan;
                    case EntityTypes.etEmployeeTimestamp:
                        return ResourceTypes.rtEmployeeTimestamp;
                    case EntityTypes.etEnumerations:
                        return ResourceTypes.rtEnumerations;
                    case EntityTypes.etFileReference:
                        return ResourceTypes.rtFileReference;
                    case EntityTypes.etForm:
                        return ResourceTypes.rtForm;
                    case EntityTypes.etInventory:
                        return ResourceTypes.rtInventory;
                    case EntityTypes.etLocation:
                        return ResourceTypes.rtLocation;
                    case EntityTypes.etOrder:
                        return ResourceTypes.rtOrder;
                    case EntityTypes.etOrderItem:
                        return ResourceTypes.rtOrderItem;
                    case EntityTypes.etOrganizationalUnit:
                        return ResourceTypes.rtOrganizationalUnit;
                    case EntityTypes.etServiceReport:
                        return ResourceTypes.rtServiceReport;
                    case EntityTypes.etServiceTask:
                        return ResourceTypes.rtServiceTask;
                    case EntityTypes.etServiceType:
                        return ResourceTypes.rtServiceType;
                    case EntityTypes.etTracker:
                        return ResourceTypes.rtTracker;
                    case EntityTypes.etTrackerTimestamp:
                        return ResourceTypes.rtTrackerTimestamp;
                    case EntityTypes.etTrackerType:
                        return ResourceTypes.rtTrackerType;
                    case EntityTypes.etUser:
                        return ResourceTypes.rtUser;
                    case EntityTypes.etUserGroup:
                        return ResourceTypes.rtUserGroup;
                    case EntityTypes.etWorkTimeShift:
                        return ResourceTypes.rtWorkTimeShift;
                    case EntityTypes.etAssetLocationTimespan:
                        return ResourceTypes.rtAssetLocationTimespan;
                    case EntityTypes.etFormReport:
                        return ResourceTypes.rtFormReport;
                    // Any entity type not listed above yields rtInvalid, the same value the static
                    // ResourceType returns.
                    default:
                        return ResourceTypes.rtInvalid;
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public string TableName
        {
            get
            {
                return GetTableName();
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public List<string> Columns
        {
            get
            {
                return GetColumns();
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public List<string> ValuePathFields
        {
            get
            {
                return GetValuePathFields();
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public string PrimaryKey
        {
            get
            {
                return GetPrimaryKey();
            }
        }

        /// <summary>
        /// Looks up a public property by exact, case-sensitive name through reflection and returns
        /// its declared type, or null when there is no such property. Example: asking
        /// typeof(EntityBase) for "Version" gives typeof(long), and for "DeletedAt" gives
        /// typeof(DateTime?).
        /// </summary>
        public static Type GetFieldType(Type type, string field)
        {
            PropertyInfo p = type.GetProperty(field);
            if (p != null)
            {
                return p.PropertyType;
            }
            return null;
        }

        /// <summary>
        /// Uses the runtime type of this instance, so properties declared only on the subclass are
        /// found as well.
        /// </summary>
        public Type GetFieldType(string field)
        {
            return GetFieldType(this.GetType(), field);
        }

        /// <summary>
        /// Reads a public property by name through reflection. Null comes back both when the
        /// property does not exist and when its value is null, so callers cannot tell these two
        /// cases apart from the result.
        /// </summary>
        public object GetFieldValue(string field)
        {
            PropertyInfo p = this.GetType().GetProperty(field);
            if (p != null)
            {
                return p.GetValue(this, null);
            }
            return null;
        }

        /// <summary>
        /// Writes a public property by name, converting the incoming value in a fixed order. An
        /// exact type match is assigned directly, a non-nullable enum property is parsed from the
        /// value's text, and everything else is unwrapped from Nullable and then parsed as an enum
        /// or passed through Convert.ChangeType. Any DateTime result is forced to UTC kind before
        /// it is stored. This lets loosely typed data such as database column values be pushed into
        /// typed properties.
        /// </summary>
        public void SetFieldValue(string field, object value)
        {
            PropertyInfo p = this.GetType().GetProperty(field);
            // Null when value is null, so a null value never matches the property type in the next
            // test.
            Type paramType = value?.GetType();
            // With an exact type match, a DateTime keeps its ticks and only its kind is relabelled
            // Utc; a Local 10:00 is stored as 10:00 UTC with no offset applied. This differs from
            // the conversion path further down.
            if (p.PropertyType == paramType)
            {
                if (value is DateTime)
                {
                    DateTime newValue = (DateTime)value;
                    value = new DateTime(newValue.Ticks, DateTimeKind.Utc);
                }
                p.SetValue(this, value, null);
                return;
            }
            // Enum.Parse accepts a member name or a numeric string. For example, an int 2 becomes
            // "2" and is mapped to the enum member whose value is 2.
            if (p.PropertyType.IsEnum)
            {
                object localValue = Enum.Parse(p.PropertyType, value.ToString());
                p.SetValue(this, localValue, null);
                return;
            }
            // Strips Nullable so conversion targets the underlying type; an int? property converts
            // to int, and a plain property keeps its own type.
            Type valueType = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            object convertedValue = null;
            // A nullable enum property is parsed from text the same way as above, unless the value
            // is DBNull.
            if ((valueType.IsEnum) && (paramType != typeof(DBNull)))
            {
                convertedValue = Enum.Parse(valueType, value.ToString());
            }
            else
            {
                // Null and DBNull both become null, which clears a nullable property. Other values
                // go through Convert.ChangeType, which uses the current culture for strings. For
                // example, a long 5 written to an int? property arrives as int 5.
                convertedValue = (((value == null) || (paramType == typeof(DBNull))) ? null : Convert.ChangeType(value, valueType));
            }
            // On this path a Local DateTime is converted to UTC, which shifts the clock by the
            // machine's offset. An Unspecified one is only labelled Utc with unchanged ticks, and
            // a Utc one is stored as is.
            if (convertedValue is DateTime)
            {
                DateTime dateV = (DateTime)convertedValue;
                if (dateV.Kind == DateTimeKind.Local)
                {
                    dateV = dateV.ToUniversalTime();
                }
                else if (dateV.Kind == DateTimeKind.Unspecified)
                {
                    dateV = DateTime.SpecifyKind(dateV, DateTimeKind.Utc);
                }
                p.SetValue(this, dateV, null);
            }
            else
            {
                p.SetValue(this, convertedValue, null);
            }
        }

        /// <summary>
        /// The getter creates an empty list on first access, so it never returns null. The setter
        /// replaces the list but leaves the container cache as it was; the cache is rebuilt only
        /// when a container lookup misses a type ID.
        /// </summary>
        [DataMember]
        public List<Attribute> Attributes
        {
            get 
            {
                loadAttributes();
                return _attributes;
            }
            set
            {
                _attributes = value;
                OnPropertyChanged("Attributes");
            }
        }

        /// <summary>
        /// Matches on the attribute's own AttributeID, not its type ID. It reads the backing field
        /// directly, so it never creates the list and returns false when the list was never loaded.
        /// </summary>
        public bool HasAttribute(long id)
        {
            if (_attributes != null)
            {
                foreach (Attribute a in _attributes)
                {
                    if (a.AttributeID == id)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Recreates the collection if the field is null, so callers always get an instance bound
        /// to this entity.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public AttributeContainerCollection AttributeContainers
        {
            get
            {
                if (_attributeContainerCollection == null)
                {
                    _attributeContainerCollection = new AttributeContainerCollection(this);
                }
                return _attributeContainerCollection;
            }
        }

        /// <summary>
        /// Same lazy pattern as Attributes: the getter never returns null, and the setter raises
        /// PropertyChanged for Documents.
        /// </summary>
        [DataMember]
        public ObservableCollection<Document> Documents
        {
            get 
            {
                loadDocuments();
                return _documents;
            }
            set 
            {
                _documents = value;
                OnPropertyChanged("Documents");
            } 
        }

        /// <summary>
        /// Scans the backing field without creating it, so it returns false when no documents were
        /// ever loaded or assigned.
        /// </summary>
        public bool HasDocument(long id)
        {
            if (_documents != null)
            {
                foreach (Document d in _documents)
                {
                    if (d.DocumentID == id)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Serialized as the XML attribute "IKey"; defaults to an empty string rather than null.
        /// </summary>
        [DataMember]
        [XmlAttribute("IKey")]
        public string ImportKey
        {
            get
            {
                return _importKey;
            }
            set
            {
                _importKey = value;
                OnPropertyChanged("ImportKey");
            }
        }

        /// <summary>
        /// Raises change notifications for every property derived from the status as well, so
        /// bindings on StatusEnum and the three flags refresh together.
        /// </summary>
        [DataMember]
        [XmlAttribute("Status")]
        public int Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
                OnPropertyChanged("Status");
                OnPropertyChanged("StatusEnum");
                OnPropertyChanged("IsReadonly");
                OnPropertyChanged("IsLocked");
                OnPropertyChanged("IsArchived");
            }
        }
        /// <summary>
        /// A plain cast, so an int that matches no StatusValues member still round-trips, and in
        /// that case IsReadonly, IsLocked and IsArchived are all false.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public StatusValues StatusEnum
        {
            get
            {
                return (StatusValues)_status;
            }
            set
            {
                Status = (int)value;
            }
        }

        /// <summary>
        /// The entity holds a single status value, so at most one of IsReadonly, IsLocked and
        /// IsArchived can be true at a time.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public bool IsReadonly
        {
            get
            {
                return StatusEnum == StatusValues.svReadOnly;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public bool IsLocked
        {
            get
            {
                return StatusEnum == StatusValues.svLocked;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public bool IsArchived
        {
            get
            {
                return StatusEnum == StatusValues.svArchive;
            }
        }

        /// <summary>
        /// Starts at 1 for entities built with the default constructor; nothing in this class
        /// increments it.
        /// </summary>
        [DataMember]
        [XmlAttribute("Version")]
        public long Version
        {
            get
            {
                return _version;
            }
            set
            {
                _version = value;
                OnPropertyChanged("Version");
            }
        }

        /// <summary>
        /// Stored exactly as given, with no kind normalization, unlike values written through
        /// SetFieldValue.
        /// </summary>
        [DataMember]
        [XmlAttribute("CreatedAt")]
        public DateTime CreatedAt
        {
            get
            {
                return _createdAt;
            }
            set
            {
                _createdAt = value;
                OnPropertyChanged("CreatedAt");
                OnPropertyChanged("CreatedAtLocal");
            }
        }

        /// <summary>
        /// ToLocalTime treats an Unspecified value as UTC. The setter's ToUniversalTime treats an
        /// Unspecified value as local time, so the two directions are not symmetric for Unspecified
        /// input.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public DateTime CreatedAtLocal
        {
            get
            {
                return _createdAt.ToLocalTime();
            }
            set
            {
                CreatedAt = value.ToUniversalTime();
            }
        }

        [DataMember]
        [XmlAttribute("CreatedBy")]
        public long CreatedBy
        {
            get
            {
                return _createdBy;
            }
            set
            {
                _createdBy = value;
                OnPropertyChanged("CreatedBy");
            }
        }

        /// <summary>
        /// Nullable, and omitted from data contract output while it is null, so an entity that was
        /// never deleted carries no DeletedAt entry.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public DateTime? DeletedAt
        {
            get
            {
                return _deletedAt;
            }
            set
            {
                _deletedAt = value;
                OnPropertyChanged("DeletedAt");
                OnPropertyChanged("DeletedAtLocal");
            }
        }

        /// <summary>
        /// Null passes through unchanged in both directions; any other value is converted as in
        /// CreatedAtLocal.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public DateTime? DeletedAtLocal
        {
            get
            {
                if (_deletedAt != null)
                {
                    return _deletedAt.Value.ToLocalTime();
                }
                return null;
            }
            set
            {
                if (value != null)
                {
                    DeletedAt = value.Value.ToUniversalTime();
                }
                else
                {
                    DeletedAt = null;
                }
            }
        }

        /// <summary>
        /// Omitted from data contract output while null, like DeletedAt.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public long? DeletedBy
        {
            get
            {
                return _deletedBy;
            }
            set
            {
                _deletedBy = value;
                OnPropertyChanged("DeletedBy");
            }
        }

        [DataMember]
        [XmlAttribute("ModifiedAt")]
        public DateTime ModifiedAt
        {
            get
            {
                return _modifiedAt;
            }
            set
            {
                _modifiedAt = value;
                OnPropertyChanged("ModifiedAt");
                OnPropertyChanged("ModifiedAtLocal");
            }
        }

        /// <summary>
        /// Same conversions as CreatedAtLocal; setting it also raises notifications for ModifiedAt
        /// and ModifiedAtLocal through the ModifiedAt setter.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public DateTime ModifiedAtLocal
        {
            get
            {
                return _modifiedAt.ToLocalTime();
            }
            set
            {
                ModifiedAt = value.ToUniversalTime();
            }
        }

        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. Two identical timestamps count
        /// as unmodified even if one is labelled Utc and the other Local, and a freshly constructed
        /// entity with both values at default reports false.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public bool WasModified
        {
            get
            {
                return _modifiedAt != _createdAt;
            }
        }

        [DataMember]
        [XmlAttribute("ModifiedBy")]
        public long ModifiedBy
        {
            get
            {
                return _modifiedBy;
            }
            set
            {
                _modifiedBy = value;
                OnPropertyChanged("ModifiedBy");
            }
        }

        /// <summary>
        /// Asks Common.DatabaseHelper on every read, with no caching here, and returns null when no
        /// helper is configured.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public User CreatedByUser
        {
            get
            {
                if (Common.DatabaseHelper != null)
                {
                    return Common.DatabaseHelper.GetUser(_createdBy);
                }
                return null;
            }
        }

        /// <summary>
        /// Returns null without a lookup when DeletedBy is unset, so a never-deleted entity costs
        /// no query.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public User DeletedByUser
        {
            get
            {
                if (_deletedBy != null && Common.DatabaseHelper != null)
                {
                    return Common.DatabaseHelper.GetUser((long)_deletedBy);
                }
                return null;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public User ModifiedByUser
        {
            get
            {
                if (Common.DatabaseHelper != null)
                {
                    return Common.DatabaseHelper.GetUser(_modifiedBy);
                }
                return null;
            }
        }

        #region Attributes

        /// <summary>
        /// Only makes sure _attributes is non-null by creating an empty list; nothing is read from
        /// storage here.
        /// </summary>
        private void loadAttributes()
        {
            if (_attributes == null)
            {
                _attributes = new List<Attribute>();
            }
        }

        /// <summary>
        /// Same as loadAttributes, for the document list.
        /// </summary>
        private void loadDocuments()
        {
            if (_documents == null)
            {
                _documents = new ObservableCollection<Document>();
            }
        }

        /// <summary>
        /// Goes through the containers, so only attribute types registered for this entity type are
        /// checked. With no DatabaseHelper there are no containers and the result is false.
        /// </summary>
        public bool HasAnonymAttributeValues()
        {
            loadAttributes();
            foreach (AttributeContainer ac in GetAttributeContainers().Values)
            {
                if (ac.AttributeType.IsAnonym)
                {
                    if (ac.HasValue)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Works in two steps. First, every anonymous attribute is removed from the flat list;
        /// attributes whose AttributeType is null are kept. Then each container of an anonymous
        /// type is emptied, and for non-list types a blank attribute tagged with the type ID and
        /// entity type is put back, mirroring what GenerateAttributeContainer creates for empty
        /// single-value types.
        /// </summary>
        public void ClearAnonymAttributeValues()
        {
            loadAttributes();
            
            // Clear attribute list
            Attributes.RemoveAll(a => a.AttributeType != null && a.AttributeType.IsAnonym);
            foreach (AttributeContainer ac in GetAttributeContainers().Values)
            {
                if (ac.AttributeType.IsAnonym)
                {
                    ac.Attributes.Clear();
                    if (!ac.AttributeType.IsListType)
                    {
                        Attribute a = new Attribute();
                        a.AttributeTypeID = ac.AttributeType.AttributeTypeID;
                        a.EntityType = InheritEntityType;
                        ac.Attributes.Add(a);
                    }
                }
            }
        }

        public Attribute GetAttribute(AttributeType attrType)
        {
            return GetAttribute(attrType.AttributeTypeID);
        }

        /// <summary>
        /// Returns the container's SingleAttribute. The result is null when the type ID is not
        /// registered for this entity type, which also triggers a full container rebuild before
        /// giving up.
        /// </summary>
        public Attribute GetAttribute(long attrTypeID)
        {
            loadAttributes();
            AttributeContainer ac = GetAttributeContainer(attrTypeID);
            if (ac != null)
            {
                return ac.SingleAttribute;
            }
            return null;
        }

        public List<Attribute> GetAttributes(AttributeType attrType)
        {
            return GetAttributes(attrType.AttributeTypeID);
        }

        /// <summary>
        /// ToList hands back a new list, so adding or removing items in the result does not change
        /// the container, although the Attribute objects themselves are shared. Null means the type
        /// ID has no container.
        /// </summary>
        public List<Attribute> GetAttributes(long attrTypeID)
        {
            loadAttributes();
            AttributeContainer ac = GetAttributeContainer(attrTypeID);
            if (ac != null)
            {
                return ac.Attributes.ToList();
            }
            return null;
        }

        /// <summary>
        /// Scans the flat list directly, so it needs no DatabaseHelper and builds no containers,
        /// and it also finds attributes whose type is not registered. It returns null when the list
        /// was never loaded and an empty list when there is no match.
        /// </summary>
        public List<Attribute> GetAttributesLow(long attrTypeID)
        {
            if (_attributes != null)
            {
                List<Attribute> result = new List<Attribute>();
                foreach (Attribute a in _attributes)
                {
                    if (a.AttributeTypeID == attrTypeID)
                    {
                        result.Add(a);
                    }
                }
                return result;
            }
            return null;
        }

        /// <summary>
        /// Returns the first attribute with a matching type ID from the flat list, or null; like
        /// GetAttributesLow it bypasses the containers.
        /// </summary>
        public Attribute GetAttributeLow(long attrTypeID)
        {
            if (_attributes != null)
            {
                foreach (Attribute a in _attributes)
                {
                    if (a.AttributeTypeID == attrTypeID)
                    {
                        return a;
                    }
                }
            }
            return null;
        }

        #region Double

        public double? GetAttributeDoubleValue(AttributeType attrType)
        {
            return GetAttributeDoubleValue(attrType.AttributeTypeID);
        }

        /// <summary>
        /// Null covers both a missing container and an attribute whose double value is unset.
        /// </summary>
        public double? GetAttributeDoubleValue(long attrTypeID)
        {
            Attribute a = GetAttribute(attrTypeID);
            if (a != null)
            {
                return a.DoubleAttribute;
            }
            return null;
        }

        public List<double> GetAttributeDoubleValues(AttributeType attrType)
        {
            return GetAttributeDoubleValues(attrType.AttributeTypeID);
        }

        /// <summary>
        /// Attributes without a double value are skipped, so the result can be shorter than the
        /// container. Example: stored values 1.5, unset, 2.0 give [1.5, 2.0]. It never returns
        /// null; an unknown type ID gives an empty list.
        /// </summary>
        public List<double> GetAttributeDoubleValues(long attrTypeID)
        {
            List<Attribute> attrs = GetAttributes(attrTypeID);
            if (attrs != null)
            {
                List<double> dlist = new List<double>();
                foreach (Attribute a in attrs)
                {
                    if (a.DoubleAttribute.HasValue)
                    {
                        dlist.Add(a.DoubleAttribute.Value);
                    }
                }
                return dlist;
            }
            return new List<double>();
        }

        #endregion

        #region String

        public string GetAttributeStringValue(AttributeType attrType)
        {
            return GetAttributeStringValue(attrType.AttributeTypeID);
        }

        /// <summary>
        /// Returns the text of the single attribute, or null if there is no container or no text.
        /// </summary>
        public string GetAttributeStringValue(long attrTypeID)
        {
            Attribute a = GetAttribute(attrTypeID);
            if (a != null)
            {
                return a.TextAttribute;
            }
            return null;
        }

        public List<string> GetAttributeStringValues(AttributeType attrType)
        {
            return GetAttributeStringValues(attrType.AttributeTypeID);
        }

        /// <summary>
        /// Null texts are skipped, while empty strings are kept; an unknown type ID yields an empty
        /// list, not null.
        /// </summary>
        public List<string> GetAttributeStringValues(long attrTypeID)
        {
            List<Attribute> attrs = GetAttributes(attrTypeID);
            if (attrs != null)
            {
                List<string> tlist = new List<string>();
                foreach (Attribute a in attrs)
                {
                    if (a.TextAttribute != null)
                    {
                        tlist.Add(a.TextAttribute);
                    }
                }
                return tlist;
            }
            return new List<string>();
        }

        #endregion

        #region DateTime

        public DateTime? GetAttributeDateTimeValue(AttributeType attrType)
        {
            return GetAttributeDateTimeValue(attrType.AttributeTypeID);
        }

        /// <summary>
        /// Returns the stored DateTime as is, with no kind conversion in this getter.
        /// </summary>
        public DateTime? GetAttributeDateTimeValue(long attrTypeID)
        {
            Attribute a = GetAttribute(attrTypeID);
            if (a != null)
            {
                return a.DateTimeAttribute;
            }
            return null;
        }

        public List<DateTime> GetAttributeDateTimeValues(AttributeType attrType)
        {
            return GetAttributeDateTimeValues(attrType.AttributeTypeID);
        }

        /// <summary>
        /// Only attributes that hold a DateTime contribute, in container order; an unknown type ID
        /// yields an empty list.
        /// </summary>
        public List<DateTime> GetAttributeDateTimeValues(long attrTypeID)
        {
            List<Attribute> attrs = GetAttributes(attrTypeID);
            if (attrs != null)
            {
                List<DateTime> dlist = new List<DateTime>();
                foreach (Attribute a in attrs)
                {
                    if (a.DateTimeAttribute.HasValue)
                    {
                        dlist.Add(a.DateTimeAttribute.Value);
                    }
                }
                return dlist;
            }
            return new List<DateTime>();
        }

        #endregion

        #region Int

        public int? GetAttributeIntValue(AttributeType attrType)
        {
            return GetAttributeIntValue(attrType.AttributeTypeID);
        }

        /// <summary>
        /// Null when the type has no container or the attribute holds no int value.
        /// </summary>
        public int? GetAttributeIntValue(long attrTypeID)
        {
            Attribute a = GetAttribute(attrTypeID);
            if (a != null)
            {
                return a.IntAttribute;
            }
            return null;
        }

        public List<int> GetAttributeIntValues(AttributeType attrType)
        {
            return GetAttributeIntValues(attrType.AttributeTypeID);
        }

        /// <summary>
        /// Skips attributes without an int value, so the positions in the result may not line up
        /// with the container's attributes.
        /// </summary>
        public List<int> GetAttributeIntValues(long attrTypeID)
        {
            List<Attribute> attrs = GetAttributes(attrTypeID);
            if (attrs != null)
            {
                List<int> ilist = new List<int>();
                foreach (Attribute a in attrs)
                {
                    if (a.IntAttribute.HasValue)
                    {
                        ilist.Add(a.IntAttribute.Value);
                    }
                }
                return ilist;
            }
            return new List<int>();
        }

        public EntityReference GetAttributeEntityValue(AttributeType attrType)
        {
            return GetAttributeEntityValue(attrType.AttributeTypeID);
        }

        /// <summary>
        /// A reference is built only when both the entity ID and the entity type are present; if
        /// either is missing the result is null, the same as for an unknown type.
        /// </summary>
        public EntityReference GetAttributeEntityValue(long attrTypeID)
        {
            Attribute a = GetAttribute(attrTypeID);
            if (a != null)
            {
                if (a.EntityIDAttribute != null)
                {
                    if (a.EntityTypeAttribute != null)
                    {
                        return new EntityReference((EntityTypes)a.EntityTypeAttribute,a.EntityIDAttribute.Value);
                    }
                }
            }
            return null;
        }

        public List<EntityReference> GetAttributeEntityValues(AttributeType attrType)
        {
            return GetAttributeEntityValues(attrType.AttributeTypeID);
        }

        /// <summary>
        /// Attributes missing either the ID or the type are left out, so the list holds only
        /// complete references and is empty, never null, for an unknown type ID.
        /// </summary>
        public List<EntityReference> GetAttributeEntityValues(long attrTypeID)
        {
            List<Attribute> attrs = GetAttributes(attrTypeID);
            if (attrs != null)
            {
                List<EntityReference> dlist = new List<EntityReference>();
                foreach (Attribute a in attrs)
                {
                    if (a.EntityIDAttribute.HasValue)
                    {
                        if (a.EntityTypeAttribute.HasValue)
                        {
                            dlist.Add(new EntityReference((EntityTypes)a.EntityTypeAttribute, a.EntityIDAttribute.Value));
                        }
                    }
                }
                return dlist;
            }
            return new List<EntityReference>();
        }

        #endregion

        public void RemoveAttribute(AttributeType attrType)
        {
            RemoveAttribute(attrType.AttributeTypeID);
        }

        /// <summary>
        /// Removes every attribute of the type from its container one at a time from the front.
        /// This includes the blank attribute created for single-value types, so the container is
        /// left empty. Nothing happens when the type has no container.
        /// </summary>
        public void RemoveAttribute(long attrTypeID)
        {
            loadAttributes();
            AttributeContainer ac = GetAttributeContainer(attrTypeID);
            if (ac != null)
            {
                while (ac.Attributes.Count > 0) ac.Attributes.RemoveAt(0);
            }
        }

        #region Timestamps

        #region Double
        
        public void SetAttributeValue(AttributeType attrType, double value)
        {
            SetAttributeValue(attrType.AttributeTypeID, value);
        }

        /// <summary>
        /// Updates the single attribute in place or adds a new one, and stamps ModifiedAt with the
        /// current UTC time. When the type is not registered for this entity type, the call does
        /// nothing and reports nothing.
        /// </summary>
        public void SetAttributeValue(long attrTypeID, double value)
        {
            AttributeContainer ac = GetAttributeContainer(attrTypeID);
            if (ac != null)
            {
                if (ac.SingleAttribute == null)
                {
                    ac.AddAttribute( new Attribute() { DoubleAttribute = value, ModifiedAt = DateTime.UtcNow } );
                }
                else
                {
                    ac.SingleAttribute.DoubleAttribute = value;
                    ac.SingleAttribute.ModifiedAt = DateTime.UtcNow;                    
                }
            }
        }

        public void SetAttributeValues(AttributeType attrType, List<double> values)
        {
            SetAttributeValues(attrType.AttributeTypeID, values);
        }

        /// <summary>
        /// Makes the container hold exactly the given values in three passes. The first overwrites
        /// the slots both sides share, the second appends the surplus values, and the third trims
        /// surplus attributes from the end. Example: 3 stored and 2 given updates indices 0 and 1
        /// and removes index 2. With 1 stored and 3 given, index 0 is updated and two attributes
        /// are added. An empty list removes everything.
        /// </summary>
        public void SetAttributeValues(long attrTypeID, List<double> values)
        {
            AttributeContainer ac = GetAttributeContainer(attrTypeID);
            if (ac != null)
            {
                for (int i = 0; i < ac.Attributes.Count && i < values.Count; ++i)
                {
                    ac.Attributes[i].DoubleAttribute = values[i];
                    ac.Attributes[i].ModifiedAt = DateTime.UtcNow;
                }
                for (int i = ac.Attributes.Count; i < values.Count; ++i)
                {
                    Attribute a = new Attribute();
                    a.DoubleAttribute = values[i];
                    a.ModifiedAt = DateTime.UtcNow;
                    ac.AddAttribute(a);
                }
                // Walks downward so that removing the last item never shifts an index still to be
                // visited; the start is the count after any additions.
                for (int i = ac.Attributes.Count - 1; i >= values.Count; --i)
                {
                    ac.Attributes.Remove(ac.Attributes[i]);
                }
            }
        }
        #endregion

        #region String

        public void SetAttributeValue(AttributeType attrType, string value)
        {
            SetAttributeValue(attrType.AttributeTypeID, value);
        }

        /// <summary>
        /// Same update-or-add logic as the double overload; a null string is stored as given.
        /// </summary>
        public void SetAttributeValue(long attrTypeID, string value)
        {
            AttributeContainer ac = GetAttributeContainer(attrTypeID);
            if (ac != null)
            {
                if (ac.SingleAttribute == null)
                {
                    ac.AddAttribute(new Attribute() { TextAttribute = value, ModifiedAt = DateTime.UtcNow });
                }
                else
                {
                    ac.SingleAttribute.TextAttribute = value;
                    ac.SingleAttribute.ModifiedAt = DateTime.UtcNow;
                }
            }
        }

        public void SetAttributeValues(AttributeType attrType, List<string> values)
        {
            SetAttributeValues(attrType.AttributeTypeID, values);
        }

        /// <summary>
        /// Same three passes as the double overload, writing TextAttribute.
        /// </summary>
        public void SetAttributeValues(long attrTypeID, List<string> values)
        {
            AttributeContainer ac = GetAttributeContainer(attrTypeID);
            if (ac != null)
            {
                for (int i = 0; i < ac.Attributes.Count && i < values.Count; ++i)
                {
                    ac.Attributes[i].TextAttribute = values[i];
                    ac.Attributes[i].ModifiedAt = DateTime.UtcNow;
                }
                for (int i = ac.Attributes.Count; i < values.Count; ++i)
                {
                    Attribute a = new Attribute();
                    a.TextAttribute = values[i];
                    a.ModifiedAt = DateTime.UtcNow;
                    ac.AddAttribute(a);
                }
                for (int i = ac.Attributes.Count - 1; i >= values.Count; --i)
                {
                    ac.Attributes.Remove(ac.Attributes[i]);
                }
            }
        }
        #endregion

        #region DateTime

        public void SetAttributeValue(AttributeType attrType, DateTime value)
        {
            SetAttributeValue(attrType.AttributeTypeID, value);
        }

        /// <summary>
        /// The DateTime is stored with whatever kind it has; only ModifiedAt is forced to UTC here.
        /// </summary>
        public void SetAttributeValue(long attrTypeID, DateTime value)
        {
            AttributeContainer ac = GetAttributeContainer(attrTypeID);
            if (ac != null)
            {
                if (ac.SingleAttribute == null)
                {
                    ac.AddAttribute(new Attribute() { DateTimeAttribute = value, ModifiedAt = DateTime.UtcNow });
                }
                else
                {
                    ac.SingleAttribute.DateTimeAttribute = value;
                    ac.SingleAttribute.ModifiedAt = DateTime.UtcNow;
                }
            }
        }

        public void SetAttributeValues(AttributeType attrType, List<DateTime> values)
        {
            SetAttributeValues(attrType.AttributeTypeID, values);
        }

        /// <summary>
        /// Same three passes as the double overload, writing DateTimeAttribute.
        /// </summary>
        public void SetAttributeValues(long attrTypeID, List<DateTime> values)
        {
            AttributeContainer ac = GetAttributeContainer(attrTypeID);
            if (ac != null)
            {
                for (int i = 0; i < ac.Attributes.Count && i < values.Count; ++i)
                {
                    ac.Attributes[i].DateTimeAttribute = values[i];
                    ac.Attributes[i].ModifiedAt = DateTime.UtcNow;
                }
                for (int i = ac.Attributes.Count; i < values.Count; ++i)
                {
                    Attribute a = new Attribute();
                    a.DateTimeAttribute = values[i];
                    a.ModifiedAt = DateTime.UtcNow;
                    ac.AddAttribute(a);
                }
                for (int i = ac.Attributes.Count - 1; i >= values.Count; --i)
                {
                    ac.Attributes.Remove(ac.Attributes[i]);
                }
            }
        }

        #endregion

        #region Int

        public void SetAttributeValue(AttributeType attrType, int value)
        {
            SetAttributeValue(attrType.AttributeTypeID, value);
        }

        /// <summary>
        /// Same update-or-add logic as the double overload, writing IntAttribute.
        /// </summary>
        public void SetAttributeValue(long attrTypeID, int value)
        {
            AttributeContainer ac = GetAttributeContainer(attrTypeID);
            if (ac != null)
            {
                if (ac.SingleAttribute == null)
                {
                    ac.AddAttribute(new Attribute() { IntAttribute = value, ModifiedAt = DateTime.UtcNow });
                }
                else
                {
                    ac.SingleAttribute.IntAttribute = value;
                    ac.SingleAttribute.ModifiedAt = DateTime.UtcNow;
                }
            }
        }

        public void SetAttributeValues(AttributeType attrType, List<int> values)
        {
            SetAttributeValues(attrType.AttributeTypeID, values);
        }

        /// <summary>
        /// Same three passes as the double overload, writing IntAttribute.
        /// </summary>
        public void SetAttributeValues(long attrTypeID, List<int> values)
        {
            AttributeContainer ac = GetAttributeContainer(attrTypeID);
            if (ac != null)
            {
                for (int i = 0; i < ac.Attributes.Count && i < values.Count; ++i)
                {
                    ac.Attributes[i].IntAttribute = values[i];
                    ac.Attributes[i].ModifiedAt = DateTime.UtcNow;
                }
                for (int i = ac.Attributes.Count; i < values.Count; ++i)
                {
                    Attribute a = new Attribute();
                    a.IntAttribute = values[i];
                    a.ModifiedAt = DateTime.UtcNow;
                    ac.AddAttribute(a);
                }
                for (int i = ac.Attributes.Count - 1; i >= values.Count; --i)
                {
                    ac.Attributes.Remove(ac.Attributes[i]);
                }
            }
        }

        #endregion

        #region Entities

        public void SetAttributeValue(AttributeType attrType, EntityReference value)
        {
            SetAttributeValue(attrType.AttributeTypeID, value);
        }

        /// <summary>
        /// Stores the reference through EntityRefAttribute; the getters read it back from
        /// EntityIDAttribute and EntityTypeAttribute.
        /// </summary>
        public void SetAttributeValue(long attrTypeID, EntityReference value)
        {
            AttributeContainer ac = GetAttributeContainer(attrTypeID);
            if (ac != null)
            {
                if (ac.SingleAttribute == null)
                {
                    ac.AddAttribute(new Attribute() { EntityRefAttribute = value, ModifiedAt = DateTime.UtcNow });
                }
                else
                {
                    ac.SingleAttribute.EntityRefAttribute = value;
                    ac.SingleAttribute.ModifiedAt = DateTime.UtcNow;
                }
            }
        }

        public void SetAttributeValues(AttributeType attrType, List<EntityReference> values)
        {
            SetAttributeValues(attrType.AttributeTypeID, values);
        }

        /// <summary>
        /// Same three passes as the double overload, writing EntityRefAttribute.
        /// </summary>
        public void SetAttributeValues(long attrTypeID, List<EntityReference> values)
        {
            AttributeContainer ac = GetAttributeContainer(attrTypeID);
            if (ac != null)
            {
                for (int i = 0; i < ac.Attributes.Count && i < values.Count; ++i)
                {
                    ac.Attributes[i].EntityRefAttribute = values[i];
                    ac.Attributes[i].ModifiedAt = DateTime.UtcNow;
                }
                for (int i = ac.Attributes.Count; i < values.Count; ++i)
                {
                    Attribute a = new Attribute();
                    a.EntityRefAttribute = values[i];
                    a.ModifiedAt = DateTime.UtcNow;
                    ac.AddAttribute(a);
                }
                for (int i = ac.Attributes.Count - 1; i >= values.Count; --i)
                {
                    ac.Attributes.Remove(ac.Attributes[i]);
                }
            }
        }

        #endregion

        #endregion
        #endregion

        #region Attribute Container

        /// <summary>
        /// Throws the old cache away and builds one container per attribute type registered for
        /// this entity type. Each container is filled with the matching attributes from the flat
        /// list. Attributes of unregistered types end up in no container. Without a DatabaseHelper,
        /// or with no types returned, the cache is an empty dictionary, so every later lookup
        /// misses and runs this again. Containers handed out earlier are no longer in the cache
        /// after a rebuild.
        /// </summary>
        private void GenerateAttributeContainer()
        {
            _attributeContainers = new Dictionary<long, AttributeContainer>();
            if (Common.DatabaseHelper != null)
            {
                List<AttributeType> attrTypes = Common.DatabaseHelper.GetEntityAttributeTypes(InheritEntityType);
                if (attrTypes != null)
                {
                    foreach (AttributeType attrType in attrTypes)
                    {
                        AttributeContainer ac = new AttributeContainer(this, attrType.AttributeTypeID);
                        // The container is filled with CollectionUpdates switched off and switched
                        // back on before it is cached, so only later changes run with updates
                        // enabled.
                        ac.CollectionUpdates = false;
                        foreach (Attribute a in Attributes)
                        {
                            if (a.AttributeTypeID == attrType.AttributeTypeID)
                            {
                                ac.Attributes.Add(a);
                            }
                        }
                        // A single-value type with no stored value gets a blank attribute tagged
                        // with its type ID and entity type. This way SingleAttribute has an object
                        // to return and the setters can update it in place.
                        if ((ac.Attributes.Count == 0) && (attrType.IsListType == false))
                        {
                            Attribute a = new Attribute();
                            a.AttributeTypeID = attrType.AttributeTypeID;
                            a.EntityType = InheritEntityType;
                            ac.Attributes.Add(a);
                        }
                        ac.CollectionUpdates = true;
                        _attributeContainers[attrType.AttributeTypeID] = ac;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the cache on first call only and returns the live dictionary, so callers see
        /// later rebuilds only if they call again.
        /// </summary>
        public Dictionary<long, AttributeContainer> GetAttributeContainers()
        {
            if (_attributeContainers == null)
            {
                GenerateAttributeContainer();
            }
            return _attributeContainers;
        }

        /// <summary>
        /// A miss, whether the cache is empty or the type ID is absent, triggers a full rebuild,
        /// including a DatabaseHelper query, before the second lookup. A type ID that is not
        /// registered therefore costs a rebuild on every call and still returns null.
        /// </summary>
        public AttributeContainer GetAttributeContainer(long attributeTypeID)
        {
            if ( (_attributeContainers == null) || (!_attributeContainers.ContainsKey(attributeTypeID)) )
                {
                    GenerateAttributeContainer();
                }
            if (_attributeContainers.ContainsKey(attributeTypeID))
            {
                return _attributeContainers[attributeTypeID];
            }
            return null;
        }

        /// <summary>
        /// Builds the cache if needed; returns 0 when there is no DatabaseHelper or no registered
        /// attribute types.
        /// </summary>
        internal int GetAttributeContainerCount()
        {
            if (_attributeContainers == null)
            {
                GenerateAttributeContainer();
            }
            return _attributeContainers.Count;
        }

        #endregion

        /// <summary>
        /// Returns a new instance of the subclass matching the entity type, or null for any type
        /// without a case below. For example, etCrew, etEmployee and etInventory have resource
        /// mappings in EntityResourceType but no case here.
        /// </summary>
        public static EntityBase CreateEntity(EntityTypes t)
        {
            EntityBase e = null;
            switch (t)
            {
                case EntityTypes.etAsset:
                    e = new Asset();
                    break;
                case EntityTypes.etAssetType:
                    e = new AssetType();
                    break;
                case EntityTypes.etAssetTimestamp:
                    e = new AssetTimestamp();
                    break;
                case EntityTypes.etAttributeGroup:
                    e = new AttributeGroup();
                    break;
                case EntityTypes.etAttributeType:
                    e = new AttributeType();
                    break;
                case EntityTypes.etCategory:
                    e = new Category();
                    break;
                case EntityTypes.etConfiguration:
                    e = new Configuration();
                    break;
                case EntityTypes.etDelivery:
                    e = new Delivery();
                    break;
                case EntityTypes.etDeliveryItem:
                    e = new DeliveryItem();
                    break;
                case EntityTypes.etFileReference:
                    e = new FileReference();
                    break;
                case EntityTypes.etForm:
                    e = new Form();
                    break;
                case EntityTypes.etLocation:
                    e = new Location();
                    break;
                case EntityTypes.etOrder:
                    e = new Order();
                    break;
                case EntityTypes.etOrderItem:
                    e = new OrderItem();
                    break;
                case EntityTypes.etServiceTask:
                    e = new ServiceTask();
                    break;
                case EntityTypes.etServiceType:
                    e = new ServiceType();
                    break;
                case EntityTypes.etTracker:
                    e = new Tracker();
                    break;
                case EntityTypes.etTrackerTimestamp:
                    e = new TrackerTimestamp();
                    break;
                case EntityTypes.etTrackerType:
                    e = new TrackerType();
                    break;
                case EntityTypes.etUser:
                    e = new User();
                    break;
                case EntityTypes.etUserGroup:
                    e = new UserGroup();
                    break;
                case EntityTypes.etAssetAvailability:
                    e = new AssetAvailability();
                    break;
                case EntityTypes.etFormReport:
                    e = new FormReport();
                    break;
            }
            return e;
        }

        /// <summary>
        /// Joins the ID and the name with one space; for example, ID 42 and name "Pump" give "42
        /// Pump".
        /// </summary>
        public override string ToString()
        {
            return EntityID.ToString() + " " + EntityName;
        }
    }
}
