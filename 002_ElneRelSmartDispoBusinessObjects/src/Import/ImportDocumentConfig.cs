/*
 * Describes a document import for XmlSerializer: the flags and column names are written as
 * attributes of one element, and Query is written as that element's text. Every setter stores its
 * value and raises OnPropertyChanged with the property's own name. No property here depends on
 * another, so no setter raises a change for a second name.
 */
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects.Import
{
    public class ImportDocumentConfig : NotifyBase
    {
        public ImportDocumentConfig()
        {
            // ActivateDocumentImport starts false, so document import stays off until it is set,
            // or read from the XML, as true.
            _activateDocumentImport = false;
        }

        private bool _activateDocumentImport;

        [XmlAttribute]
        public bool ActivateDocumentImport
        {
            get { return _activateDocumentImport; }
            set { _activateDocumentImport = value; OnPropertyChanged("ActivateDocumentImport"); }
        }

        private string _query;

        /// <summary>
        /// XmlText places the query in the element body rather than in an attribute, which suits
        /// long or multi-line text. XmlSerializer allows only one such member per type.
        /// </summary>
        [XmlText]
        public string Query
        {
            get { return _query; }
            set { _query = value; OnPropertyChanged("Query"); }
        }

        private string _ObjectKeyColumn;

        [XmlAttribute]
        public string ObjectKeyColumn
        {
            get { return _ObjectKeyColumn; }
            set { _ObjectKeyColumn = value; OnPropertyChanged("ObjectKeyColumn"); }
        }

        private string _documentKeyColumn;
        [XmlAttribute]
        public string DocumentKeyColumn
        {
            get { return _documentKeyColumn; }
            set { _documentKeyColumn = value; OnPropertyChanged("DocumentKeyColumn"); }
        }

        private string _documentTypeColumn;
        [XmlAttribute]
        public string DocumentTypeColumn
        {
            get { return _documentTypeColumn; }
            set { _documentTypeColumn = value; OnPropertyChanged("DocumentTypeColumn"); }
        }

        private string _filenameColumn;
        [XmlAttribute]
        public string FilenameColumn
        {
            get { return _filenameColumn; }
            set { _filenameColumn = value; OnPropertyChanged("FilenameColumn"); }
        }

        private string _storageRoot;
        [XmlAttribute]
        public string StorageRoot
        {
            get { return _storageRoot; }
            set { _storageRoot = value; OnPropertyChanged("StorageRoot"); }
        }

        private bool _storageFromColumn;
        [XmlAttribute]
        public bool StorageFromColumn
        {
            get { return _storageFromColumn; }
            set { _storageFromColumn = value; OnPropertyChanged("StorageFromColumn"); }
        }
    }
}
