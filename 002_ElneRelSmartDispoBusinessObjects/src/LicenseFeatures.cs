/*
 * Licensable features numbered from 1, so 0 is not a named feature.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
  public enum LicenseFeatures
  {
    lfTracking = 1,
    lfDispo = 2,
    lfService = 3
  }
}
