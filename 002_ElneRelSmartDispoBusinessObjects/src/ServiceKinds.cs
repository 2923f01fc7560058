/*
 * Service kinds, with skNotSet as the default value 0.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
  public enum ServiceKinds
  {
    skNotSet,
    skMaintenance,
    skRepair,
    skInspection,
    skAuthorization,
    skAssembly,
    skBriefing
  };
}
