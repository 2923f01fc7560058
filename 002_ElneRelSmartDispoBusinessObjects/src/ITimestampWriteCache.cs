/*
 * Creates, updates and deletes asset timestamps through a cache, the type
 * IDispoHelper.CreateWriteCache returns.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
  public interface ITimestampWriteCache
  {
    AssetTimestamp UpdateAssetTimestamp(AssetTimestamp stamp);
    bool DeleteAssetTimestamp(AssetTimestamp stamp, bool notimer = false);
    AssetTimestamp CreateAssetTimestamp(AssetTimestamp stamp);
    bool EmptyAddList();
    void CleanUp();
  }
}
