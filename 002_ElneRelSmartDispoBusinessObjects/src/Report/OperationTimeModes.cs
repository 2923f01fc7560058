/*
 * Operation time modes: Daily 0, Monthly 1, Timestamps 2.
 */
namespace ElneRel.SmartDispo.BusinessObjects.Report
{
  public enum OperationTimeModes
  {
    Daily,
    Monthly,
    Timestamps
  }
}
