/*
 * Tracker timestamp states as bit flags, so Checked | Protected gives 5.
 */
using System;

namespace ElneRel.SmartDispo.BusinessObjects
{
  [Flags]
  public enum TrackerTimestampStateFlags
  {
    NoState = 0,
    Checked = 1,
    Correction = 2,
    Protected = 4
  }
}
