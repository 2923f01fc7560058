/*
 * Scheduler actions from saNothing at 0; saUpdateServiceStates is obsolete yet still holds 7,
 * which keeps saFinalDeleteEntitiesAndHistory at 8.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
  public enum SchedulerActions
  {
    saNothing,
    saCheckUpdate,
    saDoUpdate,
    saRunProcess,
    saBackup,
    saRestartIIS,
    saReboot,
    [System.Obsolete]
    saUpdateServiceStates,
    saFinalDeleteEntitiesAndHistory
  }
}
