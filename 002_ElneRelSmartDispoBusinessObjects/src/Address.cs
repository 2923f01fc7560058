/*
 * Address record whose properties map one-to-one onto the columns of the "address" table. The
 * static TableName, Columns, ValuePathFields and PrimaryKey lists describe that mapping for the
 * business object generator. Each property setter stores its value and then calls NotifyBase's
 * OnPropertyChanged with the property name and false. Equality and hashing key on AddressID, and
 * the reflection helpers read or write any public property by its name. ToString joins the
 * non-blank parts into one comma-separated line.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    [DataContract]
    public class Address : NotifyBase
    {
        #region TableSpecForGenerator

        /// <summary>
        /// TableSpec for BusinessObject-Generator
        /// </summary>
        /// <remarks>
        /// TableName Table-Name in Database
        /// Columns List of Field-Names (Columns) for SQL and SqlParameters
        /// ValuePathFields Specifies the properties of this class where the changed attribute is set when a property
        /// is changed (the default ValuePath is always written to the ChangedAttributes list)
        /// </remarks>
        public static string TableName = "address";

        /// <summary>
        /// Eleven entries, in the same order as the backing fields and properties below, with
        /// AddressID first; each name is also a property name, so it can be passed to GetFieldValue
        /// or SetFieldValue.
        /// </summary>
        public static List<string> Columns = new List<string>
        {
            "AddressID", 
            "Company", 
            "Title",
            "Salutation",
            "Firstname", 
            "Lastname", 
            "Street", 
            "Zip", 
            "City",
            "Country", 
            "Comment"
        };

        /// <summary>
        /// Same names as Columns without AddressID, so the key column is not among these value path
        /// fields.
        /// </summary>
        public static List<string> ValuePathFields = new List<string>
        {
            "Company",
            "Title",
            "Salutation",
            "Firstname",
            "Lastname",
            "Street",
            "Zip",
            "City",
            "Country",
            "Comment"
        };

        /// <summary>
        /// Names the same property that Equals and GetHashCode compare.
        /// </summary>
        public static string PrimaryKey = "AddressID";

        #endregion

        #region fields

        private long _addressID;
        private string _company;
        private string _title;
        private string _salutation;
        private string _firstname;
        private string _lastname;
        private string _street;
        private string _zip;
        private string _city;
        private string _country;
        private string _comment;

        #endregion

        #region CTor

        public Address()
        {

        }

        /// <summary>
        /// Copy Constructor (creates a copy of the original object)
        /// </summary>
        public Address(Address a)
        {
            // Copies the backing fields rather than calling the setters, so building a copy raises
            // no property change notifications; the copy is field-for-field identical, including
            // AddressID.
            _addressID = a._addressID;
            _company = a._company;
            _title = a._title;
            _salutation = a._salutation;
            _firstname = a._firstname;
            _lastname = a._lastname;
            _street = a._street;
            _zip = a._zip;
            _city = a._city;
            _country = a._country;
            _comment = a._comment;
        }

        #endregion

        #region object implementation

        public override int GetHashCode()
        {
            // Only the ID feeds the hash, which stays consistent with Equals: records with equal
            // positive IDs hash alike, and unsaved records with ID 0 all share one hash but are
            // then compared by reference.
            return _addressID.GetHashCode();
        }

        /// <summary>
        /// has to be implemented for using of linq methods such as Union, Except and so on
        /// </summary>
        public override bool Equals(object obj)
        {
            // Null and objects of any other type are never equal to an Address.
            if (!(obj is Address))
                return false;

            return Equals((Address)obj);
        }

        /// <summary>
        /// has to be implemented for using of linq methods such as Union, Except and so on
        /// </summary>
        public bool Equals(Address other)
        {
            // A positive ID decides equality, so two separately loaded instances with AddressID 7
            // are equal and collapse to one in Union. With ID 0 or less, this == other has no
            // overload here, so it compares references, and two fresh new Address() instances stay
            // distinct.
            return _addressID > 0 ? _addressID == other._addressID : this == other;
        }

        public System.Type GetFieldType(string field)
        {
            // Looks up a public instance property by its exact, case-sensitive name; an unknown
            // name yields null instead of throwing.
            PropertyInfo pi = this.GetType().GetProperty(field);
            return pi != null ? pi.PropertyType : null;
        }

        public object GetFieldValue(string field)
        {
            PropertyInfo pi = this.GetType().GetProperty(field);
            // Returns the boxed property value, or null both for an unknown name and for a
            // property whose value is null.
            return pi != null ? pi.GetValue(this) : null;
        }

        public void SetFieldValue(string field, object value)
        {
            // An unknown name is ignored silently. A known name goes through the property setter,
            // so OnPropertyChanged fires; a value of the wrong type makes PropertyInfo.SetValue
            // throw.
            PropertyInfo pi = this.GetType().GetProperty(field);
            if (pi != null)
                pi.SetValue(this, value);
        }

        #endregion

        #region properties

        [DataMember]
        public long AddressID
        {
            get { return _addressID; }
            set
            {
                _addressID = value;
                // Notification is raised on every assignment, even when the new value equals the
                // old one.
                OnPropertyChanged("AddressID", false);
            }
        }

        [DataMember]
        public string Company
        {
            get { return _company; }
            set
            {
                _company = value;
                OnPropertyChanged("Company", false);
            }
        }

        [DataMember]
        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                OnPropertyChanged("Title", false);
            }
        }

        [DataMember]
        public string Salutation
        {
            get { return _salutation; }
            set
            {
                _salutation = value;
                OnPropertyChanged("Salutation", false);
            }
        }

        [DataMember]
        public string Firstname
        {
            get { return _firstname; }
            set
            {
                _firstname = value;
                OnPropertyChanged("Firstname", false);
            }
        }

        [DataMember]
        public string Lastname
        {
            get { return _lastname; }
            set
            {
                _lastname = value;
                OnPropertyChanged("Lastname", false);
            }
        }

        [DataMember]
        public string Street
        {
            get { return _street; }
            set
            {
                _street = value;
                OnPropertyChanged("Street", false);
            }
        }

        [DataMember]
        public string Zip
        {
            get { return _zip; }
            set
            {
                _zip = value;
                OnPropertyChanged("Zip", false);
            }
        }

        [DataMember]
        public string City
        {
            get { return _city; }
            set
            {
                _city = value;
                OnPropertyChanged("City", false);
            }
        }

        [DataMember]
        public string Country
        {
            get { return _country; }
            set
            {
                _country = value;
                OnPropertyChanged("Country", false);
            }
        }

        [DataMember]
        public string Comment
        {
            get { return _comment; }
            set
            {
                _comment = value;
                OnPropertyChanged("Comment", false);
            }
        }

        #endregion

        #region public methods

        public override string ToString()
        {
            // Segments are appended in a fixed order (company, name, street, zip and city,
            // country), and ", " is inserted only when ret already holds text, so blank parts
            // leave no empty separators.
            string ret = "";
            
            // Whitespace-only values are skipped, but kept values are appended untrimmed.
            if (!string.IsNullOrWhiteSpace(Company))
                ret += Company;

            // Salutation, title, first and last name form one segment joined by single spaces; for
            // Title "Dr" and Lastname "Doe" alone it becomes "Dr Doe".
            string name = "";
            if (!string.IsNullOrWhiteSpace(Salutation))
                name = Salutation;
            if (!string.IsNullOrWhiteSpace(Title))
                name += (name != "" ? " " : "") + Title;
            if (!string.IsNullOrWhiteSpace(Firstname))
                name += (name != "" ? " " : "") + Firstname;
            if (!string.IsNullOrWhiteSpace(Lastname))
                name += (name != "" ? " " : "") + Lastname;

            if (name != "")
                ret += (ret != ""? ", " : "") + name;
            if (!string.IsNullOrWhiteSpace(Street)) 
                ret += (ret != "" ? ", " : "") + Street;
            
            // Zip and City share one segment separated by a space, for example "12345
            // Springfield".
            string city = "";
            if (!string.IsNullOrWhiteSpace(Zip))
                city += Zip;
            if (!string.IsNullOrWhiteSpace(City))
                city += (city != "" ? " " : "") + City;

            if (city != "")
                ret += (ret != "" ? ", " : "") + city;
            if (!string.IsNullOrWhiteSpace(Country)) 
                ret += (ret != "" ? ", " : "") + Country;

            // The result is the empty string when every part is null, empty or whitespace.
            return ret;
        }

        #endregion
    }
}
