namespace ElneRel.SmartDispo.BusinessObjects
{
  /// <summary>
  /// Values are explicit and spaced, so the order of the members does not set their numbers.
  /// </summary>
  public enum ServiceStates
  {
    ssNoServices = 0,
    ssOK = 10,
    ssServiceInProgress = 15,
    ssServiceFinished = 16,
    ssBeforeDate = 20,
    ssWarning = 30,
    ssServiceOverdone = 35,
    ssAfterDate = 40,
    ssExceeded = 50,
    /// <summary>
    /// ssNeedInput is 60, the highest value.
    /// </summary>
    ssNeedInput = 60,  // Doesn't need to be shown in client application
  }
}
