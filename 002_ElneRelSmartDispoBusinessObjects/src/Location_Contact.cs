/*
 * Links a user or an employee to a location with a function (such as main responsible or deputy),
 * a position, a role text and an import key. A single UserID field holds either a user ID or an
 * employee ID, and UserType says which. Every typed lookup therefore checks the type before asking
 * Common.DatabaseHelper. Setting UserID, UserType or UserFunction raises the names of the
 * properties derived from them, and the object setters write ID and type together. Location builds
 * its name strings and ID lists from these records.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    [DataContract]
    public class Location_Contact : NotifyBase
    {
        /// <summary>
        /// Stays -1 until the record is given an ID. While it is 0 or below, Equals compares
        /// references only.
        /// </summary>
        private long _Location_ContactID;
        private long _locationID;
        private int _position;
        private long _userID;
        private int _UserType;
        private int _UserFunction;
        private string _ImportKey;
        private string _UserRole;

        public static string TableName = "Location_Contact";
        public static List<string> Columns = new List<string>() { "Location_ContactID", "LocationID", "Position", "UserID", "UserType", "UserFunction", "ImportKey", "UserRole" };
        public static string PrimaryKey = "Location_ContactID";


        public Location_Contact()
        {
            _userID = -1;
            _locationID = -1;
            _Location_ContactID = -1;
            // Set through the property, so a new contact is a user contact and raises UserType
            // notifications during construction.
            UserTypeEnum = EntityTypes.etUser;
            _ImportKey = "";
            _UserRole = "";
        }

        public Location_Contact(Location_Contact f)
        {
            // Copies fields directly, so no change notifications are raised.
            _Location_ContactID = f._Location_ContactID;
            _locationID = f._locationID;
            _position = f._position;
            _userID = f._userID;
            _UserType = f._UserType;
            _UserFunction = f._UserFunction;
            _ImportKey = f._ImportKey;
            _UserRole = f._UserRole;
        }

        public override int GetHashCode()
        {
            return _Location_ContactID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is Location_Contact)) return false;
            return Equals((Location_Contact)obj);
        }

        public bool Equals(Location_Contact other)
        {
            // Two new contacts that both hold ID -1 are unequal unless they are the same instance.
            if (_Location_ContactID <= 0)
                return (object)this == (object)other;
            else
                return _Location_ContactID == other._Location_ContactID;
        }

        #region properties

        [DataMember]
        public long Location_ContactID
        {
            get { return _Location_ContactID; }
            set { _Location_ContactID = value; OnPropertyChanged("Location_ContactID"); }
        }

        [DataMember]
        public long LocationID
        {
            get { return _locationID; }
            set { _locationID = value; OnPropertyChanged("LocationID"); OnPropertyChanged("Location"); }
        }

        [DataMember]
        public int Position
        {
            get { return _position; }
            set { _position = value; OnPropertyChanged("Position"); }
        }

        [DataMember]
        public long UserID
        {
            get { return _userID; }
            set { _userID = value; OnPropertyChanged("UserID"); OnPropertyChanged("UserObject"); OnPropertyChanged("EmployeeObject"); OnPropertyChanged("EntityObject"); }
        }

        [DataMember]
        public int UserType
        {
            get { return _UserType; }
            set { _UserType = value; OnPropertyChanged("UserType"); OnPropertyChanged("UserTypeEnum"); }
        }

        [IgnoreDataMember, XmlIgnore]
        public EntityTypes UserTypeEnum
        {
            // A plain cast of the stored integer. The setter writes back through UserType so its
            // notifications fire.
            get { return (EntityTypes)_UserType; }
            set { UserType = (int)value; }
        }

        [DataMember]
        public int UserFunction
        {
            get { return _UserFunction; }
            set { _UserFunction = value; OnPropertyChanged("UserFunction"); OnPropertyChanged("UserFunctionEnum"); }
        }

        [DataMember]
        public string ImportKey
        {
            get { return _ImportKey; }
            set { _ImportKey = value; OnPropertyChanged("ImportKey"); }
        }

        [DataMember]
        public string UserRole
        {
            get { return _UserRole; }
            set { _UserRole = value; OnPropertyChanged("UserRole"); }
        }

        [IgnoreDataMember, XmlIgnore]
        public LocationContactFunctions UserFunctionEnum
        {
            get { return (LocationContactFunctions)UserFunction; }
            set { UserFunction = (int)value; }
        }

        [IgnoreDataMember, XmlIgnore]
        public Location Location
        {
            get { if (Common.DatabaseHelper != null) return Common.DatabaseHelper.GetLocation(_locationID); else return null; }
            // Ignored for null, for IDs of 0 or below, and when the ID already matches, so
            // notifications fire only on a real change.
            set { if ((value != null) && (value.LocationID > 0) && (_locationID != value.LocationID)) LocationID = value.LocationID; }
        }

        [IgnoreDataMember, XmlIgnore]
        public User UserObject
        {
            // Returns null for employee contacts even if a user with the same ID exists, because
            // UserID is read as a user ID only when the type is etUser.
            get { if (((UserTypeEnum == EntityTypes.etUser)) && (Common.DatabaseHelper != null)) return Common.DatabaseHelper.GetUser(_userID); else return null; }
            // Writes only when the ID or the type differs. UserID is set before UserTypeEnum, so
            // the notifications arrive in that order.
            set { if ((value != null) && (value.UserID > 0)) if ((_userID != value.UserID) || (UserTypeEnum != EntityTypes.etUser)) { UserID = value.UserID; UserTypeEnum = EntityTypes.etUser; } }
        }
        
        [IgnoreDataMember, XmlIgnore]
        public Employee EmployeeObject
        {
            // Counterpart of UserObject for employee contacts.
            get { if (UserTypeEnum == EntityTypes.etEmployee && Common.DatabaseHelper != null) return Common.DatabaseHelper.GetEmployee(_userID); else return null; }
            set 
            {
                if ((value != null) && (value.EmployeeID > 0)) 
                    if ((_userID != value.EmployeeID) || (UserTypeEnum != EntityTypes.etEmployee))
                    { 
                        UserID = value.EmployeeID; 
                        UserTypeEnum = EntityTypes.etEmployee;
                        // UserRole is refreshed only when the employee has a function and a
                        // DatabaseHelper is present; otherwise the previous role text stays.
                        if ((value.EmployeeFunctionEnum != null) && (Common.DatabaseHelper != null)) 
                            UserRole = Common.DatabaseHelper. GetLocalized(value.EmployeeFunctionEnum, "Name");
                    }
            }
        }

        [IgnoreDataMember, XmlIgnore]
        public EntityBase EntityObject
        {
            // Resolves by type and ID together, so it works for user and employee contacts alike.
            get { if (Common.DatabaseHelper != null) return Common.DatabaseHelper.GetEntity(UserTypeEnum, _userID); 
                  else return null;
            }

            set
            {
                // Writes even when ID and type already match, and takes the type from
                // InheritEntityType. For an Employee with a function, the role comes from the
                // function's Caption rather than the localized Name used by EmployeeObject.
                if ((value != null) && (value.EntityID > 0)) { UserID = value.EntityID; UserTypeEnum = value.InheritEntityType;
                    Employee emp = value as Employee;
                    if (emp != null) if (emp.EmployeeFunctionEnum != null) UserRole = emp.EmployeeFunctionEnum.Caption;
                }
            }
        }

        [IgnoreDataMember, XmlIgnore]
        public EntityReference UserReference
        {
            // Builds a new reference from the current type and ID on every read.
            get { return new EntityReference(UserTypeEnum, UserID); }
        }

        #endregion

    }

}
