namespace ElneRel.SmartDispo.BusinessObjects
{
  /// <summary>
  /// Kind of item an order item points at. OrderItem casts its ItemType to both this enum and
  /// EntityTypes, so each value equals the EntityTypes member of the same kind.
  /// </summary>
  public enum OrderItemTypes
  {
    itCategory = (int)EntityTypes.etCategory,
    itAssetType = (int)EntityTypes.etAssetType,
    itAsset = (int)EntityTypes.etAsset
  }
}
