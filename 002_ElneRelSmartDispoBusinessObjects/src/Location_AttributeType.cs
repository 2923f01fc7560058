/*
 * Links one attribute type to a location for capture, with a sort position and a mandatory flag.
 * AttributeTypeID must be positive: both its setter and the AttributeType setter throw
 * InvalidOperationException otherwise. The AttributeType getter resolves the linked type through
 * Common.DatabaseHelper and is null without it. Equality and hashing follow the link's own ID once
 * that ID is positive.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    [DataContract]
    public class Location_AttributeType : NotifyBase
    {
        private long _Location_AttributeTypeID;
        private long _locationID;
        private int _sort;
        private long _AttributeTypeID;
        private bool _Mandatory;


        public static string TableName = "Location_AttributeType";
        public static List<string> Columns = new List<string>() { "Location_AttributeTypeID", "LocationID", "Sort", "AttributeTypeID", "Mandatory" };
        public static string PrimaryKey = "Location_AttributeTypeID";


        /// <summary>
        /// LocationID starts at -1 while the record ID stays 0. AttributeTypeID also stays 0 until
        /// set, a value its own setter refuses.
        /// </summary>
        public Location_AttributeType()
        {
            _locationID = -1;
        }

        /// <summary>
        /// A field-by-field copy that raises no notifications; the Location copy constructor uses
        /// it for CaptureAttributes.
        /// </summary>
        public Location_AttributeType(Location_AttributeType f)
        {
            _Location_AttributeTypeID = f._Location_AttributeTypeID;
            _locationID = f._locationID;
            _sort = f._sort;
            _AttributeTypeID = f._AttributeTypeID;
            _Mandatory = f._Mandatory;
        }

        public override int GetHashCode()
        {
            return _Location_AttributeTypeID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is Location_AttributeType)) return false;
            return Equals((Location_AttributeType)obj);
        }

        public bool Equals(Location_AttributeType other)
        {
            // With a positive ID, links compare by that ID; otherwise only the same instance
            // matches.
            if (_Location_AttributeTypeID <= 0)
                return (object)this == (object)other;
            else
                return _Location_AttributeTypeID == other._Location_AttributeTypeID;
        }

        #region properties

        [DataMember]
        public long Location_AttributeTypeID
        {
            get { return _Location_AttributeTypeID; }
            set { _Location_AttributeTypeID = value; OnPropertyChanged("Location_AttributeTypeID"); }
        }

        [DataMember]
        public long LocationID
        {
            get { return _locationID; }
            set { _locationID = value; OnPropertyChanged("LocationID"); }
        }

        [DataMember]
        public int Sort
        {
            get { return _sort; }
            set { _sort = value; OnPropertyChanged("Sort"); }
        }

        [DataMember]
        public long AttributeTypeID
        {
            get { return _AttributeTypeID; }
            // Rejects 0 and negatives before storing anything. It also announces AttributeType so
            // a bound lookup refreshes.
            set { if (value <= 0) throw new InvalidOperationException("Invalid ID"); _AttributeTypeID = value; OnPropertyChanged("AttributeTypeID"); OnPropertyChanged("AttributeType"); }
        }

        [DataMember]
        public bool Mandatory
        {
            get { return _Mandatory; }
            set { _Mandatory = value; OnPropertyChanged("Mandatory"); }
        }


        [IgnoreDataMember, XmlIgnore]
        public AttributeType AttributeType
        {
            get { if (Common.DatabaseHelper != null) return Common.DatabaseHelper.GetAttributeType(_AttributeTypeID); else return null; }
            // Null, or a type with ID 0 or below, throws instead of clearing the link. A valid
            // type stores only its ID, so the getter looks it up again on each read.
            set { if ((value == null) || (value.AttributeTypeID <= 0)) throw new InvalidOperationException("Null is not allowed!"); AttributeTypeID = value.AttributeTypeID; }
        }

        #endregion


    }

}
