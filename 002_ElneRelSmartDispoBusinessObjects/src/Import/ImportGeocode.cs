/*
 * Carries geocoding data for one imported object: a query, an optional timestamp, an optional
 * condition attribute type ID and a list of attribute values. Attributes has no setter and is
 * created with the object, so it is never null and callers add entries to it in place.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects.Import
{
    public class ImportGeocode
    {
       
        [DataMember]
        public string Query { get; set; }
        [DataMember]
        public DateTime? Timestamp { get; set; }

        [DataMember]
        public long? ConditionAttributeTypeID { get; set; }

        private List<ImportAttribute> _attributes = new List<ImportAttribute>();

        [DataMember]
        public List<ImportAttribute> Attributes
        {
            get
            {
                return _attributes;
            }
        }

    }
}
