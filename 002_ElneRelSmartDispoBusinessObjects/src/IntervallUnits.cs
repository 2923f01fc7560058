/*
 * Interval units, from a plain float value at 0 to kilometers at 6.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
  public enum IntervallUnits
  {
    iuFloatValue,
    iuHours,
    iuDays,
    iuWeeks,
    iuMonths,
    iuYears,
    iuKilometers
  }
}
