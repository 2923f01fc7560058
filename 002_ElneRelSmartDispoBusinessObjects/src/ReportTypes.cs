/*
 * Report kinds with explicit values, None being 0.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
  public enum ReportTypes { None = 0, Damage = 1, Maintenance = 2 };
}
