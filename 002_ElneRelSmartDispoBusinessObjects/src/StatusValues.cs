namespace ElneRel.SmartDispo.BusinessObjects
{
  /// <summary>
  /// Numbering starts at 1, so default(StatusValues), which is 0, has no name.
  /// </summary>
  public enum StatusValues
  {
    svNormal = 1,
    svPending = 2,
    svDefect = 3,
    svArchive = 4,
    svReadOnly = 5,
    svLocked = 6,
    /// <summary>
    /// Never set any other 'state' for status=svDeleted!
    /// All 'state' bits will be discarded by the server
    /// </summary>
    svDeleted = 99
  }
}
