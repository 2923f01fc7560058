/*
 * Folder usage kinds, with Any as the default 0, then Photos and Documents.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
  public enum FolderUsage
  {
    Any,
    Photos,
    Documents,
  }
}
