/*
 * Service condition modes: value or date, each with or without an interval.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
  public enum ServiceTypeConditionModes
  {
    ValueWithIntervall,
    DateWithIntervall,
    Value,
    Date
  }
}
