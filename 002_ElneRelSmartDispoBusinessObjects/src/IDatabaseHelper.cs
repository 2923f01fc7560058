/*
 * Declares the data access an implementer supplies to the business objects: lookups of entities by
 * numeric id, a few updates that return the entity, lists of attributes, documents and
 * enumerations, configuration values by name, and change notifications tied to an entity. It is an
 * interface only, so caching, failure and not-found behaviour come from each implementer.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace ElneRel.SmartDispo.BusinessObjects
{

  public interface IDatabaseHelper
  {
    void StoreCategoryIsExpanded(long catID, bool isExpanded);

    AssetType GetAssetType(long atID);
    Location GetLocation(long locID);

    AttributeType GetAttributeType(long attrTypeID);
    AttributeType GetFixAttributeType(string attrType, EntityTypes et);
    List<AttributeType> GetEntityAttributeTypes(EntityTypes t);

    AttributeGroup GetAttributeGroup(long attrGroupID);

    Asset GetAsset(long assetID);
    Employee GetEmployee(long id);
    Crew GetCrew(long id);

    Asset UpdateAsset(Asset asset);

    AssetTimestampRow GetAssetTimestampRowByAssetID(long assetID);

    Tracker GetTracker(long trackerID);
    TrackerType GetTrackerType(long trackerTypeID);
    List<TrackerType> GetTrackerTypes();
    TrackerType GetTrackerType(string type);

    TrackerTimestamp GetTrackerTimestamp(long trackerTimestampID);

    User GetUser(long userID);
    OrderItem GetOrderItem(long orderItemID);

    // Allgemeiner Resourcen-Zugriff ueber ID bzw. Query
    EntityBase GetEntity(EntityTypes type, long id);
    EntityBase GetEntityFromDB(EntityTypes type, long id);
    /// <summary>
    /// Both register calls take the watching entity, the EntityTypes of the referenced entity and
    /// two property names as strings; the returned IEntityChangedNotifier offers Unregister, which
    /// is how a registration is ended.
    /// </summary>
    IEntityChangedNotifier RegisterNotification(EntityBase entity, EntityTypes propertyEntityType, string idProperty, string notifyProperty);
    IEntityChangedNotifier RegisterListNotification(EntityBase entity, EntityTypes propertyEntityType, string idProperty, string notifyProperty);

    Order GetOrder(long orderID);
    Delivery GetDelivery(long deliveryID);

    Category GetCategory(long categoryID);
    Category UpdateCategory(Category category);

    OrganizationalUnit GetOrganizationalUnit(long unitID);
    OrganizationalUnit UpdateOrganizationalUnit(OrganizationalUnit unit);

    /// <summary>
    /// Takes the entity type as int, not EntityTypes, so callers pass the enum's numeric value, for
    /// example 11 for etOrder.
    /// </summary>
    List<Attribute> GetAttributes(long entityID, int entityType);
    ObservableCollection<Document> GetDocuments(long entityID, int entityType);

    string GetConfigValue(string name);

    AssetAvailability GetCurrentAvailability(long assetID);

    Enumerations GetEnumeration(string key, int value);
    List<Enumerations> GetEnumerations(string key);

    bool SearchCompare(string searchWords, string text);
    string GetServerName();
    bool CanUserSeeOrgUnit(long orgUnitID);

    string GetLocalized(EntityBase eb, string key = "Name");
  }
}
