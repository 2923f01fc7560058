/*
 * Absolute or relative relation, with rtAbsolute as the default value 0.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
  public enum RelationType
  {
    rtAbsolute,
    rtRelative
  }
}
