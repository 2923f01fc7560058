/*
 * Base for business objects that raise PropertyChanged and PropertyChanging. A switch can silence
 * both, and an option routes them through Common.PropertyNotifyBase instead of raising them
 * directly.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
  using System.ComponentModel;
  using System.Runtime.CompilerServices;
  using System.Runtime.Serialization;
  using System.Xml.Serialization;

  [DataContract]
  public abstract class NotifyBase : INotifyPropertyChanged, INotifyPropertyChanging
  {
    [XmlIgnore]
    [IgnoreDataMember]
    public bool StopNotification { get; set; } = true;
    [XmlIgnore]
    [IgnoreDataMember]
    public PropertyChangedEventHandler PropertyChangedEvent;
    [XmlIgnore]
    [IgnoreDataMember]
    public PropertyChangingEventHandler PropertyChangingEvent;

    protected NotifyBase()
    {
      StopNotification = false;
    }

    /// <summary>
    /// Handlers are kept in the public delegate fields above, so code holding those fields can
    /// invoke or replace them directly.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged
    {
      add
      {
        PropertyChangedEvent += value;
      }
      remove
      {
        PropertyChangedEvent -= value;
      }
    }
    public event PropertyChangingEventHandler PropertyChanging
    {
      add
      {
        PropertyChangingEvent += value;
      }
      remove
      {
        PropertyChangingEvent -= value;
      }
    }

    protected virtual void RaiseOnPropertyChanged(string name)
    {
      OnPropertyChanged(name);
    }
    /// <summary>
    /// The name defaults to the calling member through CallerMemberName. The routed path is used
    /// only when useDispatcher is true and a router is set; otherwise handlers run on the calling
    /// thread.
    /// </summary>
    protected virtual void OnPropertyChanged([CallerMemberName] string name = null, bool useDispatcher = false)
    {
      if (StopNotification)
        return;
      if (Common.PropertyNotifyBase != null & useDispatcher)
      {
        Common.PropertyNotifyBase.OnPropertyChanged(this, name);
      }
      else
      {
        if (PropertyChangedEvent != null)
          PropertyChangedEvent(this, new PropertyChangedEventArgs(name));
      }
    }

    protected virtual void OnPropertyChanging([CallerMemberName] string name = null, bool useDispatcher = false)
    {
      if (StopNotification)
        return;
      if (Common.PropertyNotifyBase != null & useDispatcher)
      {
        Common.PropertyNotifyBase.OnPropertyChanging(this, name);
      }
      else
      {
        if (PropertyChangingEvent != null)
          PropertyChangingEvent(this, new PropertyChangingEventArgs(name));
      }
    }
  }
}
