using System;
using System.ServiceModel;
using ElneRel.SmartDispo.BusinessObjects;

namespace ElneRel.SmartDispo.Client
{
	/// <summary>
	/// WCF callback for the notifier service: each server notice is forwarded to the matching event
	/// through CallDispatcherDelegate. All handlers go as one multicast delegate, whose Target is
	/// that of the last subscriber. So every handler runs on that subscriber's dispatcher thread,
	/// or inline when it has none.
	/// </summary>
	class NotifierClient: Notifier.INotifierServiceCallback
	{
		private NotificationHandler _notification;
		private NotificationHandler _updated;
		private NotificationHandler _created;
		private NotificationHandler _deleted;
		private NotificationHandler _locked;
		private NotificationHandler _unlocked;
		private ActionNotificationHandler _action;

		private SubscriptionHandler _subscribed;
		private SubscriptionHandler _unsubscribed;
		private PingHandler _ping;
		private LivePositionNotificationHandler _livePosition;
        /// <summary>
        /// UTC time of the last server ping; MinValue until the first one arrives.
        /// </summary>
        private DateTime lastPing = DateTime.MinValue;

        public NotifierClient()
		{
		}
		/// <summary>
		/// Event that is fired when an entity of interest is changed
		/// </summary>
		[Obsolete]
		public event NotificationHandler Notification
		{
			add
			{
				this._notification += value;
			}
			remove
			{
				this._notification -= value;
			}
		}
		/// <summary>
		/// Event that is fired when an entity of interest is changed
		/// </summary>
		public event NotificationHandler Updated
		{
			add
			{
				this._updated += value;
			}
			remove
			{
				this._updated -= value;
			}
		}
		/// <summary>
		/// Event that is fired when an entity of interest is changed
		/// </summary>
		public event NotificationHandler Created
		{
			add
			{
				this._created += value;
			}
			remove
			{
				this._created -= value;
			}
		}
		/// <summary>
		/// Event that is fired when an entity of interest is changed
		/// </summary>
		public event NotificationHandler Deleted
		{
			add
			{
				this._deleted += value;
			}
			remove
			{
				this._deleted -= value;
			}
		}
		/// <summary>
		/// Event that is fired when an entity of interest is changed
		/// </summary>
		public event NotificationHandler Locked
		{
			add
			{
				this._locked += value;
			}
			remove
			{
				this._locked -= value;
			}
		}
		/// <summary>
		/// Event that is fired when an entity of interest is changed
		/// </summary>
		public event NotificationHandler Unlocked
		{
			add
			{
				this._unlocked += value;
			}
			remove
			{
				this._unlocked -= value;
			}
		}

		/// <summary>
		/// Notification triggered by an action
		/// </summary>
		public event ActionNotificationHandler Action
		{
			add
			{
				this._action += value;
			}
			remove
			{
				this._action -= value;
			}
		}
		/// <summary>
		/// Event that is fired when a subscription is set
		/// </summary>
		public event SubscriptionHandler Subscribed
		{
			add
			{
				this._subscribed += value;
			}
			remove
			{
				this._subscribed -= value;
			}
		}
		/// <summary>
		/// Event that is fired when a subscription is removed
		/// </summary>
		public event SubscriptionHandler Unsubscribed
		{
			add
			{
				this._unsubscribed += value;
			}
			remove
			{
				this._unsubscribed -= value;
			}
		}
		/// <summary>
		/// Event that is fired when a ping is received
		/// </summary>
		public event PingHandler Ping
		{
			add
			{
				this._ping += value;
			}
			remove
			{
				this._ping -= value;
			}
		}
		/// <summary>
		/// Event that is fired when a position update is received an entity of interest is changed
		/// </summary>
		public event LivePositionNotificationHandler LivePosition
		{
			add
			{
				this._livePosition += value;
			}
			remove
			{
				this._livePosition -= value;
			}
		}

		#region NotifyCallback Member

		/// <summary>
		/// Raises the obsolete Notification event, which is separate from Updated, Created and
		/// Deleted. The returned operation is dropped, so with a dispatcher target this returns
		/// before the handlers have run.
		/// </summary>
		public void NotifyEntityChangedCallback(EntityTypes type, long id, long version)
		{
			if (this._notification != null) PropertyNotifyBase.CallDispatcherDelegate(this._notification, new object[] { type, id, version } );
		}


		public void NotifyEntityUpdatedCallback(EntityTypes type, long id, long version)
		{
			if (this._updated != null) PropertyNotifyBase.CallDispatcherDelegate(this._updated, new object[] { type, id, version } );
		}


		public void NotifyEntityCreatedCallback(EntityTypes type, long id, long version)
		{
			if (this._created != null) PropertyNotifyBase.CallDispatcherDelegate(this._created, new object[] { type, id, version } );
		}


		public void NotifyEntityDeletedCallback(EntityTypes type, long id, long version)
		{
			if (this._deleted != null) PropertyNotifyBase.CallDispatcherDelegate(this._deleted, new object[] { type, id, version } );
		}


		public void NotifyEntityLockedCallback(EntityTypes type, long id, long version)
		{
			if (this._locked != null) PropertyNotifyBase.CallDispatcherDelegate(this._locked, new object[] { type, id, version } );
		}


		public void NotifyEntityUnlockedCallback(EntityTypes type, long id, long version)
		{
			if (this._unlocked != null) PropertyNotifyBase.CallDispatcherDelegate(this._unlocked, new object[] { type, id, version } );
		}

		public void NotifyEntityActionCallback(EntityTypes type, long id, long version, string action)
		{
			// Argument order must match the handler signature, since the delegate is invoked by
			// position.
			if (this._action != null) PropertyNotifyBase.CallDispatcherDelegate(this._action, new object[] { type, id, version, action } );
		}

		public void LivePositionCallback(AssetPosition position)
		{
			if (this._livePosition != null) PropertyNotifyBase.CallDispatcherDelegate( this._livePosition, new object[] { position } );
		}

        public DateTime LastPing
        {
            get
            {
                return lastPing;
            }
        }

        /// <summary>
        /// Called after a subscription is set
        /// </summary>
        public void SubscribeCallback()
		{
			// Subscription handlers take no arguments, hence the empty array.
			if (this._subscribed != null) PropertyNotifyBase.CallDispatcherDelegate( this._subscribed, new object[0] );
		}
		/// <summary>
		/// Called after a subscription is removed
		/// </summary>
		public void UnsubscribeCallback()
		{
			if (this._unsubscribed != null) PropertyNotifyBase.CallDispatcherDelegate( this._unsubscribed, new object[0] );
		}
		/// <summary>
		/// Called when the notification server sends a ping
		/// </summary>
		public void PingCallback()
		{
            // Set before the handlers are dispatched so that they read the new time.
            lastPing = DateTime.UtcNow;
			if (this._ping != null) PropertyNotifyBase.CallDispatcherDelegate( this._ping, new object[0] );
		}
		#endregion
    }
}
