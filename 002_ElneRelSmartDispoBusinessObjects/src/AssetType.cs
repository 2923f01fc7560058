using System;
using System.Collections.Generic;

using System.Data.SqlTypes;
using System.Data.Common;

using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>
    /// Asset type with manufacturer, symbol, maintenance interval, optional attribute group,
    /// grouping key and its assigned service plans.
    /// </summary>
    [DataContract]
    public class AssetType : EntityBase
    {
        // Felder
        private long _assetTypeID;
        private string _name;
        private string _manufacturer;
        private string _symbol;
        private int _maintenanceIntervall;
        private long? _attributeGroupID;
        private bool _ShowInInfo;
        private int _TypeGroupKey;

        private List<AssetType_Serviceplan> _servicePlan;

        // Ressourcen-Typ
        [IgnoreDataMember, XmlIgnore]
        public static ResourceTypes ResourceType { get { return ResourceTypes.rtAssetType; } }

        // Standard-Konstruktor
        public AssetType()
        {
            _name = "";
            _manufacturer = "";
            _symbol = "";
            _ShowInInfo = false;

            _servicePlan = new List<AssetType_Serviceplan>();
        }

        // Kopier-Konstruktor
        public AssetType(AssetType at) : base(at) // Copy the EntityBase members at first!
        {
            this._assetTypeID = at._assetTypeID;
            this._name = at._name;
            this._manufacturer = at._manufacturer;
            this._symbol = at._symbol;
            this._maintenanceIntervall = at._maintenanceIntervall;
            this._attributeGroupID = at._attributeGroupID;
            this._ShowInInfo = at._ShowInInfo;
            this._TypeGroupKey = at._TypeGroupKey;

            // Service plans are copied one by one into a new list, so the copy and the source do
            // not share list or plan instances.
            this._servicePlan = new List<AssetType_Serviceplan>();

            for (int i = 0; i < at._servicePlan.Count; i++)
            {
                this._servicePlan.Add(new AssetType_Serviceplan(at._servicePlan[i]));
            }
        }

        public override EntityBase Clone()
        {
            return new AssetType(this);
        }

        /// <summary>
        /// Releases the attribute-group notification that the AttributeGroup getter registers the
        /// first time it is read.
        /// </summary>
        ~AssetType()
        {
            if (_attributeGroupNotifier != null) _attributeGroupNotifier.Unregister();
            _attributeGroupNotifier = null;
        }

        protected override long GetEntityID() { return _assetTypeID; }
        protected override EntityTypes GetEntityType() { return EntityTypes.etAssetType; }

        public override int GetHashCode()
        {
            return _assetTypeID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is AssetType)) return false;

            // richtigen Typ übergeben -> eigene Equals-Methode starten
            return Equals((AssetType)obj);
        }

        public bool Equals(AssetType other)
        {
            // Unsaved types (ID zero or below) are equal only to themselves; saved ones compare by
            // AssetTypeID, which is also the hash code.
            if (this._assetTypeID <= 0)
            {
                return this == other;
            }
            else
            {
                return this._assetTypeID == other._assetTypeID;
            }
        }

        protected override string GetName()
        {
            return _name;
        }

        /// <summary>
        /// Tabellenname in der Datenbank
        /// </summary>
        public static string TableName = "assettype";
        /// <summary>
        /// Spalten, 1:1 im DatabaseHelper verwendet, wenn sich hier was ändert, muss man's da auch ändern!
        /// </summary>
        public static List<string> Columns = new List<string>() { "AssetTypeID", "Name", "Manufacturer", "Symbol", "MaintenanceIntervall", "AttributeGroupID", "ShowInInfo", "TypeGroupKey", "ImportKey", "Status", "Version", "CreatedAt", "CreatedBy", "DeletedAt", "DeletedBy", "ModifiedAt", "ModifiedBy" };
        /// <summary>
        /// Fields offered as value paths, including CreatedByUser and ModifiedByUser, which are not
        /// entries in Columns.
        /// </summary>
        public static List<string> ValuePathFields = new List<string>() { "Name", "Manufacturer", "CreatedAt", "CreatedByUser", "ModifiedAt", "ModifiedByUser" };
        /// <summary>
        /// Primärschlüssel-Spaltenname
        /// </summary>
        public static string PrimaryKey = "AssetTypeID";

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
            return ValuePathFields;
        }

        protected override string GetPrimaryKey()
        {
            return PrimaryKey;
        }


        // Eigenschaften
        [DataMember]
        public long AssetTypeID{
            get{
                return _assetTypeID;
            }
            set{
                _assetTypeID = value;
                OnPropertyChanged("AssetTypeID");
            }
        }

        [DataMember]
        public string Name{
            get{
                return _name;
            }
            set{
                _name = value;
                OnPropertyChanged("Name");
                // combinedName is built from Name and Manufacturer, so both setters also raise a
                // change for it.
                OnPropertyChanged("combinedName");
            }
        }

        [DataMember]
        public string Manufacturer
        {
            get
            {
                return _manufacturer;
            }
            set
            {
                _manufacturer = value;
                OnPropertyChanged("Manufacturer");
                OnPropertyChanged("combinedName");
            }
        }

        [DataMember]
        public string Symbol{
            get{
                return _symbol;
            }
            set{
                _symbol = value;
                OnPropertyChanged("Symbol");
            }
        }

        [DataMember]
        public int MaintenanceIntervall{
            get{
                return _maintenanceIntervall;
            }
            set{
                _maintenanceIntervall = value;
                OnPropertyChanged("MaintenanceIntervall");
            }
        }

        [DataMember]
        public long? AttributeGroupID
        {
            get
            {
                return _attributeGroupID;
            }
            set
            {
                _attributeGroupID = value;
                OnPropertyChanged("AttributeGroupID");
                // Also raised for AttributeGroup, so bindings pull the group again for the new ID.
                OnPropertyChanged("AttributeGroup");
            }
        }

        [DataMember]
        public bool ShowInInfo
        {
            get
            {
                return _ShowInInfo;
            }
            set
            {
                _ShowInInfo = value;
                OnPropertyChanged("ShowInInfo");
            }
        }

        [DataMember]
        public int TypeGroupKey
        {
            get
            {
                return _TypeGroupKey;
            }
            set
            {
                _TypeGroupKey = value;
                OnPropertyChanged("TypeGroupKey");
                // TypeGroupEnum is derived from this key, so it is notified too.
                OnPropertyChanged("TypeGroupEnum");
            }
        }
        [IgnoreDataMember, XmlIgnore]
        public Enumerations TypeGroupEnum
        {
            get
            {
                if (Common.DatabaseHelper != null)
                {
                    // Looks up the key in the ASSETTYPE_GROUP enumeration; returns null without a
                    // DatabaseHelper. Setting null stores key 0.
                    return Common.DatabaseHelper.GetEnumeration("ASSETTYPE_GROUP", this.TypeGroupKey);
                }
                return null;
            }
            set
            {
                if (value != null)
                {
                    this.TypeGroupKey = value.KeyValue;
                }
                else
                {
                    this.TypeGroupKey = 0;
                }
            }
        }

        private IEntityChangedNotifier _attributeGroupNotifier;

        [XmlIgnore, IgnoreDataMember]
        public AttributeGroup AttributeGroup
        {
            get
            {
                if (_attributeGroupID.HasValue && Common.DatabaseHelper != null)
                {
                    // The notifier is registered lazily on first read and only once. After that,
                    // changes to attribute groups are reported as AttributeGroup changes on this
                    // object.
                    if (_attributeGroupNotifier == null)
                    {
                        _attributeGroupNotifier = Common.DatabaseHelper.RegisterNotification(this, EntityTypes.etAttributeGroup, "AttributeGroupID", "AttributeGroup");
                    }

                    return Common.DatabaseHelper.GetAttributeGroup(_attributeGroupID.Value);
                }
                return null;
            }
            set
            {
                // Writes are ignored while the notifier is updating the cache, so a cache refresh
                // cannot feed back into AttributeGroupID.
                if (_attributeGroupNotifier != null && _attributeGroupNotifier.InCacheUpdate)
                {
                    return;
                }

                if (value == null)
                {
                    this.AttributeGroupID = null;
                }
                else
                {
                    this.AttributeGroupID = value.AttributeGroupID;
                }
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public string ReportAttributeGroupName { get; set; } // Nur für die Berichte

        /// <summary>
        /// Dieser String kann aus den Eigenschaften Name und Manufacturer erstellt werden, z.B. (Hersteller, Modellname)
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public string combinedName
        {
            get
            {
                // Examples: Manufacturer "A", Name "B" gives "(A, B)"; only Name gives "(B)"; both
                // empty gives "".
                if (!string.IsNullOrEmpty(this.Manufacturer))
                {
                    if (!string.IsNullOrEmpty(this.Name))
                    {
                        return "(" + this.Manufacturer + ", " + this.Name + ")";
                    }
                    else
                    {
                        return "(" + this.Manufacturer + ")";
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(this.Name))
                    {
                        return "(" + this.Name + ")";
                    }
                    else
                    {
                        return "";
                    }
                }
            }
        }

        /// <summary>
        /// Dieser String kann aus den Eigenschaften Name und Manufacturer erstellt werden, z.B. Hersteller, Modellname
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public string combinedName2
        {
            get
            {
                // Same rules as combinedName but without parentheses, for example "A, B".
                if (!string.IsNullOrEmpty(this.Manufacturer))
                {
                    if (!string.IsNullOrEmpty(this.Name))
                    {
                        return this.Manufacturer + ", " + this.Name;
                    }
                    else
                    {
                        return (this.Manufacturer ?? "");
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(this.Name))
                    {
                        return (this.Name ?? "");
                    }
                    else
                    {
                        return "";
                    }
                }
            }
        }

        // Aufzählung der Wartungspläne, die zugeordnet sind
        [DataMember]
        public List<AssetType_Serviceplan> ServicePlan
        {
            get
            {
                return _servicePlan;
            }
            set
            {
                // The list is stored as given, without copying; a null value is accepted and would
                // break the copy constructor, which reads Count.
                _servicePlan = value;
                OnPropertyChanged("ServicePlan");
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public string InfoURL
        {
            get
            {
                string result = "";
                // Empty unless ShowInInfo is set and a DatabaseHelper exists; the link is built
                // from the server name and AssetTypeID.
                if (this.ShowInInfo)
                {
                    if (Common.DatabaseHelper != null)
                    {
                        return "https://" + Common.DatabaseHelper.GetServerName() + "/info/2/" + this.AssetTypeID.ToString();
                    }
                }
                return result;
            }
        }
    }

    /// <summary>
    /// Links an asset type to a service type. Unlike the entities above, it derives from
    /// NotifyBase, so its table metadata is only kept in the static fields.
    /// </summary>
    [DataContract]
    public class AssetType_Serviceplan : NotifyBase
    {
        private long _AssetTypeServicePlanID;
        private long _AssetTypeID;
        private long _ServiceTypeID;

        // Standard-Konstruktor
        public AssetType_Serviceplan()
        {
        }

        // Kopier-Konstruktor
        public AssetType_Serviceplan(AssetType_Serviceplan s)
        {
            this._AssetTypeServicePlanID = s._AssetTypeServicePlanID;
            this._AssetTypeID = s._AssetTypeID;
            this._ServiceTypeID = s._ServiceTypeID;
        }

        public override int GetHashCode()
        {
            return _AssetTypeServicePlanID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is AssetType_Serviceplan)) return false;

            // richtigen Typ übergeben -> eigene Equals-Methode starten
            return Equals((AssetType_Serviceplan)obj);
        }

        public bool Equals(AssetType_Serviceplan other)
        {
            // Unsaved entries (ID zero or below) compare by reference; saved ones compare by
            // AssetTypeServicePlanID.
            if (this._AssetTypeServicePlanID <= 0)
            {
                return this == other;
            }
            else
            {
                return this._AssetTypeServicePlanID == other._AssetTypeServicePlanID;
            }
        }

        [DataMember]
        public long AssetTypeServicePlanID
        {
            get
            {
                return _AssetTypeServicePlanID;
            }
            set
            {
                _AssetTypeServicePlanID = value;
                OnPropertyChanged("AssetTypeServicePlanID");
            }
        }

        [DataMember]
        public long AssetTypeID
        {
            get
            {
                return _AssetTypeID;
            }
            set
            {
                _AssetTypeID = value;
                OnPropertyChanged("AssetTypeID");
            }
        }

        [DataMember]
        public long ServiceTypeID
        {
            get
            {
                return _ServiceTypeID;
            }
            set
            {
                _ServiceTypeID = value;
                OnPropertyChanged("ServiceTypeID");
            }
        }

        /// <summary>
        /// Tabellenname in der Datenbank
        /// </summary>
        public static string TableName = "assettype_serviceplan";
        /// <summary>
        /// Spalten, 1:1 im DatabaseHelper verwendet, wenn sich hier was ändert, muss man's da auch ändern!
        /// </summary>
        public static List<string> Columns = new List<string>() { "AssetTypeServicePlanID", "AssetTypeID", "ServiceTypeID" };
        /// <summary>
        /// Primärschlüssel-Spaltenname
        /// </summary>
        public static string PrimaryKey = "AssetTypeServicePlanID";
    }
}
