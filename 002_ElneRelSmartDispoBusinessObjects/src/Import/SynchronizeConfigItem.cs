/*
 * Configures the synchronization of one entity type from a named data source. It covers field and
 * attribute mappings, a filter, a key prefix, category settings, a timestamp duration, and nested
 * document and asset-cost configs, all persisted with XmlSerializer. The members marked XmlIgnore
 * (SelectedForImport, FieldNames, AttributeTypes, ForeignAttributeTypes) exist only at run time.
 * FieldNames is derived from EntityType on every read, which is why the EntityType setter also
 * raises OnPropertyChanged for "FieldNames". The other setters raise it only for their own name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects.Import
{
    public class SynchronizeConfigItem: NotifyBase
    {
        public SynchronizeConfigItem()
        {
            // SelectedForImport is not serialized, and XmlSerializer runs this constructor. Every
            // item, whether new or read from XML, therefore starts selected.
            _selectedForImport = true;
        }

        private EntityTypes _entityType;
        [XmlAttribute]
        public EntityTypes EntityType
        {
            get { return _entityType; }
            set { _entityType = value;  OnPropertyChanged("EntityType"); OnPropertyChanged("FieldNames"); }
        }
        

        private string _dataSourceName;
        /// <summary>
        /// Name of the data source
        /// </summary>
        [XmlAttribute]
        public string DataSourceName
        {
            get { return _dataSourceName; }
            set { _dataSourceName = value; OnPropertyChanged("DataSourceName");  }
        }

        private EntityTypes _DependentOn;

        [XmlAttribute()]
        public EntityTypes DependentOn
        {
          get { return _DependentOn; }
          set { _DependentOn = value; OnPropertyChanged("DependentOn");}
        }


        /// <summary>
        /// The collection is created once and exposed without a setter. XmlSerializer adds
        /// deserialized mappings to this same instance and writes each one as a &lt;Field&gt;
        /// element. Callers cannot replace the collection, so they edit it in place.
        /// </summary>
        ObservableCollection<ImportFieldMapping> fieldMappings = new ObservableCollection<ImportFieldMapping>();
        /// <summary>
        /// Collection of all the field mappings.
        /// </summary>
        [XmlArrayItem(ElementName="Field")]
        public ObservableCollection<ImportFieldMapping> FieldMappings
        {
            get { return fieldMappings; }
        }

        private string _filterCondition;
        [XmlAttribute]
        public string FilterCondition
        {
            get { return _filterCondition; }
            set { _filterCondition = value; OnPropertyChanged("FilterCondition");  }
        }


        private bool _archivePresent;
        [XmlAttribute]
        public bool ArchivePresent
        {
            get { return _archivePresent; }
            set { _archivePresent = value; OnPropertyChanged("ArchivePresent"); }
        }

        private string _keyPrefix;
        [XmlAttribute]
        public string KeyPrefix
        {
          get { return _keyPrefix; }
          set { _keyPrefix = value; OnPropertyChanged("KeyPrefix"); }
        }

        private bool _DoNotUpdateCategory;

        [XmlAttribute]
        public bool DoNotUpdateCategory
        {
            get { return _DoNotUpdateCategory; }
            set { _DoNotUpdateCategory = value; OnPropertyChanged("DoNotUpdateCategory"); }
        }
        

        private string _categoryName;
        [XmlAttribute]
        public string CategoryName
        {
          get { return _categoryName; }
          set { _categoryName = value; OnPropertyChanged("CategoryName"); }
        }

        /// <summary>
        /// Follows the same pattern as FieldMappings, with each item written as an
        /// &lt;Attribute&gt; element.
        /// </summary>
        ObservableCollection<SyncAttributeMapping> attributeMappings = new ObservableCollection<SyncAttributeMapping>();
            
       [XmlArrayItem(ElementName="Attribute")]
        public ObservableCollection<SyncAttributeMapping> AttributeMappings
        {
          get { return attributeMappings; }
        }

        private string _BeforeStoreAction;
      [XmlAttribute]
      public string BeforeStoreAction
      {
        get { return _BeforeStoreAction; }
        set { _BeforeStoreAction = value; OnPropertyChanged("BeforeStoreAction"); }
      }

       
       private bool _selectedForImport;
        [XmlIgnore]
        public bool SelectedForImport
        {
            get { return _selectedForImport; }
            set { _selectedForImport = value; OnPropertyChanged("SelectedForImport"); }
        }

        /// <summary>
        /// FieldNames builds a fresh list on each read, so callers may change the returned list
        /// without affecting later reads. Entity types not listed in the switch yield an empty
        /// list.
        /// </summary>
        [XmlIgnore()]
        public List<string> FieldNames
        {
          get
          {
            List<String> result = new List<String>();
            switch (_entityType)
            {
              case EntityTypes.etAsset:
                result.AddRange(Asset.Columns);
                break;
              case EntityTypes.etAssetTimestamp:
                result.AddRange(AssetTimestamp.Columns);
                break;
              case EntityTypes.etAssetType:
                result.AddRange(AssetType.Columns);
                break;
              case EntityTypes.etAttributeGroup:
                result.AddRange(AttributeGroup.Columns);
                break;
              case EntityTypes.etAttributeType:
                result.AddRange(AttributeType.Columns);
                break;
              case EntityTypes.etCategory:
                result.AddRange(Category.Columns);
                break;
              case EntityTypes.etConfiguration:
                result.AddRange(Configuration.Columns);
                break;
              case EntityTypes.etDelivery:
                result.AddRange(Delivery.Columns);
                break;
              case EntityTypes.etDeliveryItem:
                result.AddRange(DeliveryItem.Columns);
                break;
              case EntityTypes.etForm:
                result.AddRange(Form.Columns);
                break;
              case EntityTypes.etLocation:
                result.AddRange(Location.Columns);
                break;
              case EntityTypes.etOrder:
                result.AddRange(Order.Columns);
                break;
              case EntityTypes.etOrderItem:
                result.AddRange(OrderItem.Columns);
                break;
              case EntityTypes.etServiceTask:
                result.AddRange(ServiceTask.Columns);
                break;
              case EntityTypes.etServiceType:
                result.AddRange(ServiceType.Columns);
                break;
              case EntityTypes.etTracker:
                result.AddRange(Tracker.Columns);
                break;
              case EntityTypes.etTrackerTimestamp:
                result.AddRange(TrackerTimestamp.Columns);
                break;
              case EntityTypes.etTrackerType:
                result.AddRange(TrackerType.Columns);
                break;
              case EntityTypes.etUser :
                result.AddRange(User.Columns);
                // The name is inserted after the primary key at index 0, so it survives the
                // RemoveAt(0) below and becomes the first field name. For example, columns [K, A,
                // B] become [K, UserGroupID, A, B], and then [UserGroupID, A, B].
                result.Insert(1, "UserGroupID");
                break;
              case EntityTypes.etUserGroup:
                result.AddRange(UserGroup.Columns);
                break;
              case EntityTypes.etAssetAvailability:
                result.AddRange(AssetAvailability.Columns);
                break;
              case EntityTypes.etEmployee:
                result.AddRange(Employee.Columns);
                break;
            }
            // The trimming runs only when a type supplied columns. An unmatched type therefore
            // returns an empty list with no address columns.
            if (result.Count > 0)
            {
              // Remove the first element because it is the primary key element.
              result.RemoveAt(0);
              // Cut off at import key column
              for (int i = 0; i < result.Count; i++)
                if (result[i] == "ImportKey")
                {
                  // GetRange(0, i) keeps only the names before the first "ImportKey" and drops
                  // that name too, so [A, B, ImportKey, C] becomes [A, B]. The break is required
                  // because result has just been replaced. If there is no ImportKey, the list
                  // stays whole.
                  result = result.GetRange(0, i);
                  break;
                }
              // Add the address columns if selected.
              if (_entityType == EntityTypes.etLocation)
              {
                // Location adds every address column except AddressID with an "Address." prefix,
                // so a column X becomes "Address.X". These are added after the ImportKey cut, so
                // they are never trimmed.
                foreach (string Name in Address.Columns)
                  if (Name != "AddressID")
                    result.Add("Address." + Name);
              }
            }
            return result;
          }
        }



        /// <summary>
        /// Both attribute type lists are set at run time, are never written to XML, and are not
        /// used by FieldNames.
        /// </summary>
        private List<AttributeType> _attributeTypes;

        [XmlIgnore()]
        public List<AttributeType> AttributeTypes
        {
            get { return _attributeTypes; }
            set { _attributeTypes = value; OnPropertyChanged("AttributeTypes"); }
        }

        private List<AttributeType> _ForeignAttributeTypes;

        [XmlIgnore()]
        public List<AttributeType> ForeignAttributeTypes
        {
            get { return _ForeignAttributeTypes; }
            set { _ForeignAttributeTypes = value; OnPropertyChanged("ForeignAttributeTypes"); }
        }

        /// <summary>
        /// TimestampDuration stays 1 when the XML has no TimestampDuration attribute.
        /// </summary>
        private int _timestampDuration = 1;

        [XmlAttribute]
        public int TimestampDuration
        {
            get { return _timestampDuration; }
            set { _timestampDuration = value; OnPropertyChanged("TimestampDuration"); }
        }

        /// <summary>
        /// Both nested configs are created with the item, so they are non-null unless a caller
        /// assigns null. Without XmlAttribute, each is serialized as a child element named after
        /// its property.
        /// </summary>
        private SynchronizeDocumentConfig _documentConfig = new SynchronizeDocumentConfig();

        public SynchronizeDocumentConfig DocumentConfig
        {
            get { return _documentConfig; }
            set { _documentConfig = value; OnPropertyChanged("DocumentConfig"); }
        }

        ImportAssetCostsConfig _assetCosts = new ImportAssetCostsConfig();

        public ImportAssetCostsConfig AssetCosts
        {
            get { return _assetCosts; }
            set { _assetCosts = value; OnPropertyChanged("AssetCosts"); }
        }

        
    }
}
