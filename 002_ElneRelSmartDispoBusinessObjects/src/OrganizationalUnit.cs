/*
 * Represents a node in a tree of organizational units. Each unit stores its parent's ID and holds
 * a list of its child units. Parent and the type enumeration are resolved on demand through
 * Common.DatabaseHelper, while Children is a list the caller fills, kept sorted by name when
 * filled through AddChildren. The copy constructor copies the whole subtree. PathString walks up
 * the parent chain to build a breadcrumb. ChildrenChanged walks down the tree to drop cached
 * parents and refresh notifications. IsExpanded and IsSelected hold view state that is not
 * serialized.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    [DataContract()]
    public class OrganizationalUnit : EntityBase
    {
        #region Contructors

        /// <summary>
        /// The ID starts at -1, which marks the unit as unsaved, so Equals falls back to reference
        /// identity until a real ID is set.
        /// </summary>
        public OrganizationalUnit() : base()
        {
            _OrganizationalUnitID = -1;
            _Name = "";
            _Comment = "";
            _children = new List<OrganizationalUnit>();
        }

        /// <summary>
        /// Deep copy: each child is copied recursively through this constructor, so the new tree
        /// shares no child objects with the source. The cached _parent is not copied and is loaded
        /// again on demand.
        /// </summary>
        public OrganizationalUnit(OrganizationalUnit o) : base(o)
        {
            _OrganizationalUnitID = o._OrganizationalUnitID;
            _ParentID = o._ParentID;
			_Name = o._Name;
            _OrgType = o._OrgType;
            _Comment = o._Comment;
            _isExpanded = o._isExpanded;
            _isSelected = o._isSelected;
            _children = new List<OrganizationalUnit>();
            foreach(OrganizationalUnit c in o._children)
            {
                _children.Add(new OrganizationalUnit(c));
            }
        }

        #endregion

        #region Clone

        public override EntityBase Clone()
        {
            return new OrganizationalUnit(this);
        }
        #endregion

        #region Abstract Interface

        protected override long GetEntityID()
        {
            return _OrganizationalUnitID;
        }

        protected override EntityTypes GetEntityType()
        {
            return EntityTypes.etOrganizationalUnit;
        }

        #endregion

        #region IEquatable

        public override int GetHashCode()
        {
            return _OrganizationalUnitID.GetHashCode();
        }

        public override bool Equals(Object obj)
        {
            if (!(obj is OrganizationalUnit))
            {
                return false;
            }

            return Equals((OrganizationalUnit)obj);
        }

        /// <summary>
        /// A unit with an ID above 0 equals any unit with the same ID. A unit with -1 or 0 equals
        /// only itself.
        /// </summary>
        public bool Equals(OrganizationalUnit other)
        {
            if (_OrganizationalUnitID > 0)
            {
                return _OrganizationalUnitID == other._OrganizationalUnitID;
            }

            return ((object)this) == (object)other;
        }

        #endregion

        #region Interface functions of EntityBase

        protected override string GetName()
        {
            return _Name;
        }

        protected override string GetTableName()
        {
            return TableName;
        }

        protected override List<string> GetColumns()
        {
            return Columns;
        }

        /// <summary>
        /// Organizational units have no value path fields, and every call returns a new, empty
        /// list.
        /// </summary>
        protected override List<string> GetValuePathFields()
		{
			return new List<string>();
		}

		protected override string GetPrimaryKey()
        {
            return PrimaryKey;
        }
        #endregion

        #region XML-Access Member-Variable

        /// <summary>
        /// In XML this ID is written as an attribute named "ID" rather than as an element.
        /// </summary>
        private long _OrganizationalUnitID;
		[DataMember()]
        [XmlAttribute("ID")]
        public long OrganizationalUnitID
        {
            get { return _OrganizationalUnitID; }
            set 
            { 
                _OrganizationalUnitID = value;
                OnPropertyChanged("OrganizationalUnitID");
            }
        }

        long? _ParentID;
		[DataMember()]
		public long? ParentID
        {
            get { return _ParentID; }
            set
            {
                _ParentID = value;
                OnPropertyChanged("ParentID");
                OnPropertyChanged("Parent");
            }
        }

        private string _Name;
		[DataMember()]
		public string Name
        {
            get { return _Name; }
            set
            {
                _Name = value;
                OnPropertyChanged("Name");

            }
        }

        private int _OrgType;
		[DataMember()]
		public int OrgType
        {
            get { return _OrgType; }
            set
            {
                _OrgType = value;
                OnPropertyChanged("OrgType");
                OnPropertyChanged("OrgTypeEnum");
			}
        }

		/// <summary>
		/// Resolves OrgType to the entry of the "ORGUNIT_TYPE" enumeration whose key equals it.
		/// Setting null is ignored, and OrgType keeps its old value.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore]
		public Enumerations OrgTypeEnum
		{
            get
            {
                if (Common.DatabaseHelper != null)
                {
                    return Common.DatabaseHelper.GetEnumeration("ORGUNIT_TYPE", OrgType);
                }
                return null;
            }
            set
            {
                if (value != null)
                {
                    OrgType = value.KeyValue;
                }
            }
        }

		private string _Comment;
		[DataMember()]
		public string Comment
        {
            get { return _Comment; }
            set
            {
                _Comment = value;
                OnPropertyChanged("Comment");
            }
        }

        /// <summary>
        /// Children is serialized with the unit, so a unit carries its whole subtree in serialized
        /// form.
        /// </summary>
        List<OrganizationalUnit> _children;
		[DataMember()]
		public List<OrganizationalUnit> Children
        {
            get
            {
                // DataContractSerializer does not run constructors, so a deserialized unit can
                // arrive with a null list. The getter creates an empty one in that case.
                if (_children == null)
                {
                    _children = new List<OrganizationalUnit>();
                }
                return _children;
            }
            set
            {
                _children = value;
                OnPropertyChanged("Children");
            }
        }

        /// <summary>
        /// View state, such as a tree node being expanded or selected, which is excluded from both
        /// serializers.
        /// </summary>
        bool _isExpanded;
        [IgnoreDataMember(), XmlIgnore()]
        public bool IsExpanded 
        { 
            get { return _isExpanded; }
            set
            {
                _isExpanded = value;
                OnPropertyChanged("IsExpanded");
            }
        }

        bool _isSelected;
        [IgnoreDataMember(), XmlIgnore()]
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }

        OrganizationalUnit _parent;
        [IgnoreDataMember(), XmlIgnore()]
        public OrganizationalUnit Parent
        {
            get 
            {
                if (_ParentID.HasValue && Common.DatabaseHelper != null)
                {
                    // The cached parent is reused only while its ID still matches ParentID,
                    // otherwise it is loaded again.
                    if (_parent == null || _parent.OrganizationalUnitID != _ParentID.Value)
                    {
                        _parent = Common.DatabaseHelper.GetOrganizationalUnit(_ParentID.Value);
                    }
                    return _parent;
                }
                return null;
            }
            set
            {
                // The cache is cleared and only the ID is stored, so the next read loads the
                // parent through DatabaseHelper rather than keeping the object passed in.
                _parent = null;
                if (value == null)
                {
                    ParentID = null;
                }
                else
                {
                    ParentID = value.OrganizationalUnitID;
                }
            }
        }

        [IgnoreDataMember(), XmlIgnore()]
        public static ResourceTypes ResourceType
        {
            get
            {
                return ResourceTypes.rtOrganizationalUnit;
            }
        }

        /// <summary>
        /// Joins the names from the root down to this unit with " | ". For example, North under
        /// Sales under Root gives "Root | Sales | North".
        /// </summary>
        [IgnoreDataMember(), XmlIgnore()]
        public string PathString
        {
            get
            {
                string pathString = Name;
                List<long> ids = new List<long>();
                OrganizationalUnit nextParent = Parent;
                while (nextParent != null)
                {
                    // The IDs already visited end the walk when a parent repeats, so a cyclic
                    // parent chain cannot loop forever.
                    if (ids.Contains(nextParent.OrganizationalUnitID))
                    {
                        break;
                    }
                    pathString = nextParent.Name + " | " + pathString;
                    ids.Add(nextParent.OrganizationalUnitID);
                    nextParent = nextParent.Parent;
                }
                return pathString;
            }
        }

        /// <summary>
        /// Recursively clears each descendant's cached parent and raises Children and PathString on
        /// every level, so views rebuild paths after the tree has been rearranged.
        /// </summary>
        public void ChildrenChanged()
        {
            _parent = null;
            if (Children != null)
            {
                foreach (OrganizationalUnit ci in Children)
                {
                    ci.ChildrenChanged();
                }
            }
            OnPropertyChanged("Children");
            OnPropertyChanged("PathString");
        }

        /// <summary>
        /// Inserts the child in a list assumed sorted by lower-case name, using culture-sensitive
        /// string comparison. A name after the last one is appended. Otherwise the child goes
        /// before the first child whose name is equal or greater.
        /// </summary>
        public void AddChildren(OrganizationalUnit c)
        {
            if (_children == null)
            {
                _children = new List<OrganizationalUnit>();
            }
            int iC = _children.Count;
            if (iC == 0)
            {
                _children.Add(c);
                return;
            }
            string name = c.Name.ToLower();
            // Fast path: if the new name sorts after the current last child, appending keeps the
            // order.
            if (_children[iC - 1].Name.ToLower().CompareTo(name) < 0)
            {
                _children.Add(c);
            }
            else
            {
                // The last child was already shown to be equal or greater, so the scan stops one
                // short of it. For example, with [alpha, delta], adding "Beta" skips alpha and
                // inserts at index 1, giving [alpha, Beta, delta].
                for (int i = 0; i < iC - 1; i++)
                {
                    if (_children[i].Name.ToLower().CompareTo(name) >= 0)
                    {
                        _children.Insert(i, c);
                        return;
                    }
                }
                // No earlier child sorts at or after the name, so the new child goes directly
                // before the last one.
                _children.Insert(iC - 1, c);
            }
        }

        /// <summary>
        /// Removes the child at the index and then reinserts the new one in sorted position, so it
        /// can end up at a different index. An index outside the list makes RemoveAt throw.
        /// </summary>
        public void ReplaceChildren(int index, OrganizationalUnit nc)
        {
            _children.RemoveAt(index);
            AddChildren(nc);
        }

        /// <summary>
        /// Searches the whole subtree depth first, not only the direct children, and returns true
        /// as soon as any descendant has the ID.
        /// </summary>
        public bool HasChildren(long id)
        {
            foreach(OrganizationalUnit o in Children)
            {
                if (o.OrganizationalUnitID == id || o.HasChildren(id))
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region Additional Static Helper Functions & Variables
        public static string TableName = "organizationalunit";
        /// <summary>
        /// Besides the unit's own fields, the list names ImportKey, Status, Version and the
        /// created/deleted/modified columns. Children, IsExpanded and IsSelected have no column.
        /// </summary>
        public static List<string> Columns = new List<string>() { "OrganizationalUnitID", "ParentID", "Name", "OrgType", "Comment", "ImportKey", "Status", "Version", "CreatedAt", "CreatedBy", "DeletedAt", "DeletedBy", "ModifiedAt", "ModifiedBy" };
        public static string PrimaryKey = "OrganizationalUnitID";
        #endregion
    }
}
