/*
 * Import paging modes, with None at 0, then LIMIT and SQLPagination.
 */
namespace ElneRel.SmartDispo.BusinessObjects.Import
{
  public enum ImportPaginationMode
  {
    None,
    LIMIT,
    SQLPagination
  }
}
