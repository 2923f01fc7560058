/*
 * Models an application user as an EntityBase entity stored in the "user" table. It carries login
 * data, names, contact fields, which client kinds may log in, an optional employee link, an admin
 * flag, ResourceRights and LocationRights lists, group memberships and org units. The static
 * Columns, ValuePathFields, TableName and PrimaryKey reach the base class through the Get...
 * overrides, and Clone deep-copies the rights and org units through the copy constructor.
 * AllowedClients is a single int of deny flags that AllowedClientsFlags, CanDesktop, CanMobile and
 * CanLogin all read. Every write to those properties passes through the AllowedClients setter, so
 * all of them are notified together. The display names LegalName, PrivateName,
 * LegalNameWithUsername and LongSalutation are built on each read from Surname, Firstname, Title,
 * Salutation and Username.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    [DataContract]
    public class User : EntityBase
    {
        public static string TableName = "user";
        public static List<string> Columns = new List<string>()
            {
                "UserID",
                "Username",
                "Password",
                "Firstname",
                "Surname",
                "Salutation",
                "EMail",
                "Mobile",
                "Title",
                "Comments",
                "AllowedClients",
                "AllowExpertInventory",
                "EmployeeID",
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

        /// <summary>
        /// Mixes stored columns with computed display properties such as LegalName and PrivateName
        /// that are not in Columns; GetValuePathFields hands out this shared static list.
        /// </summary>
        public static List<string> ValuePathFields = new List<string>()
        {
            "Username",
            "Firstname",
            "Surname",
            "Salutation",
            "EMail",
            "Mobile",
            "Title",
            "Comments",
            "CreatedAt",
            "CreatedByUser",
            "ModifiedAt",
            "ModifiedByUser",
            "LegalName",
            "LegalNameWithUsername",
            "PrivateName",
        };

        public static string PrimaryKey = "UserID";

        private long _userID;
        private string _username;
        private string _password;
        private string _firstname;
        private string _surname;
        private string _salutation;
        private string _email;
        private string _mobile;
        private string _title;
        private string _comments;

        private int _AllowedClients;
        private bool _AllowExpertInventory;

        /// <summary>
        /// Null means no employee is linked; the Employee setter maps an employee with an ID of 0
        /// or below to null here.
        /// </summary>
        private long? _EmployeeID;
        private bool _isAdmin;
        /// <summary>
        /// Each user owns its rights lists: the copy constructor copies every entry, so editing a
        /// clone's rights leaves the source unchanged.
        /// </summary>
        private List<ResourceRights> _resourceRights;

        private List<LocationRights> _locationRights;
        /// <summary>
        /// UserGroups stores only group IDs and is serialized; UserGroupObjects holds group objects
        /// but both serializers skip it.
        /// </summary>
        private List<long> _userGroups;
        private List<UserGroup> _userGroupObjects;
        private ObservableCollection<UserOrgUnit> _userOrgUnits;

        [IgnoreDataMember]
        [XmlIgnore]
        public static ResourceTypes ResourceType => ResourceTypes.rtUser;

        /// <summary>
        /// Text fields start as empty strings, Password and EmployeeID stay null, clients default
        /// to AllowAll and expert inventory is allowed; all collections start empty rather than
        /// null.
        /// </summary>
        public User()
        {
            _username = string.Empty;
            _firstname = string.Empty;
            _surname = string.Empty;
            _salutation = string.Empty;
            _email = string.Empty;
            _mobile = string.Empty;
            _title = string.Empty;
            _comments = string.Empty;
            _AllowedClients = (int)AllowedClientTypes.AllowAll;
            _AllowExpertInventory = true;

            _resourceRights = new List<ResourceRights>();
            _locationRights = new List<LocationRights>();
            _userGroups = new List<long>();
            _userGroupObjects = new List<UserGroup>();
            _userOrgUnits = new ObservableCollection<UserOrgUnit>();
        }

        /// <summary>
        /// Scalar fields are copied as values; the rights and org unit entries are rebuilt one by
        /// one through their own copy constructors, so the clone shares none of those entries with
        /// the source.
        /// </summary>
        public User(User u)
            : base(u)
        {
            _userID = u._userID;
            _username = u._username;
            _password = u._password;
            _firstname = u._firstname;
            _surname = u._surname;
            _salutation = u._salutation;
            _email = u._email;
            _mobile = u._mobile;
            _title = u._title;
            _comments = u._comments;

            _AllowedClients = u._AllowedClients;
            _AllowExpertInventory = u._AllowExpertInventory;
            _EmployeeID = u._EmployeeID;
            _isAdmin = u._isAdmin;

            _resourceRights = new List<ResourceRights>();
            foreach (ResourceRights rr in u._resourceRights)
            {
                _resourceRights.Add(new ResourceRights(rr));
            }

            _locationRights = new List<LocationRights>();
            foreach (LocationRights lr in u._locationRights)
            {
                _locationRights.Add(new LocationRights(lr));
            }

            // UserGroups is copied into a new list, so adding or removing an ID on the copy does
            // not change the source.
            _userGroups = u._userGroups != null ? new List<long>(u._userGroups) : null;

            _userOrgUnits = new ObservableCollection<UserOrgUnit>();
            foreach (UserOrgUnit uou in u._userOrgUnits)
            {
                _userOrgUnits.Add(new UserOrgUnit(uou));
            }
        }

        public override EntityBase Clone()
        {
            return new User(this);
        }

        protected override long GetEntityID()
        {
            return _userID;
        }

        protected override EntityTypes GetEntityType()
        {
            return EntityTypes.etUser;
        }

        public override int GetHashCode()
        {
            // Hash and Equals rest on UserID; once it is positive, two users with the same ID are
            // equal even if other fields differ, while an unsaved user (ID 0 or below) equals only
            // itself via ==.
            return _userID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is User))
            {
                return false;
            }

            return Equals((User)obj);
        }

        public bool Equals(User other)
        {
            if (_userID > 0)
            {
                return _userID == other._userID;
            }

            return this == other;
        }

        protected override string GetName()
        {
            // The entity's name is the LegalName form, e.g. "T S, F".
            return LegalName;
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
            return ValuePathFields;
        }

        protected override string GetPrimaryKey()
        {
            return PrimaryKey;
        }

        /// <summary>
        /// Adds one entry per resource type except rtInvalid, all with no access, but only when the
        /// list is empty. A partly filled list is left as it is.
        /// </summary>
        public void InitResourceRights()
        {
            if (ResourceRights.Count == 0)
            {
                foreach (ResourceTypes t in Enum.GetValues(typeof(ResourceTypes)))
                {
                    if (t != ResourceTypes.rtInvalid)
                    {
                        // Each entry stores the enum value as an int in Resource and atNone as a
                        // uint in Access.
                        ResourceRights.Add(new ResourceRights { Access = (uint)AccessTypes.atNone, Resource = (int)t });
                    }
                }
            }
        }

        /// <summary>
        /// Keeps existing entries and their access, adds an atNone entry for each non-rtInvalid
        /// type that has none, then sorts by Resource. For example, a list holding only an rtUser
        /// entry ends up with one entry per type, and the rtUser entry keeps its old access.
        /// </summary>
        public void FillResourceRights()
        {
            foreach (ResourceTypes t in Enum.GetValues(typeof(ResourceTypes)))
            {
                if (t != ResourceTypes.rtInvalid)
                {
                    bool exists = false;
                    // Does one linear scan per type, matching on each entry's ResourceType, so the
                    // pass costs the number of types times the number of entries.
                    foreach (ResourceRights rr in ResourceRights)
                    {
                        if (rr.ResourceType == t)
                        {
                            exists = true;
                            break;
                        }
                    }

                    if (!exists)
                    {
                        ResourceRights.Add(new ResourceRights { Access = (uint)AccessTypes.atNone, Resource = (int)t });
                    }
                }
            }

            // Sorts ascending by the int Resource value; List.Sort is not stable, so entries with
            // the same Resource may swap order.
            ResourceRights.Sort(delegate (ResourceRights r1, ResourceRights r2)
            { return r1.Resource.CompareTo(r2.Resource); });
        }

        [DataMember]
        public long UserID { get => _userID; set { _userID = value; OnPropertyChanged(nameof(UserID)); } }
        [DataMember]
        public string Username { get => _username; set { _username = value; OnPropertyChanged(nameof(Username)); } }
        [DataMember]
        public string Password { get => _password; set { _password = value; OnPropertyChanged(nameof(Password)); } }
        [DataMember]
        public string Firstname { get => _firstname; set { _firstname = value; OnPropertyChanged(nameof(Firstname)); } }
        [DataMember]
        public string Surname { get => _surname; set { _surname = value; OnPropertyChanged(nameof(Surname)); } }
        [DataMember]
        public string Salutation { get => _salutation; set { _salutation = value; OnPropertyChanged(nameof(Salutation)); } }
        [DataMember]
        public string EMail { get => _email; set { _email = value; OnPropertyChanged(nameof(EMail)); } }
        [DataMember]
        public string Mobile { get => _mobile; set { _mobile = value; OnPropertyChanged(nameof(Mobile)); } }
        [DataMember]
        public string Title { get => _title; set { _title = value; OnPropertyChanged(nameof(Title)); } }
        [DataMember]
        public string Comments { get => _comments; set { _comments = value; OnPropertyChanged(nameof(Comments)); } }
        [DataMember]
        public int AllowedClients
        {
            // The three derived properties read this same field, so their notifications are raised
            // here; a change made through CanMobile or CanDesktop also ends up here and notifies
            // all four.
            get => _AllowedClients; set
            {
                _AllowedClients = value;
                OnPropertyChanged(nameof(AllowedClients));
                OnPropertyChanged(nameof(AllowedClientsFlags));
                OnPropertyChanged(nameof(CanDesktop));
                OnPropertyChanged(nameof(CanMobile));
            }
        }

        [DataMember]
        public bool AllowExpertInventory
        {
            get => _AllowExpertInventory; set
            {
                _AllowExpertInventory = value;
                OnPropertyChanged(nameof(AllowExpertInventory));
            }
        }

        [DataMember]
        public long? EmployeeID
        {
            get => _EmployeeID; set
            { _EmployeeID = value; OnPropertyChanged(nameof(EmployeeID)); OnPropertyChanged(nameof(Employee)); }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public Employee Employee
        {
            get
            {
                // Looked up on each read; the result is null when no database helper is set or no
                // ID is stored.
                if (Common.DatabaseHelper != null && _EmployeeID.HasValue)
                {
                    return Common.DatabaseHelper.GetEmployee(_EmployeeID.Value);
                }

                return null;
            }
            set
            {
                // A null employee, or one with an ID of 0 or below, clears the link to null
                // instead of storing a non-positive ID.
                if (value != null && value.EmployeeID > 0)
                {
                    EmployeeID = value.EmployeeID;
                }
                else
                {
                    EmployeeID = null;
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public AllowedClientTypes AllowedClientsFlags
        {
            get => (AllowedClientTypes)_AllowedClients;
            set
            {
                AllowedClients = (int)value;
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public bool CanMobile
        {
            // CanMobile is the inverse of the deny bit: the mobile client is allowed unless
            // DenyMobile is set.
            get => !AllowedClientsFlags.HasFlag(AllowedClientTypes.DenyMobile);
            set
            {
                if (value)
                {
                    // Clears only DenyMobile and keeps every other bit; the write goes through
                    // AllowedClientsFlags to AllowedClients and its notifications.
                    AllowedClientsFlags &= ~AllowedClientTypes.DenyMobile;
                }
                else
                {
                    AllowedClientsFlags |= AllowedClientTypes.DenyMobile;
                }
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public bool CanDesktop
        {
            get => !AllowedClientsFlags.HasFlag(AllowedClientTypes.DenyDesktop);
            set
            {
                if (value)
                {
                    AllowedClientsFlags &= ~AllowedClientTypes.DenyDesktop;
                }
                else
                {
                    AllowedClientsFlags |= AllowedClientTypes.DenyDesktop;
                }
            }
        }
        /// <summary>
        /// Only desktop and mobile are checked; any other ClientType value is allowed to log in.
        /// </summary>
        public bool CanLogin(ClientType ct)
        {
            switch (ct)
            {
                case ClientType.stDesktop:
                    return CanDesktop;
                case ClientType.stMobile:
                    return CanMobile;
            }

            return true;
        }

        [DataMember]
        public bool IsAdmin { get => _isAdmin; set { _isAdmin = value; OnPropertyChanged(nameof(IsAdmin)); } }
        /// <summary>
        /// Notifications fire only when the whole list is replaced, not when entries are added or
        /// removed through the getter.
        /// </summary>
        [DataMember]
        public List<ResourceRights> ResourceRights { get => _resourceRights; set { _resourceRights = value; OnPropertyChanged(nameof(ResourceRights)); } }

        [DataMember]
        public List<LocationRights> LocationRights { get => _locationRights; set { _locationRights = value; OnPropertyChanged(nameof(LocationRights)); } }
        [DataMember]
        public List<long> UserGroups { get => _userGroups; set { _userGroups = value; OnPropertyChanged(nameof(UserGroups)); } }
        /// <summary>
        /// Unlike the rights lists, org units use an ObservableCollection, which raises collection
        /// change events on add and remove.
        /// </summary>
        [DataMember]
        public ObservableCollection<UserOrgUnit> OrgUnits { get => _userOrgUnits; set { _userOrgUnits = value; OnPropertyChanged(nameof(OrgUnits)); } }
        [XmlIgnore]
        [IgnoreDataMember]
        public List<UserGroup> UserGroupObjects { get => _userGroupObjects; set { _userGroupObjects = value; OnPropertyChanged(nameof(UserGroupObjects)); } }
        [XmlIgnore]
        [IgnoreDataMember]
        public string LegalName
        {
            get
            {
                // Builds "Surname, Firstname" and puts Title in front, leaving out a blank
                // Firstname or Title: Title T, Surname S, Firstname F gives "T S, F", and Surname
                // S alone gives "S". Surname itself is not checked, so a blank one with Firstname
                // F gives ", F".
                string value = Surname;
                if (!string.IsNullOrWhiteSpace(Firstname))
                {
                    value = $"{value}, {Firstname}";
                }
                if (!string.IsNullOrWhiteSpace(Title))
                {
                    value = $"{Title} {value}";
                }

                return value;
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public string PrivateName
        {
            get
            {
                // Uses the same parts as LegalName in reading order: Title T, Firstname F, Surname
                // S gives "T F S".
                string value = Surname;
                if (!string.IsNullOrWhiteSpace(Firstname))
                {
                    value = $"{Firstname} {value}";
                }
                if (!string.IsNullOrWhiteSpace(Title))
                {
                    value = $"{Title} {value}";
                }

                return value;
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public string LegalNameWithUsername
        {
            get
            {
                string value = Surname;
                if (!string.IsNullOrWhiteSpace(Firstname))
                {
                    value = $"{value}, {Firstname}";
                }
                if (!string.IsNullOrWhiteSpace(Title))
                {
                    value = $"{Title} {value}";
                }
                // The username is appended in parentheses even when it is blank, e.g. "T S, F (u)"
                // or "S ()".
                value = $"{value} ({Username})";
                return value;
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public string LongSalutation
        {
            get
            {
                // Builds the reading-order name with Salutation in front: Salutation A, Title T,
                // Firstname F, Surname S gives "A T F S", and blank parts other than Surname are
                // left out.
                string value = Surname;
                if (!string.IsNullOrWhiteSpace(Firstname))
                {
                    value = $"{Firstname} {value}";
                }
                if (!string.IsNullOrWhiteSpace(Title))
                {
                    value = $"{Title} {value}";
                }

                if (!string.IsNullOrWhiteSpace(Salutation))
                {
                    value = $"{Salutation} {value}";
                }
                return value;
            }
        }

        public override string ToString()
        {
            // For example, UserID 7 with LegalNameWithUsername "S, F (u)" gives "7 S, F (u)".
            return $"{UserID} {LegalNameWithUsername}";
        }
    }
}
