namespace ElneRel.SmartDispo.BusinessObjects
{
  /// <summary>
  /// Numbered by position and not aligned with EntityTypes, so the two enums cannot be converted by
  /// casting. Members marked unused still keep their place in the numbering.
  /// </summary>
  public enum ResourceTypes
  {
    rtInvalid,
    rtAsset,
    rtAssetType,
    rtAttributeType,
    rtCategory,
    /// <summary>
    /// Keeping this member holds the values of every later member in place.
    /// </summary>
    rtConfiguration, // not used because Configuration is only loaded at server start and handled in other tables (AVAILABLE_CLIENT_VERSION, VERSIONTYPE)
    rtLocation,
    rtTracker,
    rtTrackerTimestamp,
    rtTrackerType,
    rtUser,
    /// <summary>
    /// Kept so that the later values stay in place.
    /// </summary>
    rtHistory, // not used because history is append only
    rtUserGroup,
    rtFileReference, // filereferences are replaced by standardbehavior of folders/documents
    rtAttributeGroup,
    rtAssetTimestamp,
    rtOrder,
    rtDelivery,
    rtSchedulerTask, // not used because schedulertask is only loaded at server start and handled via "RELOADSERVERUPDATESTAGE" command
    rtOrderItem,
    rtDeliveryItem,
    rtServiceType,
    rtServiceTask,
    rtForm,
    rtAssetAvailability,
    rtEvaluation,
    rtInventory,
    rtAssetTimestampRow,
    rtServiceReport,
    rtEmployee,
    rtEmployeeTimestamp,
    rtEmployeeAbsenceTimespan,
    rtEmployeeLocationTimespan,
    rtOrganizationalUnit,
    rtEnumerations,
    rtCrew,
    rtCrewLocationTimespan,
    rtWorkTimeShift,
    rtAssetPosition,
    rtAssetLocationTimespan,
    rtFormReport
  }
}
