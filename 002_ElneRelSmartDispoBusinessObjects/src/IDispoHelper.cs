/*
 * Declares dispo helpers: a timestamp write cache factory, time cleaning and snapping, pickup
 * settings, and span types read by index alongside SpanTypeCount.
 */
using System;

namespace ElneRel.SmartDispo.BusinessObjects
{
  public interface IDispoHelper
  {
    ITimestampWriteCache CreateWriteCache(TimeLineStampList parent);
    bool DispoEnabled { get; }
    bool ServerLocked { get; }
    DateTime CleanTime(DateTime dt);
    bool DeleteAssetTimestamp(AssetTimestamp stamp);
    DateTime Snapped(DateTime from, int startEndOrAnything);
    long? DefaultPickupLocationID { get; }
    bool ImmediatePickup { get; }
    int PickupAfter { get; }
    SpanType GetSpanType(int index);
    int SpanTypeCount { get; }
    int MinLength();
  }
}
