/*
 * Filter parts: operands Value and Column, comparisons, then AND and OR at 11 and 12.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
  public enum SelectFilterOperator
  {
    Value, Column,
    Equal, Unequal, Greater, Leaser, GreaterOrEqual, LeaserOrEqual, IsNull, IsNotNull, Like,
    AND, OR
  }
}
