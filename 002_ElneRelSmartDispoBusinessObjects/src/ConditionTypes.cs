/*
 * Lists where a condition value comes from and which kind of condition applies; ctOneTime carries
 * the Obsolete attribute.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
  public enum ConditionSourceType
  {
    csAttribute,
    csUserInput,
    csCreatedAt,
    csConstant
  }

  public enum ConditionTypes
  {
    ctNow,
    ctAttribute,
    [System.Obsolete]
    ctOneTime
  }
}
