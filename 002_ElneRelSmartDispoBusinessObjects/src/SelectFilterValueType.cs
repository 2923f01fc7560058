/*
 * Filter value types, NoType at 0, then String through Bool at 5.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
  public enum SelectFilterValueType
  {
    NoType,
    String,
    Integer,
    Double,
    DateTime,
    Bool
  }
}
