/*
 * Threshold given as a plain value, 0, or a percent, 1.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
  public enum ThresholdTypes
  {
    ttValue,
    ttPercent,
  }
}
