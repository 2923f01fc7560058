/*
 * Data contract for one location contact to import: a user key, a numeric function with optional
 * custom text, a contact key and the entity type it comes from. The properties are plain get/set
 * with no checks and no change notification, so any value, including null strings, passes through
 * unchanged.
 */
using System.Runtime.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects.Import
{
    [DataContract]
    public class ImportLocationContact
    {
        private string _userKey;
        private int _function;
        private string _contactKey;
        private string _customFunction;
        private EntityTypes _fromEntity;

        [DataMember]
        public string UserKey
        {
            get { return _userKey; }
            set { _userKey = value; }
        }

        [DataMember]
        public int Function
        {
            get { return _function; }
            set { _function = value; }
        }

        [DataMember]
        public string CustomFunction
        {
            get { return _customFunction; }
            set { _customFunction = value; }
        }

        [DataMember]
        public string ContactKey
        {
            get { return _contactKey; }
            set { _contactKey = value; }
        }

        /// <summary>
        /// FromEntitiy is the serialized member name, so renaming the property changes the
        /// contract.
        /// </summary>
        [DataMember]
        public EntityTypes FromEntitiy
        {
            get { return _fromEntity; }
            set { _fromEntity = value; }
        }
    }
}
