/*
 * Data contract that identifies one tracker by an identifier string and a type string.
 */
using System;
using System.Runtime.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects.Import
{
    [DataContract]
    public class ImportTracker
    {
        public ImportTracker() { }
        /// <summary>
        /// The copy constructor reads the source's private fields directly, so the source must not
        /// be null. Strings are immutable, so the copy and the source can share them without effect
        /// on each other.
        /// </summary>
        public ImportTracker(ImportTracker it)
        {
            _identifier = it._identifier;
            _type = it._type;
        }
        private string _identifier;
        [DataMember]
        public string Identifier
        {
            get { return _identifier; }
            set { _identifier = value; }
        }

        private string _type;
        [DataMember]
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
    }
}
