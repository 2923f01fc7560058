/*
 * Checks the category and organizational unit trees and the tree nodes built over them, against a
 * Hosts fixture whose Db holds the categories and units and lists every saved object in Updated.
 * Categories keep their children and assets in sorted order, walk their parent links to build
 * paths and to expand, and keep their children through a DataContract round trip. The node classes
 * mirror a category or unit and save an item when a node for it is added to a node's children. On
 * ChildrenChanged they rebuild while reusing existing nodes and their selection.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using ElneRel.SmartDispo.BusinessObjects;
using Xunit;

namespace BusinessObjects.Tests {
  public class CategoryTests : IDisposable {
    private readonly Hosts hosts = new Hosts();
    public void Dispose() { hosts.Dispose(); }

    /// <summary>
    /// Registers the category in the Db so that ParentID lookups such as CategoryPath can find it;
    /// child lists still have to be linked with AddChildren.
    /// </summary>
    private Category Cat(long id, string name, long? parent = null) {
      return hosts.Db.Add(new Category { CategoryID = id, Name = name, ParentID = parent });
    }
    private static Asset Machine(long id, string name, string erp = "") {
      return new Asset { AssetID = id, Name = name, ErpID = erp };
    }

    [Fact]
    public void ACategoryTreeKeepsItsItemsSortedAndFindsThem() {
      Category root = Cat(1, "Machines");
      Category cranes = Cat(2, "cranes", 1), diggers = Cat(3, "Diggers", 1);
      root.AddChildren(diggers);
      root.AddChildren(cranes);
      diggers.AddAsset(Machine(20, "Zeppelin"), false);
      diggers.AddAsset(Machine(21, "bagger"), false);

      // Names sort without regard to case, so "cranes" comes before "Diggers" and "bagger" before
      // "Zeppelin", whatever the order of adding.
      Assert.Equal(new[] { "cranes", "Diggers" }, root.Children.Select(c => c.Name));
      Assert.Equal(new[] { "bagger", "Zeppelin" }, diggers.Assets.Select(a => a.Name));
      // Root has no assets of its own, so its TreeChildren holds just the two categories.
      Assert.Equal(new object[] { cranes, diggers }, root.TreeChildren);
      // GetAsset searches nested categories and returns the stored instance; GetParentCategories
      // returns the category that holds asset 21.
      Assert.Same(diggers.Assets[1], root.GetAsset(20));
      Assert.False(root.ContainsAsset(99));
      Assert.Equal(new[] { diggers }, root.GetParentCategories(21));
      Assert.Equal("Machines / Diggers", diggers.CategoryPath);

      // A category that comes over the wire lists its children too.
      var contract = new DataContractSerializer(typeof(Category));
      var stream = new MemoryStream();
      contract.WriteObject(stream, root);
      stream.Position = 0;
      var received = (Category)contract.ReadObject(stream);
      Assert.Equal(new[] { "cranes", "Diggers" }, received.TreeChildren.Cast<Category>().Select(c => c.Name));
    }

    [Fact]
    public void SortedInsertPlacesEachNameBeforeTheFirstThatIsNotSmaller() {
      Category root = new Category();
      foreach (string n in new[] { "b", "d", "a", "c", "e", "D" })
        root.AddChildren(new Category { Name = n });
      // When "D" is added the list is a, b, c, d, e; compared without case, "d" is the first name
      // not smaller than "D", so "D" goes in front of it.
      Assert.Equal(new[] { "a", "b", "c", "D", "d", "e" }, root.Children.Select(c => c.Name));

      // A replacement is sorted in again.
      root.ReplaceChildren(0, new Category { Name = "f" });
      Assert.Equal("f", root.Children.Last().Name);

      // With ERP sorting the ERP id leads, compared as text.
      Category cat = new Category();
      cat.AddAsset(Machine(1, "pump", "7"), true);
      cat.AddAsset(Machine(2, "drill", "12"), true);
      cat.AddAsset(Machine(3, "anchor", "9"), true);
      // Compared as text, "12" < "7" < "9", giving drill (2), pump (1), anchor (3);
      // ReorderAssets(false) sorts by name instead, giving anchor, drill, pump.
      Assert.Equal(new long[] { 2, 1, 3 }, cat.Assets.Select(a => a.AssetID));
      cat.ReorderAssets(false);
      Assert.Equal(new long[] { 3, 2, 1 }, cat.Assets.Select(a => a.AssetID));
    }

    [Fact]
    public void PathAndExpandingWalkTheParents() {
      // A's parent is B and B's parent is A; the walk stops at the repeat instead of looping, so
      // only the end of the path is checked.
      Category a = Cat(1, "A", 2), b = Cat(2, "B", 1);
      // A loop in the parent links ends the walk.
      Assert.EndsWith("B / A", a.CategoryPath);
      // A ParentID of 0 is stored as null, so 0 means no parent.
      Assert.Null(new Category { ParentID = 0 }.ParentID);

      Category root = Cat(10, "root"), mid = Cat(11, "mid", 10), leaf = Cat(12, "leaf", 11), other = Cat(13, "other", 10);
      root.AddChildren(mid);
      root.AddChildren(other);
      mid.AddChildren(leaf);
      // Expanding marks every category from the root down to id 12 and leaves the sibling branch
      // collapsed.
      root.ExpandToCategory(12);
      Assert.True(root.IsExpandedLocal && mid.IsExpandedLocal && leaf.IsExpandedLocal);
      Assert.False(other.IsExpandedLocal);
    }

    [Fact]
    public void ATreeNodeShowsTheCategoryAndSavesWhatIsDroppedOnIt() {
      Category root = Cat(1, "root"), sub = Cat(2, "sub", 1);
      root.AddChildren(sub);
      root.AddAsset(Machine(20, "pump"), false);
      var node = new CategoryTreeNode(root);

      // The node lists sub-categories before assets: index 0 is sub and index 1 is the pump, which
      // GetCategoryTreeNode finds by its asset id.
      Assert.Equal(2, node.Children.Count);
      Assert.Same(sub, node.Children[0].Category);
      Assert.Same(root.Assets[0], node.Children[1].Asset);
      Assert.Same(node.Children[1], node.GetCategoryTreeNode(20, null));

      // Dropping the asset on the sub category saves it with that category.
      CategoryTreeNode subNode = node.Children[0];
      // Adding an asset node under sub saves an asset with CategoryID 2 through the Db, while the
      // instance in the tree keeps a null CategoryID, so the saved object is a separate one.
      subNode.Children.Add(new CategoryTreeNode(root.Assets[0], null));
      var saved = Assert.IsType<Asset>(Assert.Single(hosts.Db.Updated));
      Assert.Equal(2, saved.CategoryID);
      Assert.Null(root.Assets[0].CategoryID);

      // A change of the category's children rebuilds the node and keeps the selection.
      node.Children[1].IsSelected = true;
      CategoryTreeNode kept = node.Children[0];
      root.AddChildren(Cat(3, "another", 1));
      root.ChildrenChanged();
      Assert.Equal(new[] { "sub", "another" }, node.Children.Where(c => c.Category != null).Select(c => c.Category.Name));
      Assert.Same(kept, node.Children[0]);
      Assert.True(node.GetCategoryTreeNode(20, null).IsSelected);
      Assert.Single(hosts.Db.Updated);
    }
  }

  public class OrganizationalUnitTests : IDisposable {
    private readonly Hosts hosts = new Hosts();
    public void Dispose() { hosts.Dispose(); }

    /// <summary>
    /// With a parent, sets ParentID and adds the unit to the parent's children, so both the Db
    /// lookup and the tree see it.
    /// </summary>
    private OrganizationalUnit Unit(long id, string name, OrganizationalUnit parent = null) {
      var u = hosts.Db.Add(new OrganizationalUnit { OrganizationalUnitID = id, Name = name });
      if (parent != null) { u.ParentID = parent.OrganizationalUnitID; parent.AddChildren(u); }
      return u;
    }

    [Fact]
    public void ATreeShowsTheUnitsAndFiltersToTheMatchingBranches() {
      OrganizationalUnit company = Unit(1, "Company");
      OrganizationalUnit north = Unit(2, "North", company), south = Unit(3, "South", company);
      Unit(4, "Press shop", north);
      Unit(5, "Paint shop", south);
      var tree = new OrganizationalUnitTreeNode(company);

      Assert.Equal(new[] { "North", "South" }, tree.ViewChildren.Select(n => n.OrganizationalUnit.Name));
      // Filter matches names without regard to case, keeps only the branches that lead to a match
      // and returns whether anything matched; a filter that matches nothing empties the view.
      Assert.True(tree.Filter("press"));
      Assert.Equal("North", Assert.Single(tree.ViewChildren).OrganizationalUnit.Name);
      Assert.Equal("Press shop", Assert.Single(tree.ViewChildren[0].ViewChildren).OrganizationalUnit.Name);
      Assert.False(tree.Filter("nothing"));
      Assert.Empty(tree.ViewChildren);
      // PathString joins the names from the top unit down with " | "; HasChildren finds id 5 two
      // levels below the company.
      Assert.Equal("Company | North | Press shop", hosts.Db.GetOrganizationalUnit(4).PathString);
      Assert.True(company.HasChildren(5));
    }

    [Fact]
    public void ADroppedUnitIsSavedUnderItsNewParentAndRebuildsKeepTheSelection() {
      OrganizationalUnit company = Unit(1, "Company");
      OrganizationalUnit north = Unit(2, "North", company);
      OrganizationalUnit loose = Unit(6, "Loose");
      var tree = new OrganizationalUnitTreeNode(company);
      tree.ViewChildren[0].IsSelected = true;

      // Dropping Loose under North saves a unit with ParentID 2, while the dropped instance keeps
      // a null ParentID, and North is expanded to show it.
      tree.ViewChildren[0].ViewChildren.Add(new OrganizationalUnitTreeNode(loose));
      var saved = Assert.IsType<OrganizationalUnit>(Assert.Single(hosts.Db.Updated));
      Assert.Equal(2, saved.ParentID);
      Assert.Null(loose.ParentID);
      Assert.True(north.IsExpanded);

      // Under a unit that is not stored yet the dropped one becomes a root.
      var draft = new OrganizationalUnitTreeNode(new OrganizationalUnit());
      draft.ViewChildren.Add(new OrganizationalUnitTreeNode(north));
      Assert.Null(((OrganizationalUnit)hosts.Db.Updated[1]).ParentID);

      // On rebuild Alpha sorts before North, and North's node keeps its selection at its new index
      // 1 without any further save.
      Unit(7, "Alpha", company);
      company.ChildrenChanged();
      Assert.Equal(new[] { "Alpha", "North" }, tree.ViewChildren.Select(n => n.OrganizationalUnit.Name));
      Assert.True(tree.ViewChildren[1].IsSelected);
      Assert.Equal(2, hosts.Db.Updated.Count);
    }
  }
}
