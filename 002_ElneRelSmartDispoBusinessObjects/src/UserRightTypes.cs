namespace ElneRel.SmartDispo.BusinessObjects
{
  /// <summary>
  /// The values are bits but the enum has no [Flags]. Several names share 64 and 128, so they
  /// cannot be told apart once set, and ToString gives only one of the names.
  /// </summary>
  public enum UserRightTypes
  {
    urtNothing = 0, // familiar NoRightsSet
    urtRead = 1, // member IsReadable
    urtWrite = 2, // member IsWriteable
    urtCreate = 4,  // member IsCreateable
    urtDelete = 8,  // member IsDeleteable
    urtConfidentialDocuments = 16,
    urtConfidentialAttributes = 32,
    urtStartStopService = 64,
    /// <summary>
    /// This member equals urtStartStopService (64).
    /// </summary>
    urtMoveAsset = 64,
    urtMoveCategory = 64,
    urtManualAssignment = 64,
    urtLockAsset = 128,
    /// <summary>
    /// This member equals urtLockAsset (128).
    /// </summary>
    urtCloseService = 128,

    urtProtectAsset = 256

  }
}
