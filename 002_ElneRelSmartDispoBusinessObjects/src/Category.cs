/*
 * Models a node in a category tree that holds subcategories and assets, keeps both lists sorted by
 * name as items are inserted, and exposes them merged as TreeChildren for display. The parent is
 * stored as ParentID and resolved lazily through Common.DatabaseHelper, which also persists the
 * expanded state; CategoryPath walks that parent chain. After Children or Assets change,
 * ChildrenChanged clears cached parents down the tree and rebuilds TreeChildren. GetAsset,
 * ContainsAsset and GetParentCategories search the subtree recursively, checking a node's own
 * assets before its subcategories.
 */
using ElneRel.SmartDispo.BusinessObjects;
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    [DataContract]
    public class Category : EntityBase
    {
        [IgnoreDataMember, XmlIgnore]
        public static ResourceTypes ResourceType
        {
            get { return ResourceTypes.rtCategory; }
        }

        /// <summary>
        /// Merged view of Children followed by Assets, filled by GenerateTreeChildren.
        /// </summary>
        private ObservableCollectionEx<object> _treeChildren = new ObservableCollectionEx<object>();

        public Category()
        {
            _children = new List<Category>();
            _assets = new List<Asset>();
            _description = "";
            _name = "";
            _parentCategory = null;
        }

        /// <summary>
        /// Makes a deep copy: each child category and asset is copied recursively, so the new tree
        /// shares no nodes with the source; the parent cache starts empty and is fetched again from
        /// ParentID.
        /// </summary>
        public Category(Category node)
            : base(node)
        {
            _categoryID = node._categoryID;
            _parentID = node._parentID;
            _name = node._name;
            _description = node._description;
            _isExpanded = node._isExpanded;
            _isExpandedLocal = node._isExpandedLocal;
            _isSelected = node._isSelected;
            _parentCategory = null;
            _children = new List<Category>();

            foreach (Category c in node._children)
            {
                _children.Add(new Category(c));
            }
            _assets = new List<Asset>();
            if (node._assets != null)
            {
                foreach (Asset a in node._assets)
                {
                    _assets.Add(new Asset(a));
                }
            }
        }

        public override EntityBase Clone()
        {
            return new Category(this);
        }

        /// <summary>
        /// Copies only ID, name and description; children, assets, parent ID and base entity state
        /// start as in a new Category.
        /// </summary>
        public Category SimpleClone()
        {
            Category c = new Category();
            c._categoryID = _categoryID;
            c._name = _name;
            c._description = _description;
            return c;
        }

        protected override long GetEntityID()
        {
            return _categoryID;
        }

        protected override EntityTypes GetEntityType()
        {
            return EntityTypes.etCategory;
        }

        public override int GetHashCode()
        {
            return _categoryID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is Category)) return false;
            return Equals((Category)obj);
        }

        public bool Equals(Category other)
        {
            // Saved categories compare by ID; unsaved ones, with an ID of 0 or less, compare by
            // reference.
            if (_categoryID > 0) return _categoryID == other._categoryID;
            return this == other;
        }

        protected override string GetName()
        {
            return _name;
        }

        protected override string GetTableName()
        {
            return TableName;
        }

        protected override List<string> GetColumns()
        {
            return Columns;
        }

        protected override List<string> GetValuePathFields()
        {
            return new List<string>();
        }

        protected override string GetPrimaryKey()
        {
            return PrimaryKey;
        }

        private long _categoryID;

        [DataMember]
        public long CategoryID
        {
            get { return _categoryID; }
            set
            {
                _categoryID = value;
                OnPropertyChanged("CategoryID");
            }
        }

        private long? _parentID;

        [DataMember]
        public long? ParentID
        {
            get { return _parentID; }
            set
            {
                // Zero or negative IDs are turned into null, so setting ParentID to 0 makes the
                // category a root.
                if (value.HasValue && value.Value <= 0) _parentID = null;
                else
                    _parentID = value;
                OnPropertyChanged("ParentID");
                OnPropertyChanged("ParentCategory");
            }
        }

        private string _name;

        [DataMember]
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        private string _description;

        [DataMember]
        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                OnPropertyChanged("Description");
            }
        }

        private List<Category> _children;

        [DataMember]
        public List<Category> Children
        {
            get
            {
                // Never returns null; a missing list, for example after deserialization, is
                // replaced by an empty one.
                if (_children == null) _children = new List<Category>();
                return _children;
            }
            set
            {
                _children = value;
                OnPropertyChanged("Children");
            }
        }

        private List<Asset> _assets;

        [XmlIgnore, IgnoreDataMember]
        public List<Asset> Assets
        {
            get
            {
                if (_assets == null) _assets = new List<Asset>();
                return _assets;
            }
            set
            {
                _assets = value;
                OnPropertyChanged("Assets");
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public ObservableCollectionEx<object> TreeChildren
        {
            get
            {
                // The list is built when missing (a deserialized category never ran the field
                // initializer) and rebuilt only when the counts differ, so swapping one item for
                // another of the same total count goes unnoticed until ChildrenChanged or
                // ReorderAssets runs.
                if (_treeChildren == null || (Assets == null ? 0 : Assets.Count) + (Children == null ? 0 : Children.Count) != _treeChildren.Count)
                    GenerateTreeChildren();
                return _treeChildren;
            }
        }

        private void GenerateTreeChildren()
        {
            // The existing collection instance is cleared and reused rather than replaced;
            // children are added before assets, so subcategories are listed above assets.
            if (_treeChildren == null) _treeChildren = new ObservableCollectionEx<object>();
            else
                _treeChildren.Clear();
            if (Children != null)
                _treeChildren.AddRangeFast(Children);
            if (Assets != null) _treeChildren.AddRangeFast(Assets);
            OnPropertyChanged("TreeChildren");
        }

        public void ChildrenChanged()
        {
            // Clears the cached parent here and, recursively, in every subcategory, and calls
            // ClearParentCategory on each asset, before notifying and rebuilding TreeChildren.
            _parentCategory = null;

            if (Children != null)
            {
                foreach (Category c in Children)
                {
                    c.ChildrenChanged();
                }
            }

            if (Assets != null)
            {
                foreach (Asset a in Assets)
                {
                    a.ClearParentCategory();
                }
            }

            OnPropertyChanged("Children");
            OnPropertyChanged("Assets");
            GenerateTreeChildren();
            OnPropertyChanged("CategoryPath");
        }

        /// <summary>
        /// Inserts a category so that it is sorted
        /// </summary>
        /// <param name="c">The category to add</param>
        public void AddChildren(Category c)
        {
            // Sorts by lowercase name, with each new item placed before any existing item of equal
            // name; an empty list or a name after the last one is simply appended.
            if (_children == null) _children = new List<Category>();
            int cnt = _children.Count;
            if (cnt == 0)
            {
                _children.Add(c);
                return;
            }
            string name = c.Name.ToLower();
            if (_children[cnt - 1].Name.ToLower().CompareTo(name) < 0)
            {
                _children.Add(c);
                return;
            }

            for (int n = 0; n < cnt - 1; n++)
            {
                if (_children[n].Name.ToLower().CompareTo(name) >= 0)
                {
                    _children.Insert(n, c);
                    return;
                }
            }
            // Reached when the last child sorts at or after the new name but no earlier child
            // does, so the new item goes just before the last one: adding "b" to "a","c" gives
            // "a","b","c".
            _children.Insert(cnt - 1, c);
        }

        /// <summary>
        /// The replacement is re-inserted by name and may land at a different index. This raises no
        /// notification and leaves the total count unchanged, so TreeChildren refreshes only
        /// through ChildrenChanged or ReorderAssets.
        /// </summary>
        public void ReplaceChildren(int index, Category nc)
        {
            _children.RemoveAt(index);
            AddChildren(nc);
        }

        private string CompName(Asset a, bool SortByErp)
        {
            // Builds the sort key: the lowercase name, with the ERP ID and a space in front when
            // SortByErp is set. ERP ID "100" and name "Pump" give "100 pump"; keys compare as
            // text, so "100 …" sorts before "20 …".
            string sname = a.Name;
            if (SortByErp)
            {
                sname = a.ErpID + " " + sname;
            }
            return sname.ToLower();
        }

        /// <summary>
        /// Inserts an asset so that it is sorted
        /// </summary>
        /// <param name="a">The asset to add</param>
        public void AddAsset(Asset a, bool SortByERP)
        {
            // Uses the same insertion steps as AddChildren, keyed by CompName, so equal keys are
            // inserted before the existing item.
            if (_assets == null) _assets = new List<Asset>();
            int cnt = _assets.Count;
            if (cnt == 0)
            {
                _assets.Add(a);
                return;
            }

            string name = CompName(a, SortByERP);
            if (CompName(_assets[cnt - 1], SortByERP).CompareTo(name) < 0)
            {
                _assets.Add(a);
                return;
            }

            for (int n = 0; n < cnt - 1; n++)
            {
                if (CompName(_assets[n], SortByERP).CompareTo(name) >= 0)
                {
                    _assets.Insert(n, a);
                    return;
                }
            }
            _assets.Insert(cnt - 1, a);
        }

        public void ReplaceAsset(int index, Asset a, bool SortByERP)
        {
            _assets.RemoveAt(index);
            AddAsset(a, SortByERP);
        }

        public void ReorderAssets(bool SortByERP)
        {
            if (_assets != null)
            {
                // Resorts this category's assets and, recursively, every subcategory's with the
                // key AddAsset uses; the subcategories themselves keep their order.
                _assets.Sort(delegate(Asset a, Asset b) { return CompName(a, SortByERP).CompareTo(CompName(b, SortByERP)); });
            }
            if (Children != null)
            {
                foreach (Category c in Children)
                {
                    c.ReorderAssets(SortByERP);
                }
            }

            OnPropertyChanged("Assets");
            GenerateTreeChildren();
        }

        private bool _isExpanded;

        [XmlIgnore, IgnoreDataMember]
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                _isExpanded = value;
                // Persisted for this category ID through DatabaseHelper when one is set;
                // IsExpandedLocal is the counterpart that is not persisted.
                if (Common.DatabaseHelper != null)
                    Common.DatabaseHelper.StoreCategoryIsExpanded(CategoryID, _isExpanded);
                OnPropertyChanged("IsExpanded");
            }
        }

        private bool _isExpandedLocal;

        [XmlIgnore, IgnoreDataMember]
        public bool IsExpandedLocal
        {
            get { return _isExpandedLocal; }
            set
            {
                _isExpandedLocal = value;
                OnPropertyChanged("IsExpandedLocal");
            }
        }

        private bool _isSelected;

        [XmlIgnore, IgnoreDataMember]
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }

        private Category _parentCategory;

        [XmlIgnore, IgnoreDataMember]
        public Category ParentCategory
        {
            get
            {
                if (_parentID.HasValue && Common.DatabaseHelper != null)
                {
                    // The cached parent is reused while its ID still matches ParentID, so changing
                    // ParentID alone is enough to make the next read fetch the new parent.
                    if (_parentCategory == null || _parentCategory.CategoryID != _parentID.Value) _parentCategory = Common.DatabaseHelper.GetCategory(_parentID.Value);
                    return _parentCategory;
                }
                return null;
            }
            set
            {
                if (value == null) ParentID = null;
                else
                    ParentID = value.CategoryID;
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public string CategoryPath
        {
            get
            {
                // For Drills under Tools under Root this yields "Root / Tools / Drills"; ls
                // records visited parent IDs, so a loop in the parent chain ends the walk.
                string path = Name;
                List<long> ls = new List<long>();
                Category p = ParentCategory;
                while (p != null)
                {
                    if (ls.Contains(p.CategoryID))
                    {
                        break;
                    }
                    path = p.Name + " / " + path;
                    ls.Add(p.CategoryID);
                    p = p.ParentCategory;
                }
                return path;
            }
        }

        public bool ExpandToCategory(long? categoryID)
        {
            // A null target returns false. Only IsExpandedLocal is set along the way, so nothing
            // is persisted.
            if (categoryID.HasValue)
            {
                if (CategoryID == categoryID.Value)
                {
                    IsExpandedLocal = true;
                    return true;
                }

                // A match below expands this node and is passed up, so each ancestor of the target
                // is marked expanded; the result tells whether the target lies in this subtree.
                foreach (Category c in Children)
                {
                    if (c.ExpandToCategory(categoryID)) { IsExpandedLocal = true; return true; }
                }
            }
            return false;
        }

        public Asset GetAsset(long id)
        {
            // Searches depth first, checking this category's own assets before its subcategories;
            // the first match wins if an asset ID occurs in several places.
            foreach (Asset a in Assets)
            {
                if (a.AssetID == id) return a;
            }
            foreach (Category c in Children)
            {
                Asset r = c.GetAsset(id);
                if (r != null) return r;
            }

            return null;
        }

        public bool ContainsAsset(long id)
        {
            foreach (Asset a in Assets)
            {
                if (a.AssetID == id) return true;
            }
            foreach (Category c in Children)
            {
                if (c.ContainsAsset(id)) return true;
            }

            return false;
        }

        private void _GetParentCategories(long assetID, ref List<Category> categories)
        {
            // Follows the first child whose subtree holds the asset, adds it, and descends into
            // it; the category the search starts from is never added.
            foreach (Category c in Children)
            {
                if (c.ContainsAsset(assetID)) {
                    categories.Add(c);
                    c._GetParentCategories(assetID, ref categories);
                    return;
                }
            }
        }

        public List<Category> GetParentCategories(long assetID)
        {
            // For Root, A and B nested in that order, with the asset in B, calling this on Root
            // returns A then B; an asset held directly by Root, or not found at all, gives an
            // empty list.
            List<Category> categories = new List<Category>();
            _GetParentCategories(assetID, ref categories);
            return categories;
        }


        #region database handling

        public static string TableName = "category";
        /// <summary>
        /// GetColumns returns this shared list instance; the entry names must match the table's
        /// columns.
        /// </summary>
        public static List<string> Columns = new List<string>() {
			"CategoryID",
			"ParentID",
			"Name",
			"Description",
			"ImportKey",
			"Status",
			"Version",
			"CreatedAt",
			"CreatedBy",
			"DeletedAt",
			"DeletedBy",
			"ModifiedAt",
			"ModifiedBy",
		};
        public static string PrimaryKey = "CategoryID";

        #endregion
    }
}
