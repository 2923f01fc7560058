/*
 * Location contact roles, with Other as the default value 0.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
  public enum LocationContactFunctions
  {
    Other,
    MainResponsible,
    Deputy,
  }
}
