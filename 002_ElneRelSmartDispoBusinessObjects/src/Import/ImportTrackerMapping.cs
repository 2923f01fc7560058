using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects.Import
{
    /// <summary>
    /// Maps the ImportTracker fields to the foreign field names.
    /// </summary>
    public class ImportTrackerMapping : NotifyBase
    {
        private string _trackerType;
        /// <summary>
        /// Name of the tracker type in the data table.
        /// </summary>
        [XmlAttribute]
        public string TrackerType
        {
            // Tracker type name applied to identifiers read from IdentifierForeignName.
            get { return _trackerType; }
            set { _trackerType = value; OnPropertyChanged("TrackerType"); }
        }

        private string _identifierForeignName;
        /// <summary>
        /// Name of the identifier in the datatable
        /// </summary>
        [XmlAttribute]
        public string IdentifierForeignName
        {
            get { return _identifierForeignName; }
            set { _identifierForeignName = value; OnPropertyChanged("IdentifierForeignName"); }
        }

    }
}
