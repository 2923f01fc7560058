/*
 * Wraps an OrganizationalUnit as a node of a sidebar tree. The constructor builds the whole
 * subtree recursively from the unit's Children and rebuilds a node's children whenever its unit
 * raises a "Children" property change. Each node keeps two collections: _children holds every
 * child node, and _viewChildren holds the ones currently shown, which Filter narrows to matches.
 * Nodes added to either collection from outside are saved to the database with this node's unit as
 * their parent; the internChildrenChange flag suppresses that while the node fills its own
 * collections. Refresh notifications climb the Parent chain, so only the root's BeforeRefresh and
 * AfterRefresh subscribers are called, once for each rebuilt node.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>
    /// Eine OrganizationalUnitTreeNode ist ein Datenobjekt der UI-Ebene und entspricht somit
    /// NICHT dem MVVM-Prinzip, ist aber in der Anwendungsumgebung der Einfachheit halber nötig.<br/>
    /// Diese ist somit ein Hilfsklasse zum rendern des Baumes für treeviews in der Sidebar.<br/>
    /// Die OrganizationalUnitTreeNode hält die lokalen baumspezifischen Eigenschaften.
    /// </summary>
    public class OrganizationalUnitTreeNode : NotifyBase
    {
        #region Definitionen

        /// <summary>
        /// Das eigentliche OrganizationalUnit-Objekt, welches angezeigt werden soll.
        /// </summary>
        private OrganizationalUnit _OrganizationalUnit;
        /// <summary>
        /// The children that are currently shown, exposed as ViewChildren; PullChildrens resets it
        /// to all of _children and Filter narrows it.
        /// </summary>
        protected ObservableCollectionEx<OrganizationalUnitTreeNode> _viewChildren;
        /// <summary>
        /// Every child node, one for each entry of the unit's Children; it is rebuilt from scratch
        /// on each refresh.
        /// </summary>
        protected ObservableCollectionEx<OrganizationalUnitTreeNode> _children;

        /// <summary>
        /// Zustand des Knotens im Baum.
        /// </summary>
        private bool _IsExpanded;
        /// <summary>
        /// Selection lives only in the node, not in the unit; PullChildrens carries it over to the
        /// rebuilt direct child that has the same unit ID.
        /// </summary>
        private bool _IsSelected;

        /// <summary>
        /// Kann ein leerer TreeNode sein, dann ist er aber immer Parent.
        /// </summary>
        private OrganizationalUnitTreeNode _parent;

        /// <summary>
        /// True while PullChildrens or Filter refill the collections, so the CollectionChanged
        /// handlers ignore those adds and do not write them to the database.
        /// </summary>
        private bool internChildrenChange;

        #endregion

        #region Konstruktoren
        /// <summary>
        /// A node built this way has no unit, so both change handlers return early for it and
        /// IsExpanded cannot be set on it.
        /// </summary>
        public OrganizationalUnitTreeNode()
        {
            _children = new ObservableCollectionEx<OrganizationalUnitTreeNode>();
            _viewChildren = new ObservableCollectionEx<OrganizationalUnitTreeNode>();

            _children.CollectionChanged += _children_CollectionChanged;
            _viewChildren.CollectionChanged += _viewChildren_CollectionChanged;
        }

        /// <summary>
        /// Only Add actions are handled; removes, moves and resets are ignored. For each added node
        /// that has a unit, ParentID is set on a new OrganizationalUnit built from that unit, not
        /// on the item's own unit, and that object is passed to UpdateOrganizationalUnit.
        /// </summary>
        void _viewChildren_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Skips adds made by PullChildrens or Filter, adds to a node without a unit, and any
            // add made while no DatabaseHelper is available.
            if (internChildrenChange || this.OrganizationalUnit == null || Common.DatabaseHelper == null)
                return;

            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                foreach (OrganizationalUnitTreeNode item in e.NewItems)
                {
                    if (item.OrganizationalUnit != null)
                    {
                        {
                            OrganizationalUnit _u = new OrganizationalUnit(item.OrganizationalUnit);
                            // Example: if this node's unit ID is 7, the moved unit gets ParentID
                            // 7; if this node's unit ID is 0 or negative, the moved unit gets
                            // ParentID null.
                            if (this.OrganizationalUnit.OrganizationalUnitID > 0)
                                _u.ParentID = this.OrganizationalUnit.OrganizationalUnitID;
                            else
                                _u.ParentID = null;

                            Common.DatabaseHelper.UpdateOrganizationalUnit(_u);
                        }
                    }
                }

                // Expands the receiving node so that the added children can be seen.
                this.IsExpanded = true;
            }
        }

        /// <summary>
        /// Same as the handler for _viewChildren, but it reacts to adds to the full child list.
        /// </summary>
        void _children_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (internChildrenChange || this.OrganizationalUnit == null || Common.DatabaseHelper == null)
                return;

            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                foreach (OrganizationalUnitTreeNode item in e.NewItems)
                {
                    if (item.OrganizationalUnit != null)
                    {
                        {
                            OrganizationalUnit _u = new OrganizationalUnit(item.OrganizationalUnit);
                            if (this.OrganizationalUnit.OrganizationalUnitID > 0)
                                _u.ParentID = this.OrganizationalUnit.OrganizationalUnitID;
                            else
                                _u.ParentID = null;

                            Common.DatabaseHelper.UpdateOrganizationalUnit(_u);
                        }
                    }
                }

                this.IsExpanded = true;
            }
        }

        /// <summary>
        /// Ersteinmal läuft der Aufbau des Baumes.
        /// </summary>
        /// <param name="organizationalUnit"></param>
        /// <param name="parent"></param>
        public OrganizationalUnitTreeNode(OrganizationalUnit organizationalUnit, OrganizationalUnitTreeNode parent = null)
            : this()
        {
            this._parent = parent;
            this._OrganizationalUnit = organizationalUnit;
            // The field is set directly rather than through IsExpanded, so the value is neither
            // written back to the unit nor announced by a notification.
            this._IsExpanded = organizationalUnit.IsExpanded;

            // A "Children" change on the unit rebuilds this node; DetachFromUnit and the finalizer
            // remove this subscription again.
            _OrganizationalUnit.PropertyChanged += _OrganizationalUnit_PropertyChanged;

            // Any exception thrown while building the subtree is caught and dropped, and the node
            // keeps whatever children were added before it.
            try
            {
                PullChildrens();
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Steps run in this order: notify the root, remember the selected direct child, unhook and
        /// drop the old nodes, build new nodes, copy them into the visible list, then notify the
        /// root again. Selection is restored only one level deep, because deeper nodes are created
        /// fresh by the child constructors.
        /// </summary>
        private void PullChildrens()
        {
            RaiseBeforeRefresh(this);

            //Das "richtige" Kind ersteinmal speichern (IsSelected)
            long? SelectedOrgId = _children.Where((a) => a.OrganizationalUnit != null && a.IsSelected).FirstOrDefault()?.OrganizationalUnit.OrganizationalUnitID;

            // Set before the collections change, so the adds below are not saved to the database
            // as moves.
            internChildrenChange = true;
            _children.LargeUpdate = true;

            // Old nodes are unhooked along with their whole subtrees; otherwise they would stay
            // subscribed and keep rebuilding themselves on later Children changes.
            foreach (var oldChild in _children)
                oldChild.DetachFromUnit();

            _children.Clear();

            foreach (var child in _OrganizationalUnit.Children)
            {
                // Each new node builds its own subtree in its constructor, so this loop recurses
                // over the whole branch.
                _children.Add(new OrganizationalUnitTreeNode(child, this)
                {
                    IsSelected = SelectedOrgId.HasValue && child.OrganizationalUnitID == SelectedOrgId.Value
                });
            }

            _children.LargeUpdate = false;
            _viewChildren.LargeUpdate = true;

            // The visible list is reset to every child, so any filter applied before is not
            // applied again here.
            _viewChildren.Clear();
            _viewChildren.AddRange(_children);

            _viewChildren.LargeUpdate = false;
            internChildrenChange = false;

            RaiseAfterRefresh(this);
        }

        /// <summary>
        /// Detaches this node and its subtree from the units' PropertyChanged events.
        /// </summary>
        private void DetachFromUnit()
        {
            // Recurses through _children so that every node below this one also drops its
            // subscription.
            if (_OrganizationalUnit != null)
                _OrganizationalUnit.PropertyChanged -= _OrganizationalUnit_PropertyChanged;

            foreach (var child in _children)
                child.DetachFromUnit();
        }


        #region Events
        private OrganizationalUnitTreeNodeRefreshHandler _beforeRefresh;
        public event OrganizationalUnitTreeNodeRefreshHandler BeforeRefresh
        {
            add { _beforeRefresh += value; }
            remove { _beforeRefresh -= value; }
        }

        private OrganizationalUnitTreeNodeRefreshHandler _afterRefresh;
        public event OrganizationalUnitTreeNodeRefreshHandler AfterRefresh
        {
            add { _afterRefresh += value; }
            remove { _afterRefresh -= value; }
        }

        /// <summary>
        /// Walks up to the root, keeping the original sender, so subscribers learn which node is
        /// refreshing no matter how deep it is.
        /// </summary>
        private void RaiseBeforeRefresh(OrganizationalUnitTreeNode sender)
        {
            if (_parent != null)
            {
                _parent.RaiseBeforeRefresh(sender);
            }
            else
            {
                if (_beforeRefresh != null)
                    _beforeRefresh(sender);
            }
        }

        private void RaiseAfterRefresh(OrganizationalUnitTreeNode sender)
        {
            if (_parent != null)
            {
                _parent.RaiseAfterRefresh(sender);
            }
            else
            {
                if (_afterRefresh != null)
                    _afterRefresh(sender);
            }
        }
        #endregion

        void _OrganizationalUnit_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a "Children" change triggers a rebuild; other property changes on the unit are
            // ignored.
            if (e.PropertyName == "Children")
            {
                PullChildrens();
            }
        }
        #region Auszeichnung von Eigenschaften

        /// <summary>
        /// Der übergeordnete Baumknoten.
        /// </summary>
        public OrganizationalUnitTreeNode Parent
        {
            get
            {
                return _parent;
            }
        }

        public OrganizationalUnit OrganizationalUnit
        {
            get { return this._OrganizationalUnit; }
        }

        public ObservableCollectionEx<OrganizationalUnitTreeNode> ViewChildren
        {
            get { return _viewChildren; }
        }

        /// <summary>
        /// Property, wenn der Knoten für das aktuelle Element expandiert werden soll
        /// </summary>
        public bool IsExpanded
        {
            get { return _IsExpanded; }
            // When the node has no unit, the assignment is ignored and the old value stays.
            // Otherwise the value is also written to the unit, which the constructor reads back
            // when nodes are rebuilt.
            set
            {

                if (this.OrganizationalUnit != null)
                {
                    _IsExpanded = value;
                    this.OrganizationalUnit.IsExpanded = value;
                    this.OnPropertyChanged("IsExpanded");
                }
            }
        }

        public bool IsSelected
        {
            get { return _IsSelected; }
            set
            {
                _IsSelected = value;
                this.OnPropertyChanged("IsSelected");
            }
        }

        #endregion

        #region public methods
        /// <summary>
        /// Empties only _children, while _viewChildren keeps its items; the Reset this raises is
        /// ignored by the handler, which reacts only to Add.
        /// </summary>
        public void Clear()
        {
            _children.Clear();
        }

        /// <summary>
        /// Recurses depth first and skips children that have no unit, together with their subtrees;
        /// CollapseAll below does the same.
        /// </summary>
        public void ExpandAll()
        {
            this.IsExpanded = true;
            foreach (OrganizationalUnitTreeNode child in _children)
            {
                if (child.OrganizationalUnit != null)
                    child.ExpandAll();
            }
        }
        public void CollapseAll()
        {
            this.IsExpanded = false;
            foreach (OrganizationalUnitTreeNode child in _children)
            {
                if (child.OrganizationalUnit != null)
                    child.CollapseAll();
            }
        }

        /// <summary>
        /// Unlike ExpandAll, this recurses into every child, including children without a unit.
        /// </summary>
        public void ClearSelection()
        {
            this.IsSelected = false;
            foreach (OrganizationalUnitTreeNode child in _children)
            {
                child.ClearSelection();
            }
        }

        /// <summary>
        /// Depth-first search that returns the first match in child order. A null ID matches no
        /// node, so the result is then null.
        /// </summary>
        public OrganizationalUnitTreeNode GetOrganizationalUnitTreeNode(long? organizationalUnitID)
        {
            if (organizationalUnitID.HasValue && this.OrganizationalUnit != null && this.OrganizationalUnit.OrganizationalUnitID == organizationalUnitID.Value)
            {
                return this;
            }
            foreach (OrganizationalUnitTreeNode child in _children)
            {
                var ret = child.GetOrganizationalUnitTreeNode(organizationalUnitID);

                if (ret != null)
                {
                    return ret;
                }
            }

            return null;
        }

        /// <summary>
        /// Filtert die OrganizationalUnits nach Begriffen
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public bool Filter(string text)
        {
            // Works recursively and returns true when this node ends up showing at least one
            // child. A child whose name matches is kept and its own children are filtered as well;
            // a child that does not match is kept only if some node below it matches. Example: A >
            // B > C with only C matching gives C under B and B under A. Without a DatabaseHelper
            // the method returns false and changes nothing.
            if (Common.DatabaseHelper == null)
                return false;

            internChildrenChange = true;

            _viewChildren.LargeUpdate = true;
            _viewChildren.Clear();

            foreach (OrganizationalUnitTreeNode child in _children)
            {
                if (Common.DatabaseHelper.SearchCompare(text, child.OrganizationalUnit.Name))
                {
                    _viewChildren.Add(child);

                    child.Filter(text);
                }
                else if (child.Filter(text))
                {
                    _viewChildren.Add(child);
                }
            }

            _viewChildren.LargeUpdate = false;
            internChildrenChange = false;

            // The result tells the caller whether it should keep this node visible.
            return _viewChildren.Count > 0;
        }
        #endregion


        #region destructors
        /// <summary>
        /// Removes the subscription to the unit and the handler on _children when the node is
        /// collected.
        /// </summary>
        ~OrganizationalUnitTreeNode()
        {
            if (_OrganizationalUnit != null)
            {
                _OrganizationalUnit.PropertyChanged -= _OrganizationalUnit_PropertyChanged;
            }

            _children.CollectionChanged -= _children_CollectionChanged;
        }
        #endregion
    }
}
