using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>
    /// One stored setting: a name, optionally tied to a user, and its value text. Larger settings
    /// (InfoConfig, NotificationsConfig) keep their XML in Value.
    /// </summary>
    [DataContract]
    public class Configuration : EntityBase
    {
        public static string TableName = "configuration";
        /// <summary>
        /// Must stay in step with DatabaseHelper, as noted for AssetType.Columns.
        /// </summary>
        public static List<string> Columns = new List<string>()
        {
            "ConfigurationID",
            "Name",
            "UserID",
            "Value",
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
        public static string PrimaryKey = "ConfigurationID";

        private long _ConfigurationID;
        private string _Name;
        private long? _UserID;
        private string _Value;

        public Configuration()
            : base()
        {
            // -1 marks an unsaved setting. Equals then compares by reference, and all unsaved
            // settings share one hash.
            _ConfigurationID = -1;
            _Name = "";
            _Value = "";
        }

        public Configuration(Configuration c)
            : base(c)
        {
            // base(c) copies the EntityBase members before these fields; a null UserID stays null
            // in the copy.
            _ConfigurationID = c._ConfigurationID;
            _Name = c._Name;
            _UserID = c._UserID;
            _Value = c._Value;
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public static new ResourceTypes ResourceType
        {
            // Static, so it is read as Configuration.ResourceType, not through an instance.
            get { return ResourceTypes.rtConfiguration; }
        }

        public override EntityBase Clone() { return new Configuration(this); }

        protected override long GetEntityID() { return _ConfigurationID; }

        protected override EntityTypes GetEntityType() { return EntityTypes.etConfiguration; }

        public override int GetHashCode() { return _ConfigurationID.GetHashCode(); }

        public override bool Equals(object obj)
        {
            // Null and other types give false.
            if (!(obj is Configuration)) { return false; }
            return Equals((Configuration)obj);
        }

        /// <summary>
        /// Saved entries compare by ID, unsaved ones (ID 0 or below) by reference.
        /// </summary>
        public bool Equals(Configuration other)
        {
            if (_ConfigurationID > 0) { return (_ConfigurationID == other._ConfigurationID); }
            return object.ReferenceEquals(this, other);
        }

        protected override string GetName() { return _Name; }

        protected override string GetTableName() { return TableName; }

        protected override List<string> GetColumns() { return Columns; }

        /// <summary>
        /// A new empty list on every call, so a setting offers no value-path fields.
        /// </summary>
        protected override List<string> GetValuePathFields() { return new List<string>(); }

        protected override string GetPrimaryKey() { return PrimaryKey; }

        /// <summary>
        /// XmlSerializer writes this as the attribute ID, while the data contract keeps the name
        /// ConfigurationID.
        /// </summary>
        [DataMember]
        [XmlAttribute("ID")]
        public long ConfigurationID
        {
            get { return _ConfigurationID; }
            set { _ConfigurationID = value; OnPropertyChanged("ConfigurationID"); }
        }

        /// <summary>
        /// One of the ConfigurationNames keys.
        /// </summary>
        [DataMember]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; OnPropertyChanged("Name"); }
        }

        /// <summary>
        /// Null for a setting that applies to everyone.
        /// </summary>
        [DataMember]
        public long? UserID
        {
            get { return _UserID; }
            set { _UserID = value; OnPropertyChanged("UserID"); }
        }

        [DataMember]
        public string Value
        {
            get { return _Value; }
            set { _Value = value; OnPropertyChanged("Value"); }
        }
    }
}
