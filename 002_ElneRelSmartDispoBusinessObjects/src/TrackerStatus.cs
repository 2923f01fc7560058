namespace ElneRel.SmartDispo.BusinessObjects
{
  /// <summary>
  /// tsExtendedData is 64, a separate bit outside the 0 to 3 range of the other members.
  /// </summary>
  public enum TrackerStatus
  {
    tsDefault = 0,
    tsPosition = 1,			// Position update	
    tsLockAsset = 2,		// asset hard lock	
    tsUnlockAsset = 3,	// remove hard lock	
    tsExtendedData = 64 // remaining bytes may contain extended data
  }
}
