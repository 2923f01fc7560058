namespace ElneRel.SmartDispo.BusinessObjects.Config
{
  /// <summary>
  /// Values are explicit from 0, with UseOBMENO as the default.
  /// </summary>
  public enum ImprintMode
  {
    UseOBMENO = 0,
    UseLink = 1,
    UseFile = 2,
    UseDownload = 3
  }
}
