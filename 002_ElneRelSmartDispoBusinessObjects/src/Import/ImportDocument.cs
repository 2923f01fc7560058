/*
 * Data-contract record describing one document file: key, file name, creation and last write
 * times, length and document type.
 */
using System;
using System.Runtime.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects.Import
{
    [DataContract]
    public class ImportDocument
    {
        [DataMember]
        public string Key { get; set; }
        [DataMember]
        public string Filename { get; set; }
        [DataMember]
        public DateTime CreateTime { get; set; }
        [DataMember]
        public DateTime LastWriteTime { get; set; }
        [DataMember]
        public long FileLength { get; set; }
        [DataMember]
        public string DocumentType { get; set; }
    }
}
