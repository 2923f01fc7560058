/*
 * Two delivery kinds, delivery and picking, numbered 0 and 1 by default.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
  public enum DeliveryType { dtDelivery, dtPicking }
}
