/*
 * History message severities, numbered 0 for information up to 3 for exception.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
  public enum HistoryMessageTypes
  {
    hmtInformation,
    hmtWarning,
    hmtError,
    hmtException
  }
}
