/*
 * Extends the document import settings with a mode and further columns, and is serialized by
 * XmlSerializer. The config starts inactive in FilePath mode. Flags, the mode and column names are
 * written as attributes, while Query and SingleBlobQuery are written as child elements. Each
 * setter stores its value and raises OnPropertyChanged with its own name, and no property depends
 * on another.
 */
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects.Import
{
    /// <summary>
    /// XmlSerializer writes enum members by name, for example Mode="SingleBlob". Renaming a member
    /// therefore breaks stored configurations, while reordering members does not.
    /// </summary>
    public enum DocumentImportMode
    {
        FilePath,
        Storage,
        SingleBlob,
        MultipleBlobs
    }
    public class ImportDocumentConfig2 : NotifyBase
    {
        public ImportDocumentConfig2()
        {
            _activateDocumentImport = false;
            // FilePath is the enum's first member, value 0, so this line matches the field's
            // default value and makes the starting mode explicit.
            _mode = DocumentImportMode.FilePath;
        }

        private bool _activateDocumentImport;

        [XmlAttribute]
        public bool ActivateDocumentImport
        {
            get { return _activateDocumentImport; }
            set { _activateDocumentImport = value; OnPropertyChanged("ActivateDocumentImport"); }
        }

        private DocumentImportMode _mode;

        [XmlAttribute]
        public DocumentImportMode Mode
        {
            get { return _mode; }
            set { _mode = value; OnPropertyChanged("Mode"); }
        }

        private string _query;

        /// <summary>
        /// Both queries use XmlElement rather than XmlText because XmlSerializer permits only one
        /// XmlText member per type. Each query becomes its own child element, named after its
        /// property.
        /// </summary>
        [XmlElement]
        public string Query
        {
            get { return _query; }
            set { _query = value; OnPropertyChanged("Query"); }
        }
               
        private string _SingleBlobQuery;

        [XmlElement]
        public string SingleBlobQuery
        {
            get { return _SingleBlobQuery; }
            set { _SingleBlobQuery = value; OnPropertyChanged("SingleBlobQuery"); }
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


        private string _changedColumn;
        [XmlAttribute]
        public string ChangedColumn
        {
            get { return _changedColumn; }
            set { _changedColumn = value; OnPropertyChanged("ChangedColumn"); }
        }


        /// <summary>
        /// BlobColumn and LengthColumn are plain column names; nothing in this class ties them to a
        /// particular Mode.
        /// </summary>
        private string _blobColumn;
        [XmlAttribute]
        public string BlobColumn
        {
            get { return _blobColumn; }
            set { _blobColumn = value; OnPropertyChanged("BlobColumn"); }
        }

        private string _lengthColumn;
        [XmlAttribute]
        public string LengthColumn
        {
            get { return _lengthColumn; }
            set { _lengthColumn = value; OnPropertyChanged("LengthColumn"); }
        }


    }
}
