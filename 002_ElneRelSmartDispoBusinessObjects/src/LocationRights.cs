/*
 * Holds one user's access bitmask for one location and exposes its four low bits as bindable
 * flags. Read, write, create and delete map to bits 1, 2, 4 and 8. Each flag setter rewrites the
 * whole value through the Access property, so all flag notifications fire. Equality follows the
 * record ID once it is positive.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    [DataContract]
    public class LocationRights : NotifyBase
    {
        /// <summary>
        /// Stays 0 until the record is given an ID. While it is 0 or below, Equals compares
        /// references only.
        /// </summary>
        private long _locationRightsID;
        private long _locationID;
        private uint _access;
        private long _userID;

        public static string TableName = "locationrights";
        public static List<string> Columns = new List<string>() { "LocationRightsID", "LocationID", "Access", "UserID" };
        public static string PrimaryKey = "LocationRightsID";


        public LocationRights() { }

        /// <summary>
        /// Copies all four fields, so the copy equals the source once that source has a positive
        /// ID.
        /// </summary>
        public LocationRights(LocationRights lr)
        {
            _locationRightsID = lr._locationRightsID;
            _locationID = lr._locationID;
            _access = lr._access;
            _userID = lr.UserID;
        }

        public override int GetHashCode()
        {
            return _locationRightsID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is LocationRights)) return false;
            return Equals((LocationRights)obj);
        }

        public bool Equals(LocationRights other)
        {
            // With a positive ID, two rights objects holding the same ID are equal, for example
            // both with ID 5. Otherwise only the same instance matches.
            if (_locationRightsID <= 0)
                return (object)this == (object)other;
            else
                return _locationRightsID == other._locationRightsID;
        }

        #region properties

        [DataMember]
        public long LocationRightsID
        {
            get { return _locationRightsID; }
            set { _locationRightsID = value; OnPropertyChanged("LocationRightsID"); }
        }

        [DataMember]
        public long LocationID
        {
            get { return _locationID; }
            set { _locationID = value; OnPropertyChanged("LocationID"); }
        }

        [DataMember]
        public uint Access
        {
            get { return _access; }
            // Raises all four flag names, because every flag is read from this one value.
            set { _access = value; OnPropertyChanged("Access"); OnPropertyChanged("ReadAccess"); OnPropertyChanged("WriteAccess"); OnPropertyChanged("CreateAccess"); OnPropertyChanged("DeleteAccess"); }
        }

        [DataMember]
        public long UserID
        {
            get { return _userID; }
            set { _userID = value; OnPropertyChanged("UserID"); }
        }

        [XmlIgnore, IgnoreDataMember]
        public bool ReadAccess
        {
            // The setter sets the bit for true and clears it for false; for example, setting false
            // on an Access of 15 gives 14.
            get { return (Access & 1) != 0; }
            set { if (value)
                    Access |= 1; 
                  else
                    Access &= 0xFFFFFFFE;
                  }
        }

        [XmlIgnore, IgnoreDataMember]
        public bool WriteAccess
        {
            get { return (Access & 2) != 0; }
            set
            {
                // Example: Access 7 with WriteAccess set to false becomes 7 & 0xFFFFFFFD = 5;
                // setting it true again gives 7.
                if (value)
                    Access |= 2;
                else
                    Access &= 0xFFFFFFFD;
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public bool CreateAccess
        {
            get { return (Access & 4) != 0; }
            set
            {
                // Example: Access 3 with CreateAccess set to true becomes 3 | 4 = 7, leaving the
                // other bits as they were.
                if (value)
                    Access |= 4;
                else
                    Access &= 0xFFFFFFFB;
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public bool DeleteAccess
        {
            get { return (Access & 8) != 0; }
            set
            {
                // Example: Access 9 with DeleteAccess set to false becomes 1. Bits above 8 are
                // never touched by any of the four flags.
                if (value)
                    Access |= 8;
                else
                    Access &= 0xFFFFFFF7;
            }        
        }

        #endregion


    }
}
