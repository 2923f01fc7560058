using System.Runtime.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects.Import
{
    /// <summary>
    /// The ImportField is the ImportObject for the field import.
    /// Each import field has a field name and an ImportValue object.
    /// </summary>
    public class ImportField
    {
        /// <summary>
        /// Name of the target field. It is required in the data contract.
        /// </summary>
        [DataMember(IsRequired=true)]
        public string FieldName { get; set; }
        /// <summary>
        /// The value of this field
        /// </summary>
        [DataMember(IsRequired = true)]
        public ImportValue Value { get; set; }

        /// <summary>
        /// Optional. When set, the value refers to a related entity by this relation configuration.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string RelationConfig { get; set; }

        //Whether or not this field should be updated.  Useful if the purpose of this import is simply to insert the 
        //object if it doesn't exist.
        [DataMember]
        public bool DoNotUpdate { get; set; }

    }
}
