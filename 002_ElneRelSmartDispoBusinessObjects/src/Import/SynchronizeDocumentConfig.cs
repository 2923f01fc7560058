/*
 * Three change-notifying settings, each serialized as an XML attribute of the enclosing element:
 * an enable switch and two filter strings, kept exactly as given without parsing or validation
 * here.
 */
using System;

namespace ElneRel.SmartDispo.BusinessObjects.Import
{
    public class SynchronizeDocumentConfig : NotifyBase
    {
        private Boolean _enable;
        [System.Xml.Serialization.XmlAttribute]
        public Boolean Enable
        {
            get { return _enable; }
            set
            {
                _enable = value;
                OnPropertyChanged("Enable", false);
            }
        }

        /// <summary>
        /// Null by default, and XmlSerializer leaves out a null string attribute when writing.
        /// </summary>
        private String _fileExtensionFilter;
        [System.Xml.Serialization.XmlAttribute]
        public String FileExtensionFilter
        {
            get { return _fileExtensionFilter; }
            set
            {
                _fileExtensionFilter = value;
                OnPropertyChanged("FileExtensionFilter", false);
            }
        }

        private String _documentTypeFilter;
        [System.Xml.Serialization.XmlAttribute]
        public String DocumentTypeFilter
        {
            get { return _documentTypeFilter; }
            set
            {
                _documentTypeFilter = value;
                OnPropertyChanged("DocumentTypeFilter", false);
            }
        }
    }
}
