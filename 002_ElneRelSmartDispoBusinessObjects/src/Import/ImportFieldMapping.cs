using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects.Import
{
    /// <summary>
    /// Maps datatable fields for import.
    /// </summary>
    public class ImportFieldMapping : NotifyBase
    {
        /// <summary>
        /// Setting FieldName also fills an empty ForeignName. The two names then match unless
        /// ForeignName was set first or is set later.
        /// </summary>
        private string _fieldName;
        /// <summary>
        /// Name of the field to import.
        /// </summary>
        [XmlAttribute]
        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value; 
                // ForeignName is set before FieldName's own change event is raised, so listeners
                // receive ForeignName's change first.
                if(string.IsNullOrEmpty(ForeignName))
                    ForeignName = value; 
                OnPropertyChanged("FieldName"); }
        }

        private string _foreignName;
        /// <summary>
        /// Foreign Name of the field to import.
        /// </summary>
        [XmlAttribute]
        public string ForeignName
        {
            get { return _foreignName; }
            set { _foreignName = value; OnPropertyChanged("ForeignName"); }
        }

        private bool _doNotUpdate;

        [XmlAttribute]
        public bool DoNotUpdate
        {
            get { return _doNotUpdate; }
            // When true, the mapped field is meant to be written only when the object is inserted.
            set { _doNotUpdate = value; OnPropertyChanged("DoNotUpdate"); }
        }

        private string _relationConfig;

        /// <summary>
        /// Indicates that the original value points to the foreign key with the name to synchronize.
        /// In this case, the entity is created which is representing the value, if not exists.
        /// </summary>
        [XmlAttribute]
        public string RelationConfig
        {
            get { return _relationConfig; }
            set { _relationConfig = value; OnPropertyChanged("RelationConfig"); }
        }
    
    
    }
}
