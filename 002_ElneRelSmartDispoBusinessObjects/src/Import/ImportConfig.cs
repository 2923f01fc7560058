/*
 * Defines the import configuration that is kept as XML, read through ImportConfig.Load and written
 * through ImportConfig.Save with XmlSerializer. ImportConfig holds import items, synchronize
 * items, named data sources, server settings and a script. Load fills in any collections and
 * sub-configurations that are null after reading, and copies an active Documents setup into
 * Documents2 when needed. Save copies Documents2 back into Documents before writing, so both forms
 * agree on disk. ImportConfig subscribes to its Sources collection and to each source, so its two
 * derived name lists announce changes. ImportConfigItem describes one entity import, and its
 * FieldNames list is derived from the entity type's static column list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace ElneRel.SmartDispo.BusinessObjects.Import
{
    /// <summary>
    /// Maps a column name in the foreign data to an attribute type ID. All three values are written
    /// as XML attributes of one element, and each set raises a change notification.
    /// </summary>
    public class ImportAttributeMapping : NotifyBase
    {
        Int64 _attributeTypeID;
        [System.Xml.Serialization.XmlAttribute]
        public Int64 AttributeTypeID
        {
            get { return _attributeTypeID; }

            set
            {
                _attributeTypeID = value;
                OnPropertyChanged("AttributeTypeID");
            }
        }

        String _foreignName;
        [System.Xml.Serialization.XmlAttribute]
        public String ForeignName
        {
            get { return _foreignName; }

            set
            {
                _foreignName = value;
                OnPropertyChanged("ForeignName");
            }
        }


        Boolean _doNotUpdate = false;
        [System.Xml.Serialization.XmlAttribute]
        public Boolean DoNotUpdate
        {
            get { return _doNotUpdate; }

            set
            {
                _doNotUpdate = value;
                OnPropertyChanged("DoNotUpdate");
            }
        }
    }

    public class ImportConfig : NotifyBase
    {
        /// <summary>
        /// Deserializes a configuration from the stream and attaches the given filename, which is
        /// not part of the XML. After this, every collection and every sub-configuration of each
        /// item is non-null. Save and the bindings depend on that.
        /// </summary>
        public static ImportConfig Load(Stream stream, String filename)
        {
            System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(ImportConfig));
            var ret = (ImportConfig)ser.Deserialize(stream);
            // Filename is marked XmlIgnore, so the caller's value is the only source for it.
            ret.Filename = filename;

            if (ret.Items == null)
                ret._items = new ObservableCollection<ImportConfigItem>();

            if (ret._sources == null)
                ret._sources = new ObservableCollection<ImportConfigSource>();

            if (ret._syncItems == null)
                ret._syncItems = new ObservableCollection<SynchronizeConfigItem>();

            // For each import item, any missing sub-configuration is replaced by a fresh default
            // object. The Documents settings are first carried over into Documents2 when required.
            foreach (ImportConfigItem it in ret._items)
            {
                if (it.Geocode == null)
                    it.Geocode = new ImportGeocodeConfig();

                if (it.Geocode.AttributeMappings == null)
                    it.Geocode._AttributeMappings = new ObservableCollection<ImportAttributeMapping>();

                // Carries over document settings. This applies when Documents has import switched
                // on and Documents2 is absent or switched off. A new Documents2 is then built in
                // FilePath mode from the same key, type, filename and object columns, query and
                // storage settings. If Documents2 is already active, it is kept as read and wins
                // over Documents.
                if (it.Documents != null && it.Documents.ActivateDocumentImport)
                {
                    if (it.Documents2 == null || !it.Documents2.ActivateDocumentImport)
                    {
                        it.Documents2 = new ImportDocumentConfig2();
                        it.Documents2.ActivateDocumentImport = it.Documents.ActivateDocumentImport;
                        it.Documents2.Mode = DocumentImportMode.FilePath;
                        it.Documents2.DocumentKeyColumn = it.Documents.DocumentKeyColumn;
                        it.Documents2.DocumentTypeColumn = it.Documents.DocumentTypeColumn;
                        it.Documents2.FilenameColumn = it.Documents.FilenameColumn;
                        it.Documents2.ObjectKeyColumn = it.Documents.ObjectKeyColumn;
                        it.Documents2.Query = it.Documents.Query;
                        it.Documents2.StorageFromColumn = it.Documents.StorageFromColumn;
                        it.Documents2.StorageRoot = it.Documents.StorageRoot;
                    }
                }

                // These defaults are created only after the copy above, so a freshly defaulted
                // Documents2 is never the input of that copy.
                if (it.Documents == null)
                    it.Documents = new ImportDocumentConfig();

                if (it.Documents2 == null)
                    it.Documents2 = new ImportDocumentConfig2();

                if (it.Contacts == null)
                    it.Contacts = new ImportContactsConfig();

                if (it.AssetCosts == null)
                    it.AssetCosts = new ImportAssetCostsConfig();
            }

            // Synchronize items only get their asset cost and document configurations filled in.
            foreach (SynchronizeConfigItem it in ret._syncItems)
            {
                if (it.AssetCosts == null)
                    it.AssetCosts = new ImportAssetCostsConfig();
                if (it.DocumentConfig == null)
                    it.DocumentConfig = new SynchronizeDocumentConfig();
            }

            return ret;
        }

        /// <summary>
        /// Before serializing, mirrors each item's Documents2 into Documents. In FilePath mode
        /// every shared setting is copied. In any other mode, only the Documents import flag is
        /// turned off. On the next Load, Documents is therefore either active together with an
        /// active Documents2 in FilePath mode, or inactive. Either way the copy in Load leaves
        /// Documents2 as saved. Each item's Documents and Documents2 must be non-null, as Load and
        /// the ImportConfigItem constructor arrange; a null one throws NullReferenceException.
        /// </summary>
        public static void Save(Stream stream, ImportConfig config)
        {
            foreach (ImportConfigItem it in config._items)
            {
                if (it.Documents2.Mode == DocumentImportMode.FilePath)
                {
                    it.Documents.ActivateDocumentImport = it.Documents2.ActivateDocumentImport;
                    it.Documents.DocumentKeyColumn = it.Documents2.DocumentKeyColumn;
                    it.Documents.DocumentTypeColumn = it.Documents2.DocumentTypeColumn;
                    it.Documents.FilenameColumn = it.Documents2.FilenameColumn;
                    it.Documents.ObjectKeyColumn = it.Documents2.ObjectKeyColumn;
                    it.Documents.Query = it.Documents2.Query;
                    it.Documents.StorageFromColumn = it.Documents2.StorageFromColumn;
                    it.Documents.StorageRoot = it.Documents2.StorageRoot;
                }
                else
                {
                    it.Documents.ActivateDocumentImport = false;
                }
            }

            // A new XmlSerializer is built on each call; the configuration type is the root
            // element.
            System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(ImportConfig));
            ser.Serialize(stream, config);
        }

        #region Members
        /// <summary>
        /// The three collections are created by field initializers, so the get-only properties
        /// return a collection from construction onwards. XmlSerializer adds the read entries into
        /// these existing instances.
        /// </summary>
        ObservableCollection<ImportConfigItem> _items = new ObservableCollection<ImportConfigItem>();
        ObservableCollection<SynchronizeConfigItem> _syncItems = new ObservableCollection<SynchronizeConfigItem>();
        ObservableCollection<ImportConfigSource> _sources = new ObservableCollection<ImportConfigSource>();
        String _smartServer;
        String _smartUser;
        String _smartPassword;
        /// <summary>
        /// Runtime-only: set by Load and excluded from the XML.
        /// </summary>
        String _filename;
        #endregion

        /// <summary>
        /// Subscribes to Sources during construction, so sources that XmlSerializer adds during
        /// Load are hooked up as well. Load only replaces _sources when it is null, which keeps
        /// this subscription on the collection that is actually used.
        /// </summary>
        public ImportConfig()
        {
            this.Sources.CollectionChanged += Sources_CollectionChanged;
        }

        /// <summary>
        /// Keeps per-source subscriptions in step with the collection: removed sources are unhooked
        /// and added ones are hooked. Any change then re-announces both name lists, because
        /// membership decides their contents.
        /// </summary>
        private void Sources_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
                foreach (ImportConfigSource src in e.OldItems)
                    src.PropertyChanged -= this.Src_PropertyChanged;
            if (e.NewItems != null)
                foreach (ImportConfigSource src in e.NewItems)
                    src.PropertyChanged += this.Src_PropertyChanged;
            
            this.OnPropertyChanged("TableDataSourceNames");
            this.OnPropertyChanged("SmartDataSourceNames");
        }

        /// <summary>
        /// Only Name and SourceType decide which list a source appears in and under what name, so
        /// other property changes, such as ConnectionString, raise nothing here.
        /// </summary>
        private void Src_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Name" || e.PropertyName == "SourceType")
            {
                this.OnPropertyChanged("TableDataSourceNames");
                this.OnPropertyChanged("SmartDataSourceNames");
            }
        }

        /// <summary>
        /// Linear search by exact, case-sensitive name. Returns the first match in collection
        /// order, or null when no source has that name.
        /// </summary>
        public ImportConfigSource GetSource(String name)
        {
            foreach (ImportConfigSource src in this.Sources)
                if (src.Name == name)
                    return src;
            return null;
        }

        /// <summary>
        /// Each collection is written as an element with one child per entry, named Item for import
        /// and synchronize items and Source for sources.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItem(ElementName="Item")]
        public ObservableCollection<ImportConfigItem> Items { get { return _items; } }
        [System.Xml.Serialization.XmlArrayItem(ElementName = "Item")]
        public ObservableCollection<SynchronizeConfigItem> SyncItems { get { return _syncItems; } }
        [System.Xml.Serialization.XmlArrayItem(ElementName = "Source")]
        public ObservableCollection<ImportConfigSource> Sources { get { return _sources; } }
        /// <summary>
        /// Server, user and password are stored as XML attributes of the root element.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public String SMARTServer { get { return _smartServer; } set { _smartServer = value; OnPropertyChanged("SMARTServer"); } }
        [System.Xml.Serialization.XmlAttribute]
        public String SMARTUser { get { return _smartUser; } set { _smartUser = value; OnPropertyChanged("SMARTUser"); } }
        [System.Xml.Serialization.XmlAttribute]
        public String SMARTPassword { get { return _smartPassword; } set { _smartPassword = value; OnPropertyChanged("SMARTPassword"); } }
        /// <summary>
        /// Rebuilt on every read: the names of all sources whose type is not MTSSMART, in
        /// collection order. SmartDataSourceNames below uses the opposite test, so each source is
        /// listed in exactly one of the two.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public List<String> TableDataSourceNames
        {
            get
            {
                List<String> ret = new List<string>();
                foreach (ImportConfigSource src in this.Sources)
                    if (src.SourceType != ImportSourceType.MTSSMART)
                        ret.Add(src.Name);
                return ret;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public List<String> SmartDataSourceNames
        {
            get
            {
                List<String> ret = new List<string>();
                foreach (ImportConfigSource src in this.Sources)
                    if (src.SourceType == ImportSourceType.MTSSMART)
                        ret.Add(src.Name);
                return ret;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public String Filename { get { return this._filename; } set { _filename = value; OnPropertyChanged("Filename"); } }

        /// <summary>
        /// Written as a child element; a null script is left out of the XML.
        /// </summary>
        String _Script;
        [System.Xml.Serialization.XmlElement]
        public String Script { get { return this._Script; } set { this._Script = value; this.OnPropertyChanged("Script"); } }
    }

    
    /// <summary>
    /// One import job: the target entity type, the named data source and query, field, attribute
    /// and tracker mappings, and nested geocode, document, contact and asset cost settings. The
    /// collections and nested configurations start as new objects, so a new item needs no setup
    /// before Save.
    /// </summary>
    public class ImportConfigItem : NotifyBase
    {
        #region Members
        ObservableCollection<ImportFieldMapping> _fieldMappings = new ObservableCollection<ImportFieldMapping>();
        ObservableCollection<ImportAttributeMapping> _attributeMappings = new ObservableCollection<ImportAttributeMapping>();
        ObservableCollection<ImportTrackerMapping> _trackerMapping = new ObservableCollection<ImportTrackerMapping>();
        EntityTypes _entityType;
        String _foreignKeyName;
        String _dataSourceName;
        String _query;
        String _locationForeignKey;
        ImportGeocodeConfig _geocode = new ImportGeocodeConfig();
        ImportDocumentConfig _documents = new ImportDocumentConfig();
        ImportDocumentConfig2 _documents2 = new ImportDocumentConfig2();
        ImportContactsConfig _contacts = new ImportContactsConfig();
        ImportAssetCostsConfig _costs = new ImportAssetCostsConfig();
        Boolean _selectedForImport;
        Boolean _doNotUpdateObjects = false;
        Boolean _doNotDeleteTracker = false;
        String _deleteColumn;
        String _archiveColumn;
        Boolean _updateArchivedObjects = false;
        ImportPaginationMode _paginationMode;
        /// <summary>
        /// Attribute type lists are runtime data, excluded from the XML and only filled by whoever
        /// sets them.
        /// </summary>
        List<AttributeType> _attributeTypes;
        List<AttributeType> _attributeTypesTS;

        #endregion

        /// <summary>
        /// SelectedForImport is not serialized, so every item created by the constructor, including
        /// each one read by Load, starts selected.
        /// </summary>
        public ImportConfigItem()
        {
            _selectedForImport = true;
        }

        [System.Xml.Serialization.XmlAttribute]
        public EntityTypes EntityType
        {
            get
            {
                return _entityType;
            }
            // Also announces FieldNames, because that list is computed from _entityType on each
            // read.
            set
            {
                _entityType = value;
                OnPropertyChanged("EntityType");
                OnPropertyChanged("FieldNames");
            }
        }

        [System.Xml.Serialization.XmlArrayItem(ElementName = "Field")]
        public ObservableCollection<ImportFieldMapping> FieldMappings
        {
            get
            {
                return _fieldMappings;
            }
        }

        [System.Xml.Serialization.XmlArrayItem(ElementName = "Attribute")]
        public ObservableCollection<ImportAttributeMapping> AttributeMappings
        {
            get
            {
                return _attributeMappings;
            }
        }

        [System.Xml.Serialization.XmlArrayItem(ElementName = "Tracker")]
        public ObservableCollection<ImportTrackerMapping> TrackerMapping
        {
            get
            {
                return _trackerMapping;
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public String ForeignKeyName
        {
            get
            {
                return _foreignKeyName;
            }
            set
            {
                _foreignKeyName = value;
                OnPropertyChanged("ForeignKeyName");
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public String DataSourceName
        {
            get
            {
                return _dataSourceName;
            }
            set
            {
                _dataSourceName = value;
                OnPropertyChanged("DataSourceName");
            }
        }

        /// <summary>
        /// Has no XmlAttribute mark, so the query text is written as a child element.
        /// </summary>
        public String Query
        {
            get
            {
                return _query;
            }
            set
            {
                _query = value;
                OnPropertyChanged("Query");
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public String LocationForeignKey
        {
            get
            {
                return _locationForeignKey;
            }
            set
            {
                _locationForeignKey = value;
                OnPropertyChanged("LocationForeignKey");
            }
        }

        /// <summary>
        /// The nested configuration setters raise no change notification, unlike the simple
        /// settings.
        /// </summary>
        public ImportGeocodeConfig Geocode
        {
            get { return _geocode; }
            set { _geocode = value; }
        }

        public ImportAssetCostsConfig AssetCosts
        {
            get { return _costs; }
            set { _costs = value; }
        }

        public ImportDocumentConfig Documents
        {
            get { return _documents; }
            set { _documents = value; }
        }

        public ImportDocumentConfig2 Documents2
        {
            get { return _documents2; }
            set { _documents2 = value; }
        }

        public ImportContactsConfig Contacts
        {
            get { return _contacts; }
            set { _contacts = value; }
        }

        /// <summary>
        /// The flags and column names below are XML attributes of the item element; the booleans
        /// start false.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public Boolean DoNotUpdateObjects { get { return _doNotUpdateObjects; } set { _doNotUpdateObjects = value; OnPropertyChanged("DoNotUpdateObjects"); } }

        [System.Xml.Serialization.XmlAttribute]
        public Boolean DoNotDeleteTracker { get { return _doNotDeleteTracker; } set { _doNotDeleteTracker = value; OnPropertyChanged("DoNotDeleteTracker"); } }

        [System.Xml.Serialization.XmlAttribute]
        public String DeleteColumn { get { return _deleteColumn; } set { _deleteColumn = value; OnPropertyChanged("DeleteColumn"); } }

        [System.Xml.Serialization.XmlAttribute]
        public String ArchiveColumn { get { return _archiveColumn; } set { _archiveColumn = value; OnPropertyChanged("ArchiveColumn"); } }

        [System.Xml.Serialization.XmlAttribute]
        public Boolean UpdateArchivedObjects { get { return _updateArchivedObjects; } set { _updateArchivedObjects = value; OnPropertyChanged("UpdateArchivedObjects"); } }

        [System.Xml.Serialization.XmlAttribute]
        public ImportPaginationMode PaginationMode { get { return _paginationMode; } set { _paginationMode = value; OnPropertyChanged("PaginationMode"); } }

        [System.Xml.Serialization.XmlIgnore]
        public Boolean SelectedForImport { get { return _selectedForImport; } set { _selectedForImport = value; OnPropertyChanged("SelectedForImport"); } }

        /// <summary>
        /// A fixed list of four entries, created anew on each read and excluded from the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public List<String> RelationConfigs { get { return new List<string>() { "", "ByName", "ByKey", "ByImportKey" }; } }

        #region Abfrage von Feldnamen
        /// <summary>
        /// Built from the static Columns list of the class that matches _entityType; a type with no
        /// case gives an empty list. The first column is dropped, and the list is then cut just
        /// before the first ImportKey entry. Example: columns [A, B, C, ImportKey, D] become [B,
        /// C]. For locations, the Address columns other than AddressID are then appended with an
        /// Address. prefix.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public List<String> FieldNames
        {
            get
            {
                List<String> ret = new List<string>();

                switch (_entityType)
                {
                    case EntityTypes.etAsset:
                        ret.AddRange(Asset.Columns);
                        break;
                    case EntityTypes.etAssetTimestamp:
                        ret.AddRange(AssetTimestamp.Columns);
                        break;
                    case EntityTypes.etAssetType:
                        ret.AddRange(AssetType.Columns);
                        break;
                    case EntityTypes.etAttributeGroup:
                        ret.AddRange(AttributeGroup.Columns);
                        break;
                    case EntityTypes.etAttributeType:
                        ret.AddRange(AttributeType.Columns);
                        break;
                    case EntityTypes.etCategory:
                        ret.AddRange(Category.Columns);
                        break;
                    case EntityTypes.etConfiguration:
                        ret.AddRange(Configuration.Columns);
                        break;
                    case EntityTypes.etDelivery:
                        ret.AddRange(Delivery.Columns);
                        break;
                    case EntityTypes.etDeliveryItem:
                        ret.AddRange(DeliveryItem.Columns);
                        break;
                    case EntityTypes.etForm:
                        ret.AddRange(Form.Columns);
                        break;
                    case EntityTypes.etLocation:
                        ret.AddRange(Location.Columns);
                        break;
                    case EntityTypes.etOrder:
                        ret.AddRange(Order.Columns);
                        break;
                    case EntityTypes.etOrderItem:
                        ret.AddRange(OrderItem.Columns);
                        break;
                    case EntityTypes.etServiceTask:
                        ret.AddRange(ServiceTask.Columns);
                        break;
                    case EntityTypes.etServiceType:
                        ret.AddRange(ServiceType.Columns);
                        break;
                    case EntityTypes.etTracker:
                        ret.AddRange(Tracker.Columns);
                        break;
                    case EntityTypes.etTrackerTimestamp:
                        ret.AddRange(TrackerTimestamp.Columns);
                        break;
                    case EntityTypes.etTrackerType:
                        ret.AddRange(TrackerType.Columns);
                        break;
                    case EntityTypes.etUser:
                        ret.AddRange(User.Columns);
                        // Inserting at index 1 puts UserGroupID right after the first column, so
                        // it ends up first once that column is removed below.
                        ret.Insert(1, "UserGroupID");       // "HACK" Fehler in der SmartClientEntities
                        break;
                    case EntityTypes.etUserGroup:
                        ret.AddRange(UserGroup.Columns);
                        break;
                    case EntityTypes.etAssetAvailability:
                        ret.AddRange(AssetAvailability.Columns);
                        break;
                    case EntityTypes.etEmployee:
                        ret.AddRange(Employee.Columns);
                        break;
                    case EntityTypes.etEmployeeAbsenceTimespan:
                        ret.AddRange(EmployeeAbsenceTimespan.Columns);
                        break;
                    case EntityTypes.etEmployeeLocationTimespan:
                        ret.AddRange(EmployeeLocationTimespan.Columns);
                        break;
                    case EntityTypes.etEmployeeTimestamp:
                        ret.AddRange(EmployeeTimestamp.Columns);
                        break;
                    case EntityTypes.etEnumerations:
                        ret.AddRange(Enumerations.Columns);
                        break;
                    case EntityTypes.etOrganizationalUnit:
                        ret.AddRange(OrganizationalUnit.Columns);
                        break;
                    case EntityTypes.etServiceReport:
                        ret.AddRange(ServiceReport.Columns);
                        break;
                    case EntityTypes.etAssetLocationTimespan:
                        ret.AddRange(AssetLocationTimespan.Columns);
                        break;
                }

                // Guards RemoveAt(0), which would throw on an empty list.
                if (ret.Count > 0)
                {
                    ret.RemoveAt(0);

                    for (Int32 i = 0; i < ret.Count; i++)
                    {
                        if (ret[i] == "ImportKey")
                        {
                            // GetRange keeps the entries before index i only. If ImportKey is
                            // first after the removal, the result is empty.
                            ret = ret.GetRange(0, i);
                            break;
                        }
                    }
                    // Appended after the cut, so these Address entries stay even if the location
                    // columns contain ImportKey.
                    if (_entityType == EntityTypes.etLocation)
                    {
                        foreach (String prop in Address.Columns)
                            if (prop != "AddressID")
                                ret.Add("Address." + prop);
                    }
                }

                return ret;
            }
        }
        /// <summary>
        /// Excluded from the XML; setting either list raises its own change notification.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public List<AttributeType> AttributeTypes { get { return _attributeTypes; } set { _attributeTypes = value; OnPropertyChanged("AttributeTypes"); } }
        [System.Xml.Serialization.XmlIgnore]
        public List<AttributeType> AttributeTypesTS { get { return _attributeTypesTS; } set { _attributeTypesTS = value; OnPropertyChanged("AttributeTypesTS"); } }
        #endregion
    }

    /// <summary>
    /// A named data source. The type and name are XML attributes, and the connection string is the
    /// element's text content. ImportConfig listens for the Name and SourceType notifications to
    /// refresh its name lists.
    /// </summary>
    public class ImportConfigSource : NotifyBase
    {
        ImportSourceType _sourceType;
        String _connectionString;
        String _name;

        public ImportConfigSource()
        {
        }

        [System.Xml.Serialization.XmlAttribute]
        public ImportSourceType SourceType { get { return _sourceType; } set { _sourceType = value; OnPropertyChanged("SourceType"); } }
            
        [System.Xml.Serialization.XmlText]
        public String ConnectionString { get { return _connectionString; } set { _connectionString = value; OnPropertyChanged("ConnectionString"); } }
        [System.Xml.Serialization.XmlAttribute]
        public String Name { get { return this._name; } set { _name = value; OnPropertyChanged("Name"); } }
    }
}
