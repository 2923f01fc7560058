/*
 * Receives changing and changed events with the NotifyBase object and property name.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{

  public interface IPropertyNotifyBase
  {
    void OnPropertyChanged(NotifyBase nb, string propertyName);
    void OnPropertyChanging(NotifyBase nb, string propertyName);
  }
}
