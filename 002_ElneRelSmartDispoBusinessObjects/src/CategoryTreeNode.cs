/*
 * Presents categories and their assets as a tree of view-model nodes that stays in step with the
 * underlying Category objects and writes tree moves back to the database. Each category node
 * builds its child nodes when it is created and rebuilds them whenever its category reports a
 * change to "Children" or "Assets". Existing child nodes are reused where possible, so expansion
 * and selection survive a rebuild. Selection is passed upward through Parent so that every
 * ancestor knows the selected node. When a node is added to Children from outside the rebuild, the
 * new parent is saved through Common.DatabaseHelper.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace ElneRel.SmartDispo.BusinessObjects
{
    public class CategoryTreeNode : NotifyBase
    {
        #region fields
        /// <summary>
        /// Set only on category nodes, and an asset node has only _asset, so code tells the two
        /// kinds apart by which of these is non-null.
        /// </summary>
        private Category _category;
        private Asset _asset;
        protected ObservableCollectionEx<CategoryTreeNode> _children;
        private bool _IsExpanded;
        private bool _IsSelected;
        private CategoryTreeNode _parent;
        /// <summary>
        /// True while PullChildrens is rebuilding the list, so that the collection handler does not
        /// save the rebuild's own adds as moves.
        /// </summary>
        private bool internChildrenChange = false;
        private CategoryTreeNode _selectedItem;
        #region properties
        #endregion

        /// <summary>
        /// Scratch map used during a rebuild: key is CategoryID*2 for category nodes and
        /// AssetID*2+1 for asset nodes, so category 7 (key 14) and asset 7 (key 15) never collide.
        /// Whatever is left in it after a rebuild is removed.
        /// </summary>
        private Dictionary<long, CategoryTreeNode> oldchildren = new Dictionary<long, CategoryTreeNode>();

        #endregion
        #region ctors
        public CategoryTreeNode()
        {

            _children = new ObservableCollectionEx<CategoryTreeNode>();

            // Subscribed in every constructor, because both other constructors chain to this one.
            _children.CollectionChanged += _children_CollectionChanged;
        }

        void _children_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only category nodes with a database helper save moves; asset leaves and
            // rebuild-driven adds are ignored.
            if (internChildrenChange || Category == null || Common.DatabaseHelper == null)
                return;

            // Only adds are saved; removes and other actions change nothing in the database.
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (CategoryTreeNode ctn in e.NewItems)
                {
                    Asset asset;
                    if (ctn.Asset != null)
                    {
                        // The update works on a copy, and the database is written only if the
                        // parent actually differs.
                        asset = new Asset(ctn.Asset);
                        if (asset.CategoryID != Category.CategoryID)
                        {
                            asset.CategoryID = Category.CategoryID;
                            Common.DatabaseHelper.UpdateAsset(asset);
                        }
                    }
                    else if (ctn.Category != null)
                    {
                        Category cat = new Category(ctn.Category);
                        if (cat.ParentID != Category.CategoryID)
                        {
                            cat.ParentID = Category.CategoryID;
                            Common.DatabaseHelper.UpdateCategory(cat);
                        }
                    }
                }
            }
        }

        

        public CategoryTreeNode(Category category, CategoryTreeNode parent = null)
            : this()
        {
            _parent = parent;

            _category = category;
            // Taken straight from the category rather than through IsExpanded, so building the
            // node writes nothing back to the category.
            _IsExpanded = category.IsExpanded;

            _category.PropertyChanged += _category_PropertyChanged;


            // Builds the subtree at once; each new category child does the same in its own
            // constructor, so the whole branch is created recursively.
            PullChildrens();
            
            
        }

        #region methods

        private void PullChildrens()
        {
            // The flag must be cleared again after the rebuild, or later moves by the user would
            // not be saved.
            internChildrenChange = true;

            _children.LargeUpdate = true;


            // The selected child's ID is captured before rebuilding so that a matching child,
            // reused or newly created, is marked selected again.
            Nullable<long> sCatID = null;
            if (SelectedItem != null && SelectedItem.Category != null)
            {
                sCatID = SelectedItem.Category.CategoryID;
            }
            Nullable<long> sAssetID = null;
            if (SelectedItem != null && SelectedItem.Asset != null)
            {
                sAssetID = SelectedItem.Asset.AssetID;
            }

            UpdateChildrenInternal(sCatID, sAssetID);

            _children.LargeUpdate = false;

            internChildrenChange = false;
        }

        /// <summary>
        /// Reuses the existing node for obj if there is one, updating it and taking it out of
        /// oldchildren so it is kept; otherwise appends a new node. Archived, deleted or invisible
        /// assets are skipped, so an old node for one stays in oldchildren and gets removed.
        /// </summary>
        private void UpdateCategoryTreeNode(object obj, bool _isselected)
        {
            
            CategoryTreeNode ctn = null;


            if (obj is Category)
            {
                Category cat = (Category)obj;
                // The stored object is replaced only when the incoming Version is higher, which
                // keeps a node's newer copy.
                if (oldchildren.TryGetValue((cat.CategoryID * 2), out ctn) && ctn != null)
                {
                    if (ctn.Category.Version < cat.Version)
                        ctn.Category = cat;
                    if (ctn.IsSelected != _isselected)
                        ctn.IsSelected = _isselected;
                    oldchildren.Remove(cat.CategoryID * 2);
                    return;
                }
            }
            else
            {
                Asset asset = (obj as Asset);
                //Don't show archived or deleted assets
                if (asset.IsArchived || asset.StatusEnum == StatusValues.svDeleted)
                    return;

                // The visibility check needs the database helper; without one, assets are shown
                // regardless of their org unit.
                if (Common.DatabaseHelper != null)
                {
                    if (!(asset.OrgUnitID == null))
                    {
                        if (Common.DatabaseHelper.CanUserSeeOrgUnit((long)asset.OrgUnitID) == false)
                            return;
                    }
                }
                if (oldchildren.TryGetValue(asset.AssetID * 2 + 1, out ctn) && ctn != null)
                {
                    if (ctn.Asset.Version < asset.Version)
                        ctn.Asset = asset;
                    if (ctn.IsSelected != _isselected)
                        ctn.IsSelected = _isselected;

                    oldchildren.Remove(asset.AssetID * 2 + 1);
                    return;
                }
            }



            // Reached only when no existing node matched; the initializer sets IsSelected after
            // the constructor has set the parent, so the selection reaches the ancestors.
            if (obj is Category)
                _children.Add(new CategoryTreeNode(obj as Category, this) { IsSelected = _isselected });
            else
                _children.Add(new CategoryTreeNode(obj as Asset, this) { IsSelected = _isselected });

        }


        /// <summary>
        /// Three passes: index the current children, match them against the category's child
        /// categories and then its assets, and finally remove any node that was not matched.
        /// </summary>
        private void UpdateChildrenInternal(Nullable<long> sCatID, Nullable<long> sAssetID)
        {
            oldchildren.Clear();

            foreach (CategoryTreeNode ctn in _children)
            {
                // Each current child must map to its own key, since Dictionary.Add throws on a
                // repeated key.
                oldchildren.Add(ctn.Category != null ? ctn.Category.CategoryID * 2 : (ctn.Asset.AssetID * 2 + 1), ctn);
            }

            foreach (Category cat in _category.Children)
            {
                UpdateCategoryTreeNode(cat, sCatID != null && cat.CategoryID == (long)sCatID);
            }


            foreach (Asset asset in _category.Assets)
            {
                UpdateCategoryTreeNode(asset, sAssetID != null && asset.AssetID == (long)sAssetID);
            }

            // Refresh is raised only when nodes were removed, not after adds alone.
            if (oldchildren.Count > 0)
            {
                foreach (CategoryTreeNode ctn in oldchildren.Values)
                {
                    // A removed asset that was selected has its own IsSelected flag cleared so it
                    // does not stay marked.
                    if (sAssetID != null && ctn.Asset != null && ctn.Asset.AssetID == (long)sAssetID)
                        ctn.Asset.IsSelected = false;
                    
                    _children.Remove(ctn);
                }
                Refresh();
            }
        }

        /// <summary>
        /// Raises change notifications for Children and Category so bindings read them again.
        /// </summary>
        public void Refresh()
        {
            OnPropertyChanged("Children");
            OnPropertyChanged("Category");
        }
        #endregion

        /// <summary>
        /// Reacts only to changes in the category's children or assets; any other property change
        /// leaves the tree as it is.
        /// </summary>
        private void _category_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Children" || e.PropertyName == "Assets")
            {
                PullChildrens();
            }
        }



        public CategoryTreeNode(Asset asset, CategoryTreeNode parent)
            : this()
        {
            _asset = asset;
            _parent = parent;
        }

        /// <summary>
        /// Detaches this node's handlers from its category and from its own child collection.
        /// </summary>
        ~CategoryTreeNode()
        {
            if (_category != null)
                _category.PropertyChanged -= _category_PropertyChanged;
            _children.CollectionChanged -= _children_CollectionChanged;
        }


        #endregion
        #region properties
        public CategoryTreeNode Parent
        {
            get { return _parent; }
        }

        public Category Category
        {
            get { return _category; }
            // Moves the PropertyChanged subscription to the new category, so only the current
            // category can trigger a rebuild.
            private set
            {
                if (_category != value)
                {
                    if (_category != null)
                        _category.PropertyChanged -= _category_PropertyChanged;
                    _category = value;
                    if (_category != null)
                        _category.PropertyChanged += _category_PropertyChanged;
                    OnPropertyChanged("Category");
                }
            }
        }

        public Asset Asset
        {
            get { return _asset; }
            private set
            {
                if (_asset != value)
                {
                    _asset = value;
                    OnPropertyChanged("Asset");
                }
            }
        }

        public ObservableCollectionEx<CategoryTreeNode> Children
        {
            get
            {
                return _children;
            }

        }

        /// <summary>
        /// Only category nodes store expansion, and they also write it through to
        /// Category.IsExpanded; on asset nodes the setter does nothing.
        /// </summary>
        public bool IsExpanded
        {
            get { return _IsExpanded; }
            set
            {
                if (Category != null)
                {
                    _IsExpanded = value;
                    Category.IsExpanded = value;

                    OnPropertyChanged("IsExpanded");
                }
            }
        }

        /// <summary>
        /// Setting this on a node passes the value up to the root, so every ancestor records the
        /// same selected node.
        /// </summary>
        private CategoryTreeNode SelectedItem
        {
            get { return _selectedItem; }
            set {

                _selectedItem = value;
                if (Parent != null)
                    Parent.SelectedItem = value;
            }
        }

        public bool IsSelected
        {
            get { return _IsSelected; }
            set
            {
                // Deselecting clears the parent's record only if it still points at this node, so
                // it cannot wipe out a different node's selection.
                if (value == false && Parent != null && Parent.SelectedItem == this)
                    Parent.SelectedItem = null;
                else if (value == true && Parent != null)
                    Parent.SelectedItem = this;
                _IsSelected = value;


                OnPropertyChanged("IsSelected");
            }
        }

        /// <summary>
        /// Recurses only into category children, because asset nodes cannot expand.
        /// </summary>
        public void ExpandAll()
        {
            IsExpanded = true;
            foreach (CategoryTreeNode ctn in _children)
            {
                if(ctn.Category != null)
                    ctn.ExpandAll();
            }
        }

        public void CollapseAll()
        {
            IsExpanded = false;
            foreach (CategoryTreeNode ctn in _children)
            {
                if (ctn.Category != null)
                    ctn.CollapseAll();
            }
        }

        /// <summary>
        /// Searches depth first, parent before children, and returns the first node whose asset or
        /// category ID matches. At each node the asset ID is checked before the category ID, and
        /// either ID may be null to skip that test.
        /// </summary>
        public CategoryTreeNode GetCategoryTreeNode(Nullable<long> assetID, Nullable<long> catID)
        {

            if(assetID != null && Asset != null && Asset.AssetID == (long)assetID)
                return this;
            if(catID != null && Category != null && Category.CategoryID == (long)catID)
                return this;

            foreach (CategoryTreeNode ctn in _children)
            {
                var tmp = ctn.GetCategoryTreeNode(assetID, catID);
                if (tmp != null)
                    return tmp;
            }
            return null;
        }
        #endregion
        #region enums

        #endregion
    }
}
