using System;

namespace ElneRel.SmartDispo.BusinessObjects
{
  /// <summary>
  /// Access bits stored in ResourceRights.Access; they match its Read, Write and Create flags, so
  /// atVisible | atAdd | atWriteAll is 7.
  /// </summary>
  [Flags]
  public enum AccessTypes : uint
  {
    atNone = 0,
    atVisible = 1,
    atWriteAll = 2,
    atAdd = 4
  }
}
