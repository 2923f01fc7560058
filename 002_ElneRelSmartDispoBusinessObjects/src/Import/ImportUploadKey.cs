/*
 * Data contract pairing a key string with a numeric file reference ID.
 */
using System.Runtime.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects.Import
{
    [DataContract]
    public class ImportUploadKey
    {
        [DataMember]
        public string Key { get; set; }
        [DataMember]
        public long FileReferenceID { get; set; }
    }
}
