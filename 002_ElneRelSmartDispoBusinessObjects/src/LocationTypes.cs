/*
 * Location kinds, with ltUndefiniert as the default value 0.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
  public enum LocationTypes
  {
    ltUndefiniert,
    ltBaustelle,
    ltLager,
    ltWerkstatt,
    ltWerk,
    ltMietpark
  }
}
