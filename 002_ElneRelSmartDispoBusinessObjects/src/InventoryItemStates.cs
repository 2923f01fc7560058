/*
 * Inventory item states as bit flags, so Checked | ManualEntry gives 3.
 */
using System;

namespace ElneRel.SmartDispo.BusinessObjects
{
  [Flags]
  public enum InventoryItemStates
  {
    None = 0,
    Checked = 1,
    ManualEntry = 2
  }
}
