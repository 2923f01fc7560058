/*
 * Employee presence states, with esNotSet as the default value 0.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
  public enum EmployeeStates
  {
    esNotSet,
    esOnTheRoad,
    esPresent,
    esPause,
    esAbsent
  }
}
