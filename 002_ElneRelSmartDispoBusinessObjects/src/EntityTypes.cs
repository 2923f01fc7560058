/*
 * Numbers the kinds of entities; etOrder is pinned at 11, so value 10 is left unused and the
 * members after it run from 12 for etOrderItem to 37 for etFormReport.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
  public enum EntityTypes
  {
    etInvalid,
    etAsset,
    etAssetType,
    etCategory,
    etLocation,
    etTracker,
    etTrackerType,
    etUser,
    etTrackerTimestamp,
    etAssetTimestamp,
    /// <summary>
    /// Members after this one count up from 11, so inserting one among them renumbers every later
    /// member; etFormReport would move from 37 to 38.
    /// </summary>
    etOrder = 11,
    etOrderItem,
    etDelivery,
    etDeliveryItem,
    etAttributeGroup,
    etAttributeType,
    etConfiguration,
    etFileReference,
    etUserGroup,
    etServiceType,
    etServiceTask,
    etForm,
    etAssetAvailability,
    etInventory,
    etAssetTimestampRow,
    etServiceReport,
    etEmployee,
    etEmployeeTimestamp,
    etEmployeeAbsenceTimespan,
    etEmployeeLocationTimespan,
    etOrganizationalUnit,
    etEnumerations,
    etWorkTimeShift,
    etCrew,
    etCrewLocationTimespan,
    etAssetLocationTimespan,
    etFormReport
  }
}
