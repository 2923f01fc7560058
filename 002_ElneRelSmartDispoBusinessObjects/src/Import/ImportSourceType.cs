/*
 * Import source kinds with explicit values 0 to 5, CSV first, Oracle last.
 */
namespace ElneRel.SmartDispo.BusinessObjects.Import
{
  public enum ImportSourceType
  {
    CSV = 0,
    SQLServer = 1,
    MySQL = 2,
    ODBC = 3,
    MTSSMART = 4,
    Oracle = 5
  }
}
