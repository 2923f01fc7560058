/*
 * Sunday 0 to Saturday 6 match System.DayOfWeek numbering; Holiday at 7 has no counterpart there.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
  public enum WorkTimeShiftDayOfWeek
  {
    Sunday,
    Monday,
    Tuesday,
    Wednesday,
    Thursday,
    Friday,
    Saturday,
    Holiday
  }
}
