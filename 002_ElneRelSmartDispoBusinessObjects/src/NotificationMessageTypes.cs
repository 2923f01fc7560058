/*
 * Notification kinds, numbered from Information at 0 to AssetOutOfGeofence at 7.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
  public enum NotificationMessageTypes { Information, EmployeePlaningChanged, OrderAssigned, InventoryStarted, InventoryCompleted, AssetLocked, AssetUnlocked, AssetOutOfGeofence };
}
