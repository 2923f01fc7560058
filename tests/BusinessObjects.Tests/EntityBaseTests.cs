/*
 * Exercises the entity base layer through Asset, AttributeType, Attribute and
 * AssetLocationTimespan against a Hosts fixture whose Db registers attribute types and entities
 * that the code under test looks up. The first class checks field access by name with its type
 * conversions, how custom attribute slots come and go, entity creation for each EntityTypes value,
 * and how Attribute values read according to their type. The second class collects every
 * PropertyChanged name and every name handed to the Db's change registration, and checks that each
 * one names a real property. Each test builds its own Hosts and disposes it, so registrations do
 * not carry over from one test to the next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElneRel.SmartDispo.BusinessObjects;
using Xunit;
using Attr = ElneRel.SmartDispo.BusinessObjects.Attribute;

namespace BusinessObjects.Tests {
  public class EntityBaseTests : IDisposable {
    /// <summary>
    /// The expected UTC values below assume this zone's summer offset of two hours.
    /// </summary>
    private readonly Hosts hosts = new Hosts(localZone: "Europe/Berlin");
    public void Dispose() { hosts.Dispose(); }

    /// <summary>
    /// Registers an asset attribute type with the fixture's Db and returns it; the typed getters
    /// and setters find slots only for ids registered here, as the null for id 99 later shows.
    /// </summary>
    private AttributeType Type(long id, AttributeDataTypes dt, AttributeValueFormats vf = AttributeValueFormats.avfNotSet) {
      return hosts.Db.Add(new AttributeType { AttributeTypeID = id, EntityType = EntityTypes.etAsset, DataType = dt, ValueFormat = vf });
    }

    [Fact]
    public void AnAssetTakesFieldsByNameAndCustomAttributesByType() {
      Type(1, AttributeDataTypes.adtDouble);
      Type(2, AttributeDataTypes.adtTextList);
      var asset = new Asset { AssetID = 4 };

      asset.SetFieldValue("Name", "Crane 7");
      asset.SetAttributeValue(1, 12.5);
      asset.SetAttributeValues(2, new List<string> { "red", "blue" });

      Assert.Equal("Crane 7", asset.GetFieldValue("Name"));
      // An unknown field name reads back as null instead of throwing.
      Assert.Null(asset.GetFieldValue("NoSuchField"));
      Assert.Equal(12.5, asset.GetAttributeDoubleValue(1));
      Assert.Equal(new[] { "red", "blue" }, asset.GetAttributeStringValues(2));
      // Each value is its own Attribute: the double makes one entry and each of the two list
      // strings makes another, so 1 + 2 = 3.
      Assert.Equal(3, asset.Attributes.Count);
    }

    [Fact]
    public void SetFieldValueConvertsToThePropertyType() {
      var asset = new Asset();
      // Each value is converted to the target property's type: a long into the int Amount, an int
      // into the nullable long CategoryID, and enum text into StatusEnum, given either by name or,
      // as with "4" below, by number.
      asset.SetFieldValue("Amount", 5L);
      asset.SetFieldValue("CategoryID", 9);
      asset.SetFieldValue("StatusEnum", "svLocked");
      Assert.Equal(5, asset.Amount);
      Assert.Equal(9L, asset.CategoryID);
      Assert.True(asset.IsLocked);
      asset.SetFieldValue("StatusEnum", "4");
      Assert.True(asset.IsArchived);

      // DBNull and null both clear a nullable property.
      asset.SetFieldValue("CategoryID", DBNull.Value);
      Assert.Null(asset.CategoryID);
      asset.SetFieldValue("CategoryID", 9);
      asset.SetFieldValue("CategoryID", null);
      Assert.Null(asset.CategoryID);

      // A converted local time is shifted to UTC; a DateTime of the exact type is only marked UTC.
      var local = new DateTime(2024, 7, 1, 10, 0, 0, DateTimeKind.Local);
      // DeletedAt is nullable and goes through conversion, so local 10:00 becomes 08:00 UTC;
      // CreatedAt is a plain DateTime, keeps 10:00 and only gets its Kind set to Utc.
      asset.SetFieldValue("DeletedAt", local);
      Assert.Equal(new DateTime(2024, 7, 1, 8, 0, 0, DateTimeKind.Utc), asset.DeletedAt);
      Assert.Equal(DateTimeKind.Utc, asset.DeletedAt.Value.Kind);
      asset.SetFieldValue("CreatedAt", local);
      Assert.Equal(new DateTime(2024, 7, 1, 10, 0, 0), asset.CreatedAt);
      Assert.Equal(DateTimeKind.Utc, asset.CreatedAt.Kind);

      var type = new AttributeType();
      // Enum names also resolve for other entity types, here for an EntityTypes property of
      // AttributeType.
      type.SetFieldValue("DataEntityType", "etLocation");
      Assert.Equal(EntityTypes.etLocation, type.DataEntityType);
    }

    [Fact]
    public void AttributeSlotsEnterTheEntityOnlyWhileTheyHoldAValue() {
      Type(1, AttributeDataTypes.adtText);
      Type(2, AttributeDataTypes.adtIntegerList);
      var asset = new Asset { AssetID = 4 };

      // A single-value type has an empty slot ready; a list type starts empty.
      Assert.NotNull(asset.GetAttribute(1));
      // Neither the prepared single slot nor this empty list query adds anything to Attributes.
      Assert.Empty(asset.GetAttributes(2));
      Assert.Empty(asset.Attributes);
      Assert.Null(asset.GetAttribute(99));

      // Setting a value brings the slot into Attributes, and setting it back to null takes it out
      // again.
      asset.GetAttribute(1).TextAttribute = "x";
      Assert.Single(asset.Attributes);
      asset.GetAttribute(1).TextAttribute = null;
      Assert.Empty(asset.Attributes);

      // A second call replaces the list instead of appending to it, so only one entry remains.
      asset.SetAttributeValues(2, new List<int> { 1, 2, 3 });
      asset.SetAttributeValues(2, new List<int> { 7 });
      Assert.Equal(new[] { 7 }, asset.GetAttributeIntValues(2));
      Assert.Single(asset.Attributes);
      asset.RemoveAttribute(2);
      Assert.Empty(asset.Attributes);

      // Values cleared from an anonymous type stay out of the entity when edited later.
      hosts.Db.GetAttributeType(2).IsAnonym = true;
      asset.SetAttributeValues(2, new List<int> { 5 });
      Attr cleared = Assert.Single(asset.GetAttributes(2));
      asset.ClearAnonymAttributeValues();
      // Once the values are cleared, the detached Attribute no longer reaches the entity, so
      // giving it 6 adds nothing back.
      cleared.IntAttribute = 6;
      Assert.Empty(asset.Attributes);

      // Records loaded with their values find and clear them before any container was asked for.
      Func<Asset> load = () => new Asset { AssetID = 5, Attributes = new List<Attr> { new Attr { AttributeTypeID = 2, IntAttribute = 5 } } };
      Assert.True(load().HasAnonymAttributeValues());
      Asset loaded = load();
      loaded.ClearAnonymAttributeValues();
      Assert.Empty(loaded.Attributes);
      Assert.False(loaded.HasAnonymAttributeValues());

      // A copy takes the values along, separate from the source.
      asset.SetAttributeValue(1, "kept");
      // Clone copies the attribute values, so changing the copy's slot leaves the source's "kept"
      // in place.
      var copy = (Asset)asset.Clone();
      copy.SetAttributeValue(1, "changed");
      Assert.Equal("kept", asset.GetAttributeStringValue(1));
      Assert.Equal("changed", copy.GetAttributeStringValue(1));
    }

    [Fact]
    public void CreateEntityMakesTheTypeItIsAskedFor() {
      // Every EntityTypes value is tried; values for which CreateEntity returns null are dropped,
      // and each entity that is made must report the requested type as InheritEntityType.
      var made = Enum.GetValues(typeof(EntityTypes)).Cast<EntityTypes>()
        .Select(t => new { t, e = EntityBase.CreateEntity(t) }).Where(x => x.e != null).ToList();
      Assert.All(made, x => Assert.Equal(x.t, x.e.InheritEntityType));
      Assert.Contains(made, x => x.e is Asset);
      Assert.Contains(made, x => x.e is FormReport);
      // The count pins how many enum values produce an entity, so adding or removing one in
      // CreateEntity changes this number.
      Assert.Equal(23, made.Count);
    }

    [Fact]
    public void AttributeValuesFollowTheirType() {
      Type(1, AttributeDataTypes.adtDateTime, AttributeValueFormats.avfDate);
      Type(2, AttributeDataTypes.adtText);
      Type(3, AttributeDataTypes.adtInteger);
      hosts.Db.Add(new Location { LocationID = 8, Name = "Yard" });

      var date = new Attr { AttributeTypeID = 1, DateTimeAttribute = new DateTime(2024, 5, 6, 7, 8, 9) };
      // The avfDate format prints only the date, as day.month.year, and a date value gives no
      // ValueAsInt.
      Assert.Equal("06.05.2024", date.ValueAsString);
      Assert.Equal(date.DateTimeAttribute, date.ValueAsDateTime);
      Assert.Null(date.ValueAsInt);

      var text = new Attr { AttributeTypeID = 2, TextAttribute = "" };
      // An empty string counts for HasValue but not for HasValue2, so the two differ exactly on
      // empty text.
      Assert.True(text.HasValue);
      Assert.False(text.HasValue2);

      // The boolean and integer values read through each other: true reads as 1, and an integer of
      // 2 does not read as true.
      var flag = new Attr { AttributeTypeID = 3, BooleanAttribute = true };
      Assert.Equal(1, flag.IntAttribute);
      flag.IntAttribute = 2;
      Assert.False(flag.BooleanAttribute);

      // Date values 300 ms apart still compare equal under the same type, but a differing
      // AttributeTypeID makes CompareValue false.
      var same = new Attr { AttributeTypeID = 1, DateTimeAttribute = date.DateTimeAttribute.Value.AddMilliseconds(300) };
      Assert.True(date.CompareValue(same));
      same.AttributeTypeID = 2;
      Assert.False(date.CompareValue(same));

      // The reference resolves through the Db's Location 8, whose Name serves both EntityName and
      // ValueAsString; clearing it leaves no value.
      var link = new Attr { EntityRefAttribute = new EntityReference(EntityTypes.etLocation, 8) };
      Assert.Equal("Yard", link.EntityAttribute.EntityName);
      Assert.Equal("Yard", link.ValueAsString);
      link.EntityAttribute = null;
      Assert.False(link.HasValue);
    }
  }

  /// <summary>
  /// Names raised in PropertyChanged and handed to the change registration must be the
  /// properties that change.
  /// </summary>
  public class ChangeNotificationTests : IDisposable {
    private readonly Hosts hosts = new Hosts();
    public void Dispose() { hosts.Dispose(); }

    /// <summary>
    /// Subscribes before running the change and checks each raised name by reflection, so any name
    /// that is not a property of the object fails the test.
    /// </summary>
    private static List<string> Raised(NotifyBase o, Action change) {
      var names = new List<string>();
      o.PropertyChanged += (s, e) => names.Add(e.PropertyName);
      change();
      Assert.All(names, n => Assert.NotNull(o.GetType().GetProperty(n)));
      return names;
    }

    [Fact]
    public void AnIdChangeRaisesTheObjectItPointsTo() {
      var ts = new AssetLocationTimespan();
      // Changing an id raises the name of the object property it backs, for example OwnerID raises
      // Owner.
      Assert.Contains("Owner", Raised(ts, () => ts.OwnerID = 3));
      Assert.Contains("OrderItem", Raised(ts, () => ts.OrderItemID = 4));
      Assert.Contains("Location", Raised(ts, () => ts.LocationID = 5));

      var asset = new Asset();
      Assert.Contains("AutoLocationModeEnum", Raised(asset, () => asset.AutoLocationMode = 2));
    }

    [Fact]
    public void TheRegisteredNameIsThePropertyThatServesTheObject() {
      // Reading Owner and ParentGroup resolves the referenced objects; Notified must then hold, in
      // order, those property names and not the names of the id properties.
      hosts.Db.Add(new User { UserID = 3 });
      var ts = new AssetLocationTimespan { OwnerID = 3 };
      Assert.NotNull(ts.Owner);
      var group = new AttributeGroup { ParentGroupID = 6 };
      _ = group.ParentGroup;
      Assert.Equal(new[] { "Owner", "ParentGroup" }, hosts.Db.Notified);
    }

    [Fact]
    public void ColumnListsNameTheProperties() {
      // Every name in the static Columns and ValuePathFields lists must resolve to an Address
      // property by reflection.
      Assert.All(Address.Columns, c => Assert.NotNull(typeof(Address).GetProperty(c)));
      Assert.All(Address.ValuePathFields, c => Assert.NotNull(typeof(Address).GetProperty(c)));
    }
  }
}
