/*
 * Imported documents come by file path, 0, or database blob, 1.
 */
namespace ElneRel.SmartDispo.BusinessObjects.Import
{
  public enum DocumentImportMode
  {
    FilePath = 0,
    DatabaseBlob = 1
  }
}
