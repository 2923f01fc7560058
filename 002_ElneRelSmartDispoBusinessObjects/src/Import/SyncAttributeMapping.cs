/*
 * Pairs a local attribute type ID with a foreign one for synchronization, together with a
 * DoNotUpdate flag, all written as XML attributes. Both IDs are long and are 0 on a new instance.
 * Each setter raises OnPropertyChanged with its own name.
 */
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects.Import
{
    public class SyncAttributeMapping : NotifyBase
    {
        private long _attributeTypeID;
        [XmlAttribute]
        public long AttributeTypeID
        {
            get { return _attributeTypeID; }
            set { _attributeTypeID = value; OnPropertyChanged("AttributeTypeID"); }
        }

        private long _foreignAttributeTypeID;
        [XmlAttribute]
        public long ForeignAttributeTypeID
        {
            get { return _foreignAttributeTypeID; }
            set { _foreignAttributeTypeID = value; OnPropertyChanged("ForeignAttributeTypeID"); }
        }

        private bool _doNotUpdate;
        [XmlAttribute()]
        public bool DoNotUpdate
        {
            get { return _doNotUpdate; }
            set { _doNotUpdate = value; OnPropertyChanged("DoNotUpdate");  }
        }
    }
}
