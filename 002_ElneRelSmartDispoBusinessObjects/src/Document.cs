/*
 * Describes a stored document attached to an entity: the owning entity's type and optional ID, a
 * document type string, a virtual folder, and a file reference held both as an ID and as an
 * object. It derives only from NotifyBase, so it provides its own equality and static table
 * metadata without any EntityBase overrides. Every setter reports its change through
 * OnPropertyChanged, and XML serialization uses short attribute and element names.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /////////////////////////////////////////////////////////////////
    //
    // Document
    //
    /////////////////////////////////////////////////////////////////

    [DataContract]
    public class Document : NotifyBase
    {
        #region constructors

        /// <summary>
        /// Starts with no file reference and empty strings for the type and folder. The ID stays 0,
        /// so Equals compares by reference until the document is saved.
        /// </summary>
        public Document()
        {
            _fileReference = null;
            _documentType = "";
            _VirtualFolder = "";
        }

        /// <summary>
        /// The FileReference is copied as a reference, so the copy and the source share one
        /// FileReference object.
        /// </summary>
        public Document(Document node)
        {
            _documentID = node._documentID;
            _entityID = node._entityID;
            _entityType = node._entityType;
            _documentType = node._documentType;
            _fileReferenceID = node._fileReferenceID;
            _fileReference = node._fileReference;
            _VirtualFolder = node._VirtualFolder;
        }

        #endregion

        #region comparsion

        public override int GetHashCode()
        {
            return _documentID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is Document)) return false;
            return Equals((Document)obj);
        }

        /// <summary>
        /// A saved document (ID above 0) equals any instance with the same ID. An unsaved one
        /// equals only itself.
        /// </summary>
        public bool Equals(Document other)
        {
            // nur wenn es auch gespeichert ist, unterscheiden wir die entities nach id, sonst nach objekt-id!
            if (_documentID <= 0) return object.ReferenceEquals(this, other);
            return (this._documentID == other._documentID);
        }

        #endregion

        private long _documentID;

        [DataMember]
        [XmlAttribute("ID")]
        public long DocumentID
        {
            get { return _documentID; }
            set { _documentID = value; OnPropertyChanged("DocumentID"); }
        }

		private Nullable<long> _entityID;

        [DataMember]
        [XmlElement("EID")]
        public Nullable<long> EntityID
        {
            get { return _entityID; }
            set { _entityID = value; OnPropertyChanged("EntityID"); }
        }

		/// <summary>
		/// Uses the same EntityTypes values that entity classes return from GetEntityType, for
		/// example etDeliveryItem.
		/// </summary>
		private EntityTypes _entityType;

        [DataMember]
        [XmlAttribute("ET")]
        public EntityTypes EntityType
        {
            get { return _entityType; }
            set { _entityType = value; OnPropertyChanged("EntityType"); }
        }

		private string _documentType;

        [DataMember]
        [XmlAttribute("DT")]
        public string DocumentType
        {
            get { return _documentType; }
            set { _documentType = value; OnPropertyChanged("DocumentType"); }
        }

		private long _fileReferenceID;

        [DataMember]
        [XmlAttribute("FRID")]
        public long FileReferenceID
        {
            get { return _fileReferenceID; }
            set { _fileReferenceID = value; OnPropertyChanged("FileReferenceID"); }
        }

		private string _VirtualFolder;

        [DataMember]
        [XmlAttribute("VP")]
        public string VirtualFolder
        {
            get { return _VirtualFolder; }
            set { _VirtualFolder = value; OnPropertyChanged("VirtualFolder"); }
        }

		/// <summary>
		/// Serialized in full as element FR next to FileReferenceID. The two are set independently,
		/// and nothing in this class keeps them in step.
		/// </summary>
		private FileReference _fileReference;

        [DataMember]
        [XmlElement("FR")]
        public FileReference FileReference
        {
            get { return _fileReference; }
            set { _fileReference = value; OnPropertyChanged("FileReference"); }
        }

        #region static members

        public static string TableName = "document";
        /// <summary>
        /// FileReference has no column here; only its FileReferenceID is listed.
        /// </summary>
        public static List<string> Columns = new List<string>()
        {
                "DocumentID",
                "EntityID",
                "EntityType",
                "DocumentType",
                "FileReferenceID",
                "VirtualFolder"
         };

        public static string PrimaryKey = "DocumentID";

        #endregion

    }
}
