/*
 * Data-contract record for one imported attribute value. The attribute type ID and the value are
 * required members; DoNotUpdate is optional and is false unless sent.
 */
using System;

namespace ElneRel.SmartDispo.BusinessObjects.Import
{
    public class ImportAttribute
    {
        [System.Runtime.Serialization.DataMember(IsRequired = true)]
        public Int64 AttributeTypeID { get; set; }
        [System.Runtime.Serialization.DataMember(IsRequired = true)]
        public ImportValue Value { get; set; }
        [System.Runtime.Serialization.DataMember]
        public Boolean DoNotUpdate { get; set; }
    }
}
