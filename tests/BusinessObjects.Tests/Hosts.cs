/*
 * Installs the library's static hosts for a test: Hosts puts a TestDatabase and optionally a
 * TestDispo into Common, can switch the process time zone through the TZ variable, and undoes all
 * of it on Dispose. TestDatabase answers lookups from one dictionary keyed by entity type and id
 * and records updates and change registrations for the tests to inspect. TestDispo fixes
 * scheduling to whole minutes, two span types and a 60-minute minimum, and gives each stamp list a
 * TestWriteCache that numbers created stamps and records every call. Because Common is static,
 * entities look things up through whichever helpers the current Hosts installed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ElneRel.SmartDispo.BusinessObjects;
using Xunit;

// The library keeps its hosts in statics (Common.DatabaseHelper, Common.DispoHelper), so the tests
// run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BusinessObjects.Tests {

  /// <summary>
  /// Hands the library its hosts for one test and takes them back afterwards.
  /// </summary>
  public sealed class Hosts : IDisposable {
    /// <summary>
    /// Both are created for every Hosts; the constructor decides whether the library sees them, and
    /// tests use these fields to seed data and read the records.
    /// </summary>
    public readonly TestDatabase Db = new TestDatabase();
    public readonly TestDispo Dispo = new TestDispo();
    /// <summary>
    /// The TZ value found at construction, null when the variable was unset, so Dispose can put it
    /// back.
    /// </summary>
    private readonly string oldTz;

    /// <param name="localZone">Time zone to run in, so that local and UTC times differ.</param>
    public Hosts(bool withDb = true, bool withDispo = false, string localZone = null) {
      // withDb defaults to true and withDispo to false; false installs null, so entities find no
      // helper at all.
      Common.SetClientDBHelper(withDb ? Db : null);
      Common.DispoHelper = withDispo ? Dispo : null;
      oldTz = Environment.GetEnvironmentVariable("TZ");
      if (localZone != null) SetZone(localZone);
    }

    private static void SetZone(string tz) {
      Environment.SetEnvironmentVariable("TZ", tz);
      // TimeZoneInfo caches the local zone; clearing the cache lets the next local-time conversion
      // see the new TZ value.
      TimeZoneInfo.ClearCachedData();
    }

    public void Dispose() {
      Common.SetClientDBHelper(null);
      Common.DispoHelper = null;
      // TZ is restored only when it changed; with oldTz null, SetEnvironmentVariable removes the
      // variable. Clearing both statics means a later test without Hosts sees no helper.
      if (Environment.GetEnvironmentVariable("TZ") != oldTz) SetZone(oldTz);
    }
  }

  /// <summary>
  /// The data access a server or client hands in: every entity is looked up in memory by type and
  /// id; updates and change registrations are recorded.
  /// </summary>
  public class TestDatabase : IDatabaseHelper {
    /// <summary>
    /// One entry per type and id pair, filled only through Add.
    /// </summary>
    public readonly Dictionary<(EntityTypes, long), EntityBase> Entities = new Dictionary<(EntityTypes, long), EntityBase>();
    public readonly Dictionary<string, string> Config = new Dictionary<string, string>();
    public readonly List<EntityBase> Updated = new List<EntityBase>();
    public readonly List<string> Notified = new List<string>();
    public readonly Dictionary<long, AssetTimestampRow> Rows = new Dictionary<long, AssetTimestampRow>();

    /// <summary>
    /// The key uses the type the entity reports through InheritEntityType; adding another entity
    /// with the same type and id replaces the first. The argument is returned so a test can seed
    /// and keep the reference in one line.
    /// </summary>
    public T Add<T>(T e) where T : EntityBase { Entities[(e.InheritEntityType, e.EntityID)] = e; return e; }
    private T Get<T>(EntityTypes t, long id) where T : EntityBase {
      EntityBase e;
      // Unknown keys give null; an entry under the key that is not a T makes the cast throw
      // InvalidCastException.
      return Entities.TryGetValue((t, id), out e) ? (T)e : null;
    }

    public void StoreCategoryIsExpanded(long catID, bool isExpanded) { }
    public AssetType GetAssetType(long atID) { return Get<AssetType>(EntityTypes.etAssetType, atID); }
    public Location GetLocation(long locID) { return Get<Location>(EntityTypes.etLocation, locID); }
    public AttributeType GetAttributeType(long attrTypeID) { return Get<AttributeType>(EntityTypes.etAttributeType, attrTypeID); }
    public AttributeType GetFixAttributeType(string attrType, EntityTypes et) {
      // Searches only attribute types added with a matching EntityType and returns null when no
      // Key matches.
      return GetEntityAttributeTypes(et).FirstOrDefault(a => a.Key == attrType);
    }
    public List<AttributeType> GetEntityAttributeTypes(EntityTypes t) {
      return Entities.Values.OfType<AttributeType>().Where(a => a.EntityType == t).ToList();
    }
    public AttributeGroup GetAttributeGroup(long attrGroupID) { return Get<AttributeGroup>(EntityTypes.etAttributeGroup, attrGroupID); }
    public Asset GetAsset(long assetID) { return Get<Asset>(EntityTypes.etAsset, assetID); }
    public Employee GetEmployee(long id) { return Get<Employee>(EntityTypes.etEmployee, id); }
    public Crew GetCrew(long id) { return Get<Crew>(EntityTypes.etCrew, id); }
    /// <summary>
    /// Records the instance and returns it as passed; Entities is not touched.
    /// </summary>
    public Asset UpdateAsset(Asset asset) { Updated.Add(asset); return asset; }
    public AssetTimestampRow GetAssetTimestampRowByAssetID(long assetID) {
      AssetTimestampRow r;
      return Rows.TryGetValue(assetID, out r) ? r : null;
    }
    public Tracker GetTracker(long trackerID) { return Get<Tracker>(EntityTypes.etTracker, trackerID); }
    public TrackerType GetTrackerType(long trackerTypeID) { return Get<TrackerType>(EntityTypes.etTrackerType, trackerTypeID); }
    public List<TrackerType> GetTrackerTypes() { return Entities.Values.OfType<TrackerType>().ToList(); }
    /// <summary>
    /// Lookup by name always yields null.
    /// </summary>
    public TrackerType GetTrackerType(string type) { return null; }
    public TrackerTimestamp GetTrackerTimestamp(long id) { return Get<TrackerTimestamp>(EntityTypes.etTrackerTimestamp, id); }
    public User GetUser(long userID) { return Get<User>(EntityTypes.etUser, userID); }
    public OrderItem GetOrderItem(long orderItemID) { return Get<OrderItem>(EntityTypes.etOrderItem, orderItemID); }
    public EntityBase GetEntity(EntityTypes type, long id) { return Get<EntityBase>(type, id); }
    public EntityBase GetEntityFromDB(EntityTypes type, long id) { return Get<EntityBase>(type, id); }
    /// <summary>
    /// Only the notified property name is recorded; the returned notifier does nothing on
    /// Unregister and never reports a cache update.
    /// </summary>
    public IEntityChangedNotifier RegisterNotification(EntityBase entity, EntityTypes propertyEntityType, string idProperty, string notifyProperty) {
      Notified.Add(notifyProperty);
      return new Notifier();
    }
    public IEntityChangedNotifier RegisterListNotification(EntityBase entity, EntityTypes propertyEntityType, string idProperty, string notifyProperty) {
      // List registrations take the same path, so they show up in Notified too.
      return RegisterNotification(entity, propertyEntityType, idProperty, notifyProperty);
    }
    public Order GetOrder(long orderID) { return Get<Order>(EntityTypes.etOrder, orderID); }
    public Delivery GetDelivery(long deliveryID) { return Get<Delivery>(EntityTypes.etDelivery, deliveryID); }
    public Category GetCategory(long categoryID) { return Get<Category>(EntityTypes.etCategory, categoryID); }
    public Category UpdateCategory(Category category) { Updated.Add(category); return category; }
    public OrganizationalUnit GetOrganizationalUnit(long unitID) { return Get<OrganizationalUnit>(EntityTypes.etOrganizationalUnit, unitID); }
    public OrganizationalUnit UpdateOrganizationalUnit(OrganizationalUnit unit) { Updated.Add(unit); return unit; }
    public List<ElneRel.SmartDispo.BusinessObjects.Attribute> GetAttributes(long entityID, int entityType) { return new List<ElneRel.SmartDispo.BusinessObjects.Attribute>(); }
    public ObservableCollection<Document> GetDocuments(long entityID, int entityType) { return new ObservableCollection<Document>(); }
    /// <summary>
    /// Values come from the Config dictionary the tests fill; an absent name gives null.
    /// </summary>
    public string GetConfigValue(string name) {
      string v;
      return Config.TryGetValue(name, out v) ? v : null;
    }
    public AssetAvailability GetCurrentAvailability(long assetID) { return null; }
    public Enumerations GetEnumeration(string key, int value) { return null; }
    public List<Enumerations> GetEnumerations(string key) { return new List<Enumerations>(); }
    public bool SearchCompare(string searchWords, string text) {
      // Case-insensitive substring test; null text never matches.
      return text != null && text.IndexOf(searchWords, StringComparison.OrdinalIgnoreCase) >= 0;
    }
    public string GetServerName() { return "test"; }
    public bool CanUserSeeOrgUnit(long orgUnitID) { return true; }
    /// <summary>
    /// Ignores the key and returns the entity's own name.
    /// </summary>
    public string GetLocalized(EntityBase eb, string key = "Name") { return eb.EntityName; }

    private class Notifier : IEntityChangedNotifier {
      public void Unregister() { }
      public bool InCacheUpdate { get { return false; } }
    }
  }

  /// <summary>
  /// Dispo settings: times are cleaned to whole minutes, two span types (typeid 1 and 2), bookings
  /// of at least 60 minutes; each stamp list gets a write cache that plays the server.
  /// </summary>
  public class TestDispo : IDispoHelper {
    /// <summary>
    /// Index 0 holds typeid 1 and index 1 typeid 2; GetSpanType indexes this list directly, so an
    /// index of 2 or more throws ArgumentOutOfRangeException.
    /// </summary>
    public readonly List<SpanType> SpanTypes = new List<SpanType> { new SpanType { typeid = 1 }, new SpanType { typeid = 2 } };
    /// <summary>
    /// Stamps deleted through the dispo helper; deletions through a write cache go to that cache's
    /// own list.
    /// </summary>
    public readonly List<AssetTimestamp> Deleted = new List<AssetTimestamp>();
    public TestWriteCache Cache;

    /// <summary>
    /// Each call makes a new cache and overwrites Cache, so the field reaches only the cache of the
    /// last stamp list created.
    /// </summary>
    public ITimestampWriteCache CreateWriteCache(TimeLineStampList parent) { return Cache = new TestWriteCache(); }
    public bool DispoEnabled { get; set; } = true;
    public bool ServerLocked { get; set; }
    /// <summary>
    /// Cuts the ticks down to a whole minute and keeps the Kind: 10:07:45.300 becomes 10:07:00.
    /// </summary>
    public DateTime CleanTime(DateTime dt) { return new DateTime(dt.Ticks - dt.Ticks % TimeSpan.TicksPerMinute, dt.Kind); }
    public bool DeleteAssetTimestamp(AssetTimestamp stamp) { Deleted.Add(stamp); return true; }
    /// <summary>
    /// The snap kind is ignored; snapping is just the minute truncation.
    /// </summary>
    public DateTime Snapped(DateTime from, int startEndOrAnything) { return CleanTime(from); }
    public long? DefaultPickupLocationID { get { return null; } }
    public bool ImmediatePickup { get { return false; } }
    public int PickupAfter { get { return 0; } }
    public SpanType GetSpanType(int index) { return SpanTypes[index]; }
    public int SpanTypeCount { get { return SpanTypes.Count; } }
    public int MinLength() { return 60; }
  }

  /// <summary>
  /// Plays the server behind a stamp list: creating gives the mark an id, every call is recorded.
  /// </summary>
  public class TestWriteCache : ITimestampWriteCache {
    /// <summary>
    /// Counter per cache instance: the first created stamp gets id 1, the next 2.
    /// </summary>
    private long nextId = 1;
    public readonly List<AssetTimestamp> Created = new List<AssetTimestamp>();
    public readonly List<AssetTimestamp> Changed = new List<AssetTimestamp>();
    public readonly List<AssetTimestamp> Deleted = new List<AssetTimestamp>();

    public AssetTimestamp CreateAssetTimestamp(AssetTimestamp stamp) { stamp.AssetTimestampID = nextId++; Created.Add(stamp); return stamp; }
    public AssetTimestamp UpdateAssetTimestamp(AssetTimestamp stamp) { Changed.Add(stamp); return stamp; }
    /// <summary>
    /// The notimer flag is ignored; the call records the stamp and reports success.
    /// </summary>
    public bool DeleteAssetTimestamp(AssetTimestamp stamp, bool notimer = false) { Deleted.Add(stamp); return true; }
    public bool EmptyAddList() { return true; }
    public void CleanUp() { }
  }
}
