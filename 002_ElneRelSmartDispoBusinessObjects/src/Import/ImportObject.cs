using ElneRel.SmartDispo.BusinessObjects;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects.Import
{
    /// <summary>
    /// Import Object is the basic object for import and synchronization.
    /// It holds a collection of ImportFields.
    /// </summary>
    public class ImportObject
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public ImportObject()
        {
        }

        /// <summary>
        /// Creates an Import object with minimal parameters
        /// </summary>
        /// <param name="entityType">Entity Type to import (i.e. Tracker, Location...)</param>
        /// <param name="importKey">Import Key of the Object</param>
        public ImportObject(EntityTypes entityType, string importKey)
        {
            _entityType = entityType;
            _importKey = importKey;
        }
        
        #region Fields
        /// <summary>
        /// Key of the object in the external source. It matches ImportResult.ImportKey.
        /// </summary>
        private string _importKey;
        /// <summary>
        /// Identifier of this object
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ImportKey
        {
            get { return _importKey; }
            set { _importKey = value; }
        }


        private EntityTypes _entityType;
        [DataMember]
        public EntityTypes EntityType
        {
            get { return _entityType; }
            set { _entityType = value; }
        }

        private List<ImportField> _fields = new List<ImportField>();

        /// <summary>
        /// Collection of the individual fields to import.
        /// </summary>
        [DataMember()]
        public List<ImportField> Fields
        {
            get { return _fields; }
        }

        private List<ImportAttribute> _attributes = new List<ImportAttribute>();

        /// <summary>
        /// New Attributes to import.
        /// </summary>
        [DataMember()]
        public List<ImportAttribute> Attributes
        {
            get { return _attributes; }
        }

        /// <summary>
        /// Collection properties have no setter and start out empty, so they are never null on
        /// objects built in code.
        /// </summary>
        private List<ImportTracker> _tracker = new List<ImportTracker>();

        /// <summary>
        /// New Trackers to import
        /// </summary>
        [DataMember()]
        public List<ImportTracker> Tracker
        {
            get { return _tracker; }
        }

        private ImportGeocode _geocode;

        /// <summary>
        /// Geocode information for this object
        /// </summary>
        [DataMember(IsRequired=false,EmitDefaultValue=false)]
        public ImportGeocode Geocode
        {
            get { return _geocode; }
            set { _geocode = value; }
        }

        private ImportAssetCosts _assetCosts;

        /// <summary>
        /// Assetcost information for this object
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue=false)]
        public ImportAssetCosts AssetCosts
        {
            get { return _assetCosts; }
            set { _assetCosts = value; }
        }

        private List<ImportDocument> _documents = new List<ImportDocument>();

        /// <summary>
        /// New Documents to import
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public List<ImportDocument> Documents
        {
            get { return _documents; }
        }

        private List<ImportLocationContact> _contacts = new List<ImportLocationContact>();

        /// <summary>
        /// New Location Contacts to import
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public List<ImportLocationContact> LocationContacts
        {
            get { return _contacts; }
        }

        /// <summary>
        /// ArchiveObject and DeleteObject ask for archiving or deletion instead of an update. How
        /// both together are handled is left to the importer.
        /// </summary>
        private bool _archiveObject;
        [DataMember]
        public bool ArchiveObject
        {
            get { return _archiveObject; }
            set { _archiveObject = value; }
        }

        private bool _deleteObject;

        [DataMember]
        public bool DeleteObject
        {
            get { return _deleteObject; }
            set { _deleteObject = value; }
        }

        #endregion

    }
}
