/*
 * Represents one row that links a record to an asset by its ID. The static table name, column list
 * and primary key are what the EntityBase overrides return for persistence. Identity rests on the
 * row ID: hashing and equality use it once it is positive, and unsaved rows compare with the ==
 * operator. The Asset property looks up the linked asset through Common.DatabaseHelper on every
 * read, and its setter only writes the asset's ID back.
 */
using System;
using System.Collections.Generic;

using System.Data.SqlTypes;
using System.Data.Common;

using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    [DataContract]
    public class AssetTimestampRow : EntityBase
    {
        private long _AssetTimestampRowID;
        private long _AssetID;

        [IgnoreDataMember, XmlIgnore]
        public static ResourceTypes ResourceType { get { return ResourceTypes.rtAssetTimestampRow; } }

        // Standard-Konstruktor
        public AssetTimestampRow()
        {
        }

        // Kopier-Konstruktor
        public AssetTimestampRow(AssetTimestampRow at) : base(at)
        {
            // Both IDs are plain long values, so the copy shares nothing with the source for these
            // two fields.
            _AssetTimestampRowID = at._AssetTimestampRowID;
            _AssetID = at._AssetID;
        }

        public override EntityBase Clone()
        {
            return new AssetTimestampRow(this);
        }

        protected override long GetEntityID() { return _AssetTimestampRowID; }
        protected override EntityTypes GetEntityType() { return EntityTypes.etAssetTimestampRow; }

        public override int GetHashCode()
        {
            // Only the row ID feeds the hash, so every unsaved row (ID 0) lands in the same bucket
            // and Equals has to tell them apart. Changing AssetTimestampRowID while the row is a
            // dictionary key or set member makes it unfindable.
            return _AssetTimestampRowID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is AssetTimestampRow)) return false;

            // richtigen Typ übergeben -> eigene Equals-Methode starten
            return Equals((AssetTimestampRow)obj);
        }

        public bool Equals(AssetTimestampRow other)
        {
            // Rows without a database ID (0 or below) are equal only when == holds for the two
            // objects. Saved rows are equal when the IDs match: two instances with ID 7 but
            // AssetIDs 3 and 4 are equal.
            if (this._AssetTimestampRowID <= 0)
            {
                return this == other;
            }
            else
            {
                return this._AssetTimestampRowID == other._AssetTimestampRowID;
            }
        }

        public override string ToString()
        {
            // For example, ID 7 and asset 3 give "(ID:7 Asset:3)".
            return "(ID:" + this._AssetTimestampRowID.ToString() + " Asset:" + this._AssetID.ToString() + ")";
        }

        protected override string GetName()
        {
            return "";
        }

        public static string TableName = "AssetTimestampRow";
        /// <summary>
        /// GetColumns returns this one static list, so a change to it affects every row.
        /// </summary>
        public static List<string> Columns = new List<string>() { "AssetTimestampRowID", "AssetID", "ImportKey", "Status", "Version", "CreatedAt", "CreatedBy", "DeletedAt", "DeletedBy", "ModifiedAt", "ModifiedBy" };
        public static string PrimaryKey = "AssetTimestampRowID";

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
            return new List<string> { };
        }

        protected override string GetPrimaryKey()
        {
            return PrimaryKey;
        }

        [DataMember]
        public long AssetTimestampRowID
        {
            get
            {
                return _AssetTimestampRowID;
            }
            set
            {
                _AssetTimestampRowID = value;
                OnPropertyChanged("AssetTimestampRowID");
            }
        }

        [DataMember]
        public long AssetID
        {
            get
            {
                return _AssetID;
            }
            set
            {
                _AssetID = value;
                OnPropertyChanged("AssetID");
            }
        }

        [IgnoreDataMember, XmlIgnore]
        public Asset Asset
        {
            get
            {
                // Each read queries the helper again and returns no cached object. Without a
                // configured helper the property returns null instead of failing.
                if (Common.DatabaseHelper == null) return null;
                return Common.DatabaseHelper.GetAsset(this.AssetID);
            }
            set
            {
                // A null asset or an unsaved one (AssetID 0 or below) is ignored, and the current
                // AssetID stays. A saved asset goes through the AssetID setter, which raises its
                // change notification.
                if (value == null) return;
                if (value.AssetID <= 0) return;

                this.AssetID = value.AssetID;
            }
        }
    }
}
