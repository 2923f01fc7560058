/*
 * Links one attribute type to an attribute group, with a position and a flag for whether the
 * attribute should be set, as a change-notifying row that can be serialized as a data contract.
 * Equality and hashing look only at the attribute type ID, so collections treat two links to the
 * same type as one. The AttributeType property resolves that ID through Common.DatabaseHelper on
 * every read. The static TableName, Columns and PrimaryKey describe the backing table.
 */
using ElneRel.SmartDispo.BusinessObjects;
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    [DataContract]
    public class AttributeGroup_AttributeType : NotifyBase
    {
        public AttributeGroup_AttributeType()
        {
        }

        /// <summary>
        /// The link ID and group ID keep their default of 0 here and must be assigned separately.
        /// </summary>
        public AttributeGroup_AttributeType(long attributeTypeID, int pos, bool shouldBeSet)
        {
            _attributeTypeID = attributeTypeID;
            _position = pos;
            _shouldBeSet = shouldBeSet;
        }

        /// <summary>
        /// Copies all five stored fields, so the copy compares equal to the source and has the same
        /// hash.
        /// </summary>
        public AttributeGroup_AttributeType(AttributeGroup_AttributeType at)
        {
            _attributeGroup_AttributeTypeID = at._attributeGroup_AttributeTypeID;
            _attributeGroupID = at._attributeGroupID;
            _attributeTypeID = at._attributeTypeID;
            _shouldBeSet = at._shouldBeSet;
            _position = at._position;
        }

        /// <summary>
        /// The hash uses the attribute type ID, the same value Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            return _attributeTypeID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is AttributeGroup_AttributeType)) return false;
            return Equals((AttributeGroup_AttributeType)obj);
        }

        /// <summary>
        /// Group ID, link ID, position and flag are ignored: links to type 7 in groups 1 and 2
        /// compare equal, so a HashSet or Distinct keeps only one of them.
        /// </summary>
        public bool Equals(AttributeGroup_AttributeType other)
        {
            return _attributeTypeID == other._attributeTypeID;
        }

        private long _attributeGroup_AttributeTypeID;

        [DataMember(IsRequired = false, EmitDefaultValue = true)]
        public long AttributeGroup_AttributeTypeID
        {
            get { return _attributeGroup_AttributeTypeID; }
            set
            {
                _attributeGroup_AttributeTypeID = value;
                OnPropertyChanged("AttributeGroup_AttributeTypeID");
            }
        }

        private long _attributeGroupID;

        [DataMember(IsRequired = false, EmitDefaultValue = true)]
        public long AttributeGroupID
        {
            get { return _attributeGroupID; }
            set
            {
                _attributeGroupID = value;
                OnPropertyChanged("AttributeGroupID");
            }
        }

        private long _attributeTypeID;

        [DataMember(IsRequired = false, EmitDefaultValue = true)]
        public long AttributeTypeID
        {
            get { return _attributeTypeID; }
            set
            {
                _attributeTypeID = value;
                OnPropertyChanged("AttributeTypeID");
                // AttributeType is computed from this ID, so its listeners are notified as well.
                OnPropertyChanged("AttributeType");
            }
        }

        private bool _shouldBeSet;

        [DataMember(IsRequired = false, EmitDefaultValue = true)]
        public bool ShouldBeSet
        {
            get { return _shouldBeSet; }
            set
            {
                _shouldBeSet = value;
                OnPropertyChanged("ShouldBeSet");
            }
        }

        private int _position;

        [DataMember(IsRequired = false, EmitDefaultValue = true)]
        public int Position
        {
            get { return _position; }
            set
            {
                _position = value;
                OnPropertyChanged("Position");
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public AttributeType AttributeType
        {
            // Looked up again on each read rather than cached; yields null when no DatabaseHelper
            // is set.
            get { return Common.DatabaseHelper != null ? Common.DatabaseHelper.GetAttributeType(_attributeTypeID) : null; }
            set
            {
                // A null value throws instead of clearing the link, so through this property the
                // type can only be replaced, never removed.
                if (value != null)
                {
                    AttributeTypeID = value.AttributeTypeID;
                }
                else
                {
                    throw new Exception("AttributeTypeID needs an value!");
                }
            }
        }

        #region database handling

        public static string TableName = "attributegroup_attributetype";
        /// <summary>
        /// Each entry matches a property name, in declaration order, with the primary key column
        /// first.
        /// </summary>
        public static List<string> Columns = new List<string>() {
			"AttributeGroup_AttributeTypeID",
			"AttributeGroupID",
			"AttributeTypeID",
			"ShouldBeSet",
			"Position"
		};

        public static string PrimaryKey = "AttributeGroup_AttributeTypeID";

        #endregion
    }
}
