/*
 * Report column data kinds: String 0, Integer 1, Double 2, DateTime 3.
 */
namespace ElneRel.SmartDispo.BusinessObjects.Report
{
  public enum ColumnType
  {
    String,
    Integer,
    Double,
    DateTime,
  }
}
