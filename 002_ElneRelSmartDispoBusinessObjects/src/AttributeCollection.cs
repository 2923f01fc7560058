/*
 * Read-only indexer that fetches one of the parent entity's attributes by ID through the parent's
 * GetAttribute.
 */
using System;
using System.ComponentModel;

namespace ElneRel.SmartDispo.BusinessObjects
{
    public class AttributeCollection
    {
        private EntityBase _parent;

        public AttributeCollection(EntityBase parent)
        {
            _parent = parent;
        }

        public Attribute this[long id]
        {
            get
            {
                return _parent.GetAttribute(id);
            }
        }
    }
}
