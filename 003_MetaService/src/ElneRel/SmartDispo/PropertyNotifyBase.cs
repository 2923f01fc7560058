using System;
using System.Windows;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Windows.Threading;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics;

namespace ElneRel.SmartDispo
{
	/// <summary>
	/// Base class for notifying on changed property values.
	/// This class can be inherited from with respect to additional behavior.
	/// </summary>
	public abstract class PropertyNotifyBase : DependencyObject, INotifyPropertyChanged
	{
		#region Constructor

		/// <summary>
		/// Default consturctor.
		/// </summary>
		protected PropertyNotifyBase()
		{
			this.StopNotification = false;
		}
		#endregion

		/// <summary>
		/// Per property name, one queued operation for each handler, matched by the handler's
		/// position in the invocation list. Only calls queued on a dispatcher are recorded.
		/// </summary>
		private Dictionary<string, List<DispatcherOperation>> pendingOperations = new Dictionary<string, List<DispatcherOperation>>();
		/// <summary>
		/// Event that is fired on every property change
		/// </summary>

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;
		#endregion

		/// <summary>
		/// When set no notification is done
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public bool StopNotification
		{
			get;
			set;
		}
		#region PropertyNotifyBase Logic

		/// <summary>
		/// Looks up the passed name among the properties of this instance.
		/// Only compiled in debug builds.
		/// </summary>
		/// <param name="propertyName">Name of the property. <see langword="Null"/> is not valid!</param>
		[Conditional("DEBUG")]
		[DebuggerStepThrough]
		public void VerifyPropertyName(string propertyName)
		{
			// Verify that the property name matches a real, 
			// public, instance property on this object.
			PropertyDescriptor descriptor = TypeDescriptor.GetProperties(this)[propertyName];
		}

		/// <summary>
		/// Raises a <see cref="PropertyChanged"/> event
		/// for each passed property name.
		/// </summary>
		/// <param name="propertyName">Name of the property. <see langword="Null"/> is not valid!</param>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			if (StopNotification)
				return;

			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
			{
				List<DispatcherOperation> ops = null;
				if (pendingOperations.ContainsKey(propertyName)) {
					ops = pendingOperations[propertyName];
				} else {
					ops = new List<DispatcherOperation>();
				}
				Delegate[] handlers = handler.GetInvocationList();
				for (int i = 0; i < handlers.Length; i++)
                {
					// If the same property changes again while this handler's earlier notice is
					// still queued, the handler is skipped. A burst of changes therefore reaches
					// it once.
					if ((i < ops.Count) && (ops[i] != null) && (ops[i].Status == DispatcherOperationStatus.Pending))
                    {
						continue;
					}
                    var ha = handlers[i];
                    var arg = new PropertyChangedEventArgs(propertyName);
					DispatcherOperation op = CallDispatcherDelegate(ha, new object[] { this, arg }, DispatcherPriority.Input);
					// A null result means the handler has already run or was posted through
					// ISynchronizeInvoke. There is nothing to track, and any older entry for that
					// slot is kept.
					if (op != null)
					{
						if (i < ops.Count)
                        {
							ops[i] = op;
						} else
                        {
							while (ops.Count < i)
								ops.Add(null);
							ops.Add( op );
						}
					}
				}
				// Also stores the list the first time a name is seen.
				pendingOperations[ propertyName ] = ops;
			}
		}

		public static DispatcherOperation CallDispatcherDelegate(
			Delegate d, 
			object[] parameters, 
			DispatcherPriority prio = DispatcherPriority.Normal
			)
        {
			// Handlers whose target is a WPF object run later on that object's dispatcher thread.
			// The returned operation lets callers see whether it is still pending. Under a test
			// runner this is bypassed, so handlers run inline on the calling thread.
			if (!UnitTestDetector.IsRunningFromUnitTest && (d.Target != null) && (typeof(DispatcherObject).IsAssignableFrom(d.Target.GetType())))
			{
				return ((DispatcherObject)d.Target).Dispatcher.BeginInvoke(d, prio, parameters);
			}
			// Posted without an operation to track, so null is returned.
			if (d.Target != null && typeof(ISynchronizeInvoke).IsAssignableFrom(d.Target.GetType()))
			{
                ((ISynchronizeInvoke)d.Target).BeginInvoke(d, parameters);
			} else
			{
                // Static handlers (no target) and plain objects run synchronously on the calling
                // thread. DynamicInvoke wraps a handler's exception in TargetInvocationException.
                d.DynamicInvoke(parameters);
			}
			return null;
		}
		#endregion
	}
}
