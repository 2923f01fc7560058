/*
 * Checks how UserRights answers permission questions from a user's ResourceRights, LocationRights
 * and admin flag, and how the rights objects are built. Access is a bit mask per resource: in
 * these tests 1 reads, 2 writes, 4 creates and 8 deletes, with higher bits for special rights.
 * UserRights holds the user and reads these lists when asked, so later changes to the user show
 * up. Further tests cover the flag setters that add or remove dependent bits, the seeding and
 * filling of the per-resource list, and the client deny flags behind CanLogin.
 */
using System;
using System.Linq;
using ElneRel.SmartDispo.BusinessObjects;
using Xunit;

namespace BusinessObjects.Tests {
  public class UserRightsTests {

    /// <summary>
    /// Builds UserRights for a user that holds just these entries, in the given order.
    /// </summary>
    private static UserRights RightsOf(params ResourceRights[] rights) {
      return new UserRights(new User { ResourceRights = rights.ToList() });
    }

    [Fact]
    public void AUserWithTheGroupDefaultsMayReadWriteAndCreateButNotDelete() {
      var group = new UserGroup();
      group.InitDefaultRights();
      var rights = new UserRights(new User { ResourceRights = group.ResourceRights });

      Assert.True(rights.CanReadAsset);
      Assert.True(rights.CanWriteAsset);
      Assert.True(rights.CanCreateAsset);
      // The defaults give 7 per resource, that is read, write and create, but not delete (8) and
      // not the lock right.
      Assert.False(rights.CanDeleteAsset);
      Assert.False(rights.CanLockAsset);
      Assert.False(rights.CanWriteUserGroup);
    }

    [Fact]
    public void CanIsDecidedByAdminThenTheFirstEntryForTheResource() {
      var admin = new UserRights(new User { IsAdmin = true, ResourceRights = null });
      // An admin passes every check, even with no rights list.
      Assert.True(admin.CanDeleteAsset);
      Assert.True(admin.CanDeleteUserGroup);
      Assert.True(admin.CanWriteLocation(5));

      var nobody = new UserRights(null);
      // Without a user, every check fails.
      Assert.False(nobody.CanReadAsset);
      Assert.False(nobody.CanReadLocation(5));

      // The first entry for a resource decides, a later one with more rights is not read.
      var first = RightsOf(new ResourceRights((int)ResourceTypes.rtAsset, 1), new ResourceRights((int)ResourceTypes.rtAsset, 15));
      Assert.True(first.CanReadAsset);
      // The first asset entry, 1, only reads; the later entry with 15 is never reached.
      Assert.False(first.CanDeleteAsset);
      // With no entry for locations there is no right on them.
      Assert.False(first.CanReadLocations);

      // Any bit of a mask is enough; the create right also counts as write.
      var create = RightsOf(new ResourceRights((int)ResourceTypes.rtOrder, 4));
      // Can passes when any bit of the mask is held, so 4 alone satisfies write or create.
      Assert.True(create.Can(ResourceTypes.rtOrder, UserRightTypes.urtWrite | UserRightTypes.urtCreate));
      Assert.True(create.CanWriteOrder);
      // Create does not imply read.
      Assert.False(create.CanReadOrder);

      // The named checks pair the resource with its special bit.
      var closing = RightsOf(new ResourceRights((int)ResourceTypes.rtServiceTask, 128));
      Assert.True(closing.CanCloseServiceTask);
      // 128 on service tasks is the close right; start and stop use another bit.
      Assert.False(closing.CanStartStopServiceTask);
    }

    [Fact]
    public void ALocationNeedsTheResourceRightAndItsOwnBit() {
      var readOnly = new LocationRights { LocationID = 7 };
      readOnly.ReadAccess = true;
      var writeOnly = new LocationRights { LocationID = 8 };
      writeOnly.WriteAccess = true;
      var user = new User {
        ResourceRights = { new ResourceRights((int)ResourceTypes.rtLocation, 3) },
        LocationRights = { readOnly, writeOnly }
      };
      // The location resource entry, 3, grants read and write; each location also needs its own
      // bit.
      var rights = new UserRights(user);

      // The flags read back what was set, as the checks below read the bits.
      Assert.True(readOnly.ReadAccess);
      Assert.False(readOnly.WriteAccess);
      Assert.True(writeOnly.WriteAccess);
      writeOnly.DeleteAccess = true;
      Assert.True(writeOnly.DeleteAccess);
      Assert.False(writeOnly.CreateAccess);
      writeOnly.CreateAccess = true;
      Assert.True(writeOnly.CreateAccess);
      Assert.True(rights.CanReadLocation(7));
      // Location 7 allows read only.
      Assert.False(rights.CanWriteLocation(7));
      // Location 8 allows write but not read; at this level write does not bring read in.
      Assert.False(rights.CanReadLocation(8));
      Assert.True(rights.CanWriteLocation(8));
      // A location with no entry is not readable.
      Assert.False(rights.CanReadLocation(9));

      // Without the read right on locations at all, no single location is readable.
      user.ResourceRights[0].Access = 0;
      // The UserRights built earlier sees the changed Access, because it reads the user's lists
      // when asked.
      Assert.False(rights.CanReadLocation(7));
    }

    [Theory]
    [InlineData(ResourceTypes.rtAsset, 15u, "ReadAccess", false, 0u)]
    [InlineData(ResourceTypes.rtAsset, 0u, "WriteAccess", true, 3u)]
    [InlineData(ResourceTypes.rtAsset, 15u, "WriteAccess", false, 1u)]
    [InlineData(ResourceTypes.rtTrackerTimestamp, 15u, "WriteAccess", false, 13u)]
    [InlineData(ResourceTypes.rtAsset, 0u, "CreateAccess", true, 7u)]
    [InlineData(ResourceTypes.rtTrackerTimestamp, 0u, "CreateAccess", true, 5u)]
    [InlineData(ResourceTypes.rtAsset, 15u, "CreateAccess", false, 3u)]
    [InlineData(ResourceTypes.rtAsset, 0u, "DeleteAccess", true, 15u)]
    [InlineData(ResourceTypes.rtTrackerTimestamp, 0u, "DeleteAccess", true, 13u)]
    [InlineData(ResourceTypes.rtServiceTask, 0u, "CanCloseServiceTask", true, 199u)]
    [InlineData(ResourceTypes.rtAsset, 0u, "CanLockAsset", true, 131u)]
    [InlineData(ResourceTypes.rtAsset, 0u, "CanManualAssignTrackerTimestamp", true, 69u)]
    [InlineData(ResourceTypes.rtAsset, 255u, "CanMoveCategory", false, 191u)]
    public void ResourceRightFlagsPullInTheRightsTheyNeed(ResourceTypes rt, uint access, string flag, bool value, uint expected) {
      // Each row gives the mask after one setter: clearing read empties the mask, granting write
      // on an asset adds read (3), clearing write keeps only read (1), and create on an asset
      // brings read and write (7), while clearing create also drops delete (3).
      var rr = new ResourceRights((int)rt, access);
      // Tracker stamps differ: clearing write leaves 13 (15 without 2), create gives 5 without
      // write, and delete gives 13. Special rights add bits too: close gives 199 = 128 + 64 + 7,
      // lock 131 = 128 + 3, manual assign 69 = 64 + 4 + 1, and clearing move category takes 64 out
      // of 255, leaving 191.
      typeof(ResourceRights).GetProperty(flag).SetValue(rr, value);
      Assert.Equal(expected, rr.Access);
    }

    [Fact]
    public void RightsAreSeededForEveryResource() {
      // Every enum value but rtInvalid counts as a resource.
      int resources = Enum.GetValues(typeof(ResourceTypes)).Length - 1;

      var group = new UserGroup();
      group.InitDefaultRights();
      Assert.Equal(resources, group.ResourceRights.Count);
      // The group defaults are 7 for every resource.
      Assert.All(group.ResourceRights, rr => Assert.Equal(7u, rr.Access));
      Assert.DoesNotContain(group.ResourceRights, rr => rr.ResourceType == ResourceTypes.rtInvalid);

      // Filling keeps what is there and adds the rest without rights, sorted by resource.
      var user = new User();
      user.ResourceRights.Add(new ResourceRights((int)ResourceTypes.rtLocation, 15));
      user.FillResourceRights();
      Assert.Equal(resources, user.ResourceRights.Count);
      // After filling, the list is in ascending Resource order.
      Assert.Equal(user.ResourceRights.OrderBy(r => r.Resource).Select(r => r.Resource), user.ResourceRights.Select(r => r.Resource));
      Assert.Equal(15u, user.ResourceRights.Single(r => r.ResourceType == ResourceTypes.rtLocation).Access);
      // Missing resources are added with access 0, while the existing location entry keeps its 15.
      Assert.Equal(0u, user.ResourceRights.Single(r => r.ResourceType == ResourceTypes.rtAsset).Access);

      // Init only seeds an empty list.
      var seeded = new User();
      seeded.ResourceRights.Add(new ResourceRights((int)ResourceTypes.rtAsset, 1));
      seeded.InitResourceRights();
      // InitResourceRights leaves a list that is not empty alone.
      Assert.Single(seeded.ResourceRights);
    }

    [Theory]
    [InlineData(AllowedClientTypes.AllowAll, ClientType.stDesktop, true)]
    [InlineData(AllowedClientTypes.AllowAll, ClientType.stMobile, true)]
    [InlineData(AllowedClientTypes.DenyMobile, ClientType.stMobile, false)]
    [InlineData(AllowedClientTypes.DenyMobile, ClientType.stDesktop, true)]
    [InlineData(AllowedClientTypes.DenyDesktop, ClientType.stDesktop, false)]
    [InlineData(AllowedClientTypes.DenyMobile | AllowedClientTypes.DenyDesktop, ClientType.stWeb, true)]
    public void CanLoginFollowsTheDenyFlags(AllowedClientTypes flags, ClientType client, bool expected) {
      var user = new User { AllowedClientsFlags = flags };
      // A deny flag blocks only its own client type, so web logins are affected by neither.
      Assert.Equal(expected, user.CanLogin(client));
    }

    [Fact]
    public void TheClientSwitchesSetOnlyTheirOwnDenyFlag() {
      var user = new User();
      user.CanMobile = false;
      user.CanDesktop = false;
      user.CanMobile = true;
      // Setting CanMobile back to true clears only the mobile deny flag, which leaves the desktop
      // one.
      Assert.Equal((int)AllowedClientTypes.DenyDesktop, user.AllowedClients);
    }
  }
}
