/*
 * Gives indexed access, by attribute type ID, to a parent entity's AttributeContainer objects and
 * reports how many there are; both calls are delegated to the parent entity.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
    public class AttributeContainerCollection
    {
        private EntityBase _parent;

        public AttributeContainerCollection(EntityBase parent)
        {
            _parent = parent;
        }

        public int Count
        {
            get
            {
                return _parent.GetAttributeContainerCount();
            }
        }

        // Zugriff auf die Attributcontainer über den Typ
        public AttributeContainer this[long id]
        {
            get
            {
                return _parent.GetAttributeContainer(id);
            }
        }
    }
}
