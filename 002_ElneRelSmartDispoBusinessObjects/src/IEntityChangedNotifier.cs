/*
 * Handle returned when a change notification is registered, used to unregister it.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
  public interface IEntityChangedNotifier
  {
    void Unregister();
    bool InCacheUpdate { get; }
  }
}
