/*
 * Holds a tracker type record (name, type text, passive flag) as an EntityBase entity mapped to
 * the "trackertype" table. The static TableName, Columns and PrimaryKey reach the base class
 * through the Get... overrides. Clone builds a copy through the copy constructor. Identity rests
 * on TrackerTypeID: hash and equality compare that ID once it is positive, while an unsaved type
 * with an ID of 0 or below equals only itself via ==. Each property setter raises
 * OnPropertyChanged with its own name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    [DataContract]
    public class TrackerType : EntityBase
    {
        public static string TableName = "trackertype";
        /// <summary>
        /// This one static list is shared by every instance, and GetColumns hands out the same
        /// list, so changing it affects all TrackerType objects.
        /// </summary>
        public static List<string> Columns = new List<string>()
            {
                "TrackerTypeID",
                "Name",
                "Type",
                "IsPassive",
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

        public static string PrimaryKey = "TrackerTypeID";

        private long _trackerTypeID;
        private string _name;
        private string _type;
        private bool _IsPassive;

        [IgnoreDataMember]
        [XmlIgnore]
        public static ResourceTypes ResourceType => ResourceTypes.rtTrackerType;

        public TrackerType()
        {
        }

        public TrackerType(TrackerType tt)
            : base(tt)
        {
            _trackerTypeID = tt._trackerTypeID;
            _name = tt._name;
            _type = tt._type;
            _IsPassive = tt._IsPassive;
        }

        public override EntityBase Clone()
        {
            return new TrackerType(this);
        }

        protected override long GetEntityID()
        {
            return _trackerTypeID;
        }

        protected override EntityTypes GetEntityType()
        {
            return EntityTypes.etTrackerType;
        }

        public override int GetHashCode()
        {
            // The hash depends only on the ID, which matches Equals for saved types; every unsaved
            // type with ID 0 hashes to the same value.
            return _trackerTypeID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is TrackerType))
            {
                return false;
            }

            return Equals((TrackerType)obj);
        }

        public bool Equals(TrackerType other)
        {
            if (_trackerTypeID > 0)
            {
                return _trackerTypeID == other._trackerTypeID;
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

        [DataMember]
        public long TrackerTypeID { get => _trackerTypeID; set { _trackerTypeID = value; OnPropertyChanged(nameof(TrackerTypeID)); } }
        [DataMember]
        public string Name { get => _name; set { _name = value; OnPropertyChanged(nameof(Name)); } }
        [DataMember]
        public string Type { get => _type; set { _type = value; OnPropertyChanged(nameof(Type)); } }
        [DataMember]
        public bool IsPassive { get => _IsPassive; set { _IsPassive = value; OnPropertyChanged(nameof(IsPassive)); } }
    }
}
