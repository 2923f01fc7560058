/*
 * Report column formats grouped by tens: DoubleF0 starts at 10, so DoubleF6 is 16 and Currency 17;
 * the date format is 20 and the id kinds run from 30.
 */
namespace ElneRel.SmartDispo.BusinessObjects.Report
{
  public enum ColumnFormatType
  {
    NoFormat,
    Boolean,
    DoubleF0 = 10,
    DoubleF1,
    DoubleF2,
    DoubleF3,
    DoubleF4,
    DoubleF5,
    DoubleF6,
    Currency,
    DateTimeDate = 20,
    UserID = 30,
    AssetID,
    LocationID,
    AssetTypeID,
    TrackerTimestampID,
    StateBits,
    Relation
  }
}
