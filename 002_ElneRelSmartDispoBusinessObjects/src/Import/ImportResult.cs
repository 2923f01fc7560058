/*
 * Reports the outcome of importing one object through a data contract, identified by ImportKey and
 * EntityType. Status starts at 0. ErrorMessage, StackTrace and UploadKeys use
 * EmitDefaultValue=false, so they are left out of the serialized form while they are null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects.Import
{
    [DataContract]
    public class ImportResult
    {
        public ImportResult()
        {
        }

        public ImportResult(string importKey, EntityTypes type)
        {
            _importKey = importKey;
            _entityType = type;
        }
        #region Fields
        private string _importKey;
        [DataMember]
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
            set {_entityType = value; }
        }
        /// <summary>
        /// UploadKeys is not created up front, unlike the lists on the import objects. It stays
        /// null until a list is assigned, so readers must check it for null before iterating.
        /// </summary>
        private List<ImportUploadKey> _uploadKeys;

        [DataMember(IsRequired=false,EmitDefaultValue=false)]
        public List<ImportUploadKey> UploadKeys
        {
            get { return _uploadKeys; }
            set { _uploadKeys = value; }
        }

        private int _status = 0;
        [DataMember]
        public int Status
        {
            get { return _status; }
            set {_status = value; }
        }

        private string _errorMessage;
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
        
        private string _stackTrace;
        [DataMember(IsRequired=false,EmitDefaultValue=false)]
        public string StackTrace
        {
            get { return _stackTrace; }
            set { _stackTrace = value; }
        }

        #endregion
    }
}
