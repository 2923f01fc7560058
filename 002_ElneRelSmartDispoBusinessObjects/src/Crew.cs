using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>
    /// A crew (Kolonne): a named team that employees and assets are assigned to over time through
    /// the crew, employee and asset location timespans.
    /// </summary>
    [DataContract]
    public class Crew : EntityBase
    {
        public static string TableName = "Crew";
        /// <summary>
        /// Same shared tail as the other entity lists; keep in step with DatabaseHelper.
        /// </summary>
        public static List<string> Columns = new List<string>()
        {
            "CrewID",
            "Name",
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
        public static string PrimaryKey = "CrewID";

        private long _CrewID;
        private string _Name;

        public Crew()
        {
            // -1 marks an unsaved crew. It then compares by reference and shares its hash with
            // every other unsaved crew.
            _CrewID = -1;
            _Name = "";
        }

        /// <summary>
        /// base(c) copies the EntityBase members first.
        /// </summary>
        public Crew(Crew c) : base(c)
        {
            _CrewID = c._CrewID;
            _Name = c._Name;
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public static new ResourceTypes ResourceType { get { return ResourceTypes.rtCrew; } }

        public override EntityBase Clone() { return new Crew(this); }

        protected override long GetEntityID() { return _CrewID; }

        protected override EntityTypes GetEntityType() { return EntityTypes.etCrew; }

        public override int GetHashCode() { return _CrewID.GetHashCode(); }

        public override bool Equals(object obj)
        {
            // Null and other types give false.
            if (!(obj is Crew)) { return false; }
            return Equals((Crew)obj);
        }

        /// <summary>
        /// Saved crews compare by ID, unsaved ones (ID 0 or below) by reference.
        /// </summary>
        public bool Equals(Crew other)
        {
            if (_CrewID > 0) { return (_CrewID == other._CrewID); }
            return object.ReferenceEquals(this, other);
        }

        protected override string GetName() { return _Name; }

        protected override string GetTableName() { return TableName; }

        protected override List<string> GetColumns() { return Columns; }

        /// <summary>
        /// A new empty list on every call, so a crew offers no value-path fields.
        /// </summary>
        protected override List<string> GetValuePathFields() { return new List<string>(); }

        protected override string GetPrimaryKey() { return PrimaryKey; }

        /// <summary>
        /// XmlSerializer writes this as the attribute ID; the data contract name stays CrewID.
        /// </summary>
        [DataMember]
        [XmlAttribute("ID")]
        public long CrewID
        {
            get { return _CrewID; }
            set { _CrewID = value; OnPropertyChanged("CrewID"); }
        }

        [DataMember]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; OnPropertyChanged("Name"); }
        }
    }
}
