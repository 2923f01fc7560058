/*
 * Holds the column and query settings for importing location contacts, with the columns stored as
 * XML attributes and the query stored as element text. Each setter stores its value and raises
 * OnPropertyChanged for its own name. The setters of the values that feed Active also raise it for
 * "Active". Active is computed on every read and has no setter of its own, so this is the only way
 * a change to it is announced.
 */
using ElneRel.SmartDispo.BusinessObjects;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects.Import
{
    public class ImportContactsConfig : NotifyBase
    {
        private string _locationKeyColumn;
        private string _userColumn;
        private string _userTypeColumn;
        private string _functionColumn;
        private string _customFunctionColumn;
        private string _query;
        public const string DefaultContactKey = "IMPORT";
        /// <summary>
        /// The contact key starts as DefaultContactKey. An item whose XML has no ContactKey
        /// attribute therefore still holds "IMPORT" after deserialization, because XmlSerializer
        /// runs the field initializer.
        /// </summary>
        private string _contactKey = ImportContactsConfig.DefaultContactKey;

        [XmlAttribute]
        public string LocationKeyColumn
        {
            get { return _locationKeyColumn; }
            set { _locationKeyColumn = value; OnPropertyChanged("LocationKeyColumn"); OnPropertyChanged("Active"); }
        }
        [XmlAttribute]
        public string UserColumn
        {
            get { return _userColumn; }
            set { _userColumn = value; OnPropertyChanged("UserColumn"); OnPropertyChanged("Active"); }
        }
        [XmlAttribute]
        public string FunctionColumn
        {
            get { return _functionColumn; }
            set { _functionColumn = value; OnPropertyChanged("FunctionColumn"); OnPropertyChanged("Active"); }
        }
        [XmlAttribute]
        public string CustomFunctionColumn
        {
            get { return _customFunctionColumn; }
            set { _customFunctionColumn = value; OnPropertyChanged("CustomFunctionColumn");  }
        }
        [XmlAttribute]
        public string ContactKey
        {
            get { return _contactKey; }
            set { _contactKey = value; OnPropertyChanged("ContactKey"); }
        }

        [XmlAttribute]
        public string UserTypeColumn
        {
            get { return _userTypeColumn; }
            set { _userTypeColumn = value; }
        }

        [XmlText]
        public string Query
        {
            get { return _query; }
            set { _query = value; OnPropertyChanged("Query"); OnPropertyChanged("Active"); }
        }

        /// <summary>
        /// Active is derived, so it is excluded from XML. It is true only when UserColumn,
        /// FunctionColumn and Query hold non-whitespace text and LocationKeyColumn is non-empty.
        /// CustomFunctionColumn, UserTypeColumn and ContactKey play no part.
        /// </summary>
        [XmlIgnore]
        public bool Active
        {
            get
            {
                return !string.IsNullOrWhiteSpace(_userColumn) &&
                       !string.IsNullOrWhiteSpace(_functionColumn) &&
                       !string.IsNullOrWhiteSpace(_query) && 
                       !string.IsNullOrEmpty(_locationKeyColumn);
            }
        }
    }
}
