using System.Runtime.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>
    /// Points at one entity by its kind and ID, without holding the entity itself.
    /// </summary>
    [DataContract]
    public class EntityReference
    {
        private EntityTypes _EntityType;
        private long _EntityID;

        /// <summary>
        /// Needed by the XML serializer.
        /// </summary>
        public EntityReference()
        {
        }

        public EntityReference(EntityTypes entityType, long entityID)
        {
            _EntityType = entityType;
            _EntityID = entityID;
        }

        /// <summary>
        /// Takes the kind and ID of the given entity.
        /// </summary>
        public EntityReference(EntityBase entity)
        {
            _EntityType = entity.InheritEntityType;
            _EntityID = entity.EntityID;
        }

        [DataMember]
        public EntityTypes EntityType
        {
            get { return _EntityType; }
            set { _EntityType = value; }
        }

        [DataMember]
        public long EntityID
        {
            get { return _EntityID; }
            set { _EntityID = value; }
        }
    }
}
