namespace ElneRel.SmartDispo.BusinessObjects
{
  /// <summary>
  /// Kind of a booking on an asset's time line, as handed out by IDispoHelper.GetSpanType. The
  /// typeid is stored in AssetTimestamp.State and counts from 1, because GetSpanType takes
  /// State - 1 and State 0 is the empty end mark.
  /// </summary>
  public class SpanType
  {
    public int typeid { get; set; }
  }
}
