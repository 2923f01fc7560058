/*
 * Turns service-to-client notifications on a duplex channel into ordinary .NET events. Most public
 * constructors create a private callback object, wrap it in an InstanceContext for the base
 * client, and then call Initialize so the callback can reach back into this proxy. When the
 * service invokes a callback method, the callback packs its arguments into an object array and
 * hands it to the matching private On...Received method. That method raises the public event only
 * when at least one handler is attached. The constructor that takes an INotifierServiceCallback
 * skips this wiring, so the caller's object receives the calls instead of these events.
 */
namespace Notifier {
    public class NotifierServiceClient : NotifierServiceClientBase {
        /// <summary>
        /// Chains to the private overload so that one callback instance can both be wrapped in the
        /// InstanceContext and be initialized afterwards; a constructor initializer has no local
        /// variable in which to keep it.
        /// </summary>
        public NotifierServiceClient(NotifierServiceClientBase.EndpointConfiguration endpointConfiguration) : 
                this(new NotifierServiceClient.NotifierServiceClientCallback(), endpointConfiguration) {
        }
        
        /// <summary>
        /// Initialize has to run after the base constructor, since 'this' is only complete then.
        /// Without it the callback's proxy field stays null, and every callback method would throw
        /// a NullReferenceException when it forwards to the proxy.
        /// </summary>
        private NotifierServiceClient(NotifierServiceClient.NotifierServiceClientCallback callbackImpl, NotifierServiceClientBase.EndpointConfiguration endpointConfiguration) : 
                base(new System.ServiceModel.InstanceContext(callbackImpl), endpointConfiguration) {
            callbackImpl.Initialize(this);
        }
        
        /// <summary>
        /// Same pattern as the endpoint-configuration overload, but the caller supplies the binding
        /// and the remote address directly.
        /// </summary>
        public NotifierServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                this(new NotifierServiceClient.NotifierServiceClientCallback(), binding, remoteAddress) {
        }
        
        /// <summary>
        /// Same two-step setup: the callback instance goes into the InstanceContext, then
        /// Initialize links it to the finished proxy.
        /// </summary>
        private NotifierServiceClient(NotifierServiceClient.NotifierServiceClientCallback callbackImpl, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(new System.ServiceModel.InstanceContext(callbackImpl), binding, remoteAddress) {
            callbackImpl.Initialize(this);
        }

        /// <summary>
        /// Uses the base constructor that takes only the InstanceContext, again routed through a
        /// private overload so the callback can be initialized.
        /// </summary>
        public NotifierServiceClient() : 
                this(new NotifierServiceClient.NotifierServiceClientCallback()) {
        }
        
        /// <summary>
        /// Initialize links the callback to this proxy, as in the other private overloads.
        /// </summary>
        private NotifierServiceClient(NotifierServiceClient.NotifierServiceClientCallback callbackImpl) : 
                base(new System.ServiceModel.InstanceContext(callbackImpl)) {
            callbackImpl.Initialize(this);
        }

        /// <summary>
        /// Each entity event passes the callback's arguments as the results array of its event
        /// args, in parameter order: type, then id, then version.
        /// </summary>
        public event System.EventHandler<NotifyEntityChangedCallbackReceivedEventArgs> NotifyEntityChangedCallbackReceived;

        public event System.EventHandler<NotifyEntityUpdatedCallbackReceivedEventArgs> NotifyEntityUpdatedCallbackReceived;

        public event System.EventHandler<NotifyEntityCreatedCallbackReceivedEventArgs> NotifyEntityCreatedCallbackReceived;

        public event System.EventHandler<NotifyEntityDeletedCallbackReceivedEventArgs> NotifyEntityDeletedCallbackReceived;

        public event System.EventHandler<NotifyEntityLockedCallbackReceivedEventArgs> NotifyEntityLockedCallbackReceived;

        public event System.EventHandler<NotifyEntityUnlockedCallbackReceivedEventArgs> NotifyEntityUnlockedCallbackReceived;

        /// <summary>
        /// This event's results array has a fourth element, the action string.
        /// </summary>
        public event System.EventHandler<NotifyEntityActionCallbackReceivedEventArgs> NotifyEntityActionCallbackReceived;

        /// <summary>
        /// Here the results array holds just the AssetPosition.
        /// </summary>
        public event System.EventHandler<LivePositionCallbackReceivedEventArgs> LivePositionCallbackReceived;

        /// <summary>
        /// These three events carry no payload; their args report no error, not cancelled, and a
        /// null user state.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SubscribeCallbackReceived;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UnsubscribeCallbackReceived;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PingCallbackReceived;

        /// <summary>
        /// state is always the object[] built by NotifyEntityChangedCallback. For example, a call
        /// with (type, 42, 7) arrives as results {type, 42L, 7L}, with the ids boxed as long. If no
        /// handler is attached, nothing is raised and the notification is dropped.
        /// </summary>
        private void OnNotifyEntityChangedCallbackReceived(object state) {
            if ((this.NotifyEntityChangedCallbackReceived != null)) {
                object[] results = ((object[])(state));
                this.NotifyEntityChangedCallbackReceived(this, new NotifyEntityChangedCallbackReceivedEventArgs(results, null, false, null));
            }
        }
        
        private void OnNotifyEntityUpdatedCallbackReceived(object state) {
            if ((this.NotifyEntityUpdatedCallbackReceived != null)) {
                object[] results = ((object[])(state));
                this.NotifyEntityUpdatedCallbackReceived(this, new NotifyEntityUpdatedCallbackReceivedEventArgs(results, null, false, null));
            }
        }
        
        private void OnNotifyEntityCreatedCallbackReceived(object state) {
            if ((this.NotifyEntityCreatedCallbackReceived != null)) {
                object[] results = ((object[])(state));
                this.NotifyEntityCreatedCallbackReceived(this, new NotifyEntityCreatedCallbackReceivedEventArgs(results, null, false, null));
            }
        }
        
        private void OnNotifyEntityDeletedCallbackReceived(object state) {
            if ((this.NotifyEntityDeletedCallbackReceived != null)) {
                object[] results = ((object[])(state));
                this.NotifyEntityDeletedCallbackReceived(this, new NotifyEntityDeletedCallbackReceivedEventArgs(results, null, false, null));
            }
        }
        
        private void OnNotifyEntityLockedCallbackReceived(object state) {
            if ((this.NotifyEntityLockedCallbackReceived != null)) {
                object[] results = ((object[])(state));
                this.NotifyEntityLockedCallbackReceived(this, new NotifyEntityLockedCallbackReceivedEventArgs(results, null, false, null));
            }
        }
        
        private void OnNotifyEntityUnlockedCallbackReceived(object state) {
            if ((this.NotifyEntityUnlockedCallbackReceived != null)) {
                object[] results = ((object[])(state));
                this.NotifyEntityUnlockedCallbackReceived(this, new NotifyEntityUnlockedCallbackReceivedEventArgs(results, null, false, null));
            }
        }
        
        /// <summary>
        /// Casts state to the four-element array {type, id, version, action} built by
        /// NotifyEntityActionCallback.
        /// </summary>
        private void OnNotifyEntityActionCallbackReceived(object state) {
            if ((this.NotifyEntityActionCallbackReceived != null)) {
                object[] results = ((object[])(state));
                this.NotifyEntityActionCallbackReceived(this, new NotifyEntityActionCallbackReceivedEventArgs(results, null, false, null));
            }
        }
        
        /// <summary>
        /// results has one element, the position, so handlers read index 0.
        /// </summary>
        private void OnLivePositionCallbackReceived(object state) {
            if ((this.LivePositionCallbackReceived != null)) {
                object[] results = ((object[])(state));
                this.LivePositionCallbackReceived(this, new LivePositionCallbackReceivedEventArgs(results, null, false, null));
            }
        }
        
        /// <summary>
        /// The event args built here take nothing from state; subscribers only learn that the
        /// callback arrived.
        /// </summary>
        private void OnSubscribeCallbackReceived(object state) {
            if ((this.SubscribeCallbackReceived != null)) {
                object[] results = ((object[])(state));
                this.SubscribeCallbackReceived(this, new System.ComponentModel.AsyncCompletedEventArgs(null, false, null));
            }
        }
        
        private void OnUnsubscribeCallbackReceived(object state) {
            if ((this.UnsubscribeCallbackReceived != null)) {
                object[] results = ((object[])(state));
                this.UnsubscribeCallbackReceived(this, new System.ComponentModel.AsyncCompletedEventArgs(null, false, null));
            }
        }
        
        private void OnPingCallbackReceived(object state) {
            if ((this.PingCallbackReceived != null)) {
                object[] results = ((object[])(state));
                this.PingCallbackReceived(this, new System.ComponentModel.AsyncCompletedEventArgs(null, false, null));
            }
        }

        /// <summary>
        /// Unlike the other public constructors, this one hands the caller's own callback object to
        /// the InstanceContext and never creates a NotifierServiceClientCallback. The private
        /// On...Received methods are therefore never reached through it, and the events on this
        /// class are not raised. It also fixes the endpoint configuration to soap while taking an
        /// explicit address.
        /// </summary>
        public NotifierServiceClient(
            Notifier.INotifierServiceCallback callbackImpl, 
            System.ServiceModel.EndpointAddress remoteAddress) : 
                base(new System.ServiceModel.InstanceContext(callbackImpl), NotifierServiceClientBase.EndpointConfiguration.soap, remoteAddress) {
        }

        /// <summary>
        /// Receives the service's callback invocations and forwards each one to the proxy that owns
        /// it. The argument list is converted into the object[] shape that the proxy's
        /// On...Received methods cast back.
        /// </summary>
        private class NotifierServiceClientCallback : INotifierServiceCallback {
            /// <summary>
            /// Set once by Initialize; it stays null until then.
            /// </summary>
            private NotifierServiceClient proxy;

            public void Initialize(NotifierServiceClient proxy) {
                this.proxy = proxy;
            }

            public void NotifyEntityChangedCallback(ElneRel.SmartDispo.BusinessObjects.EntityTypes type, long id, long version) {
                this.proxy.OnNotifyEntityChangedCallbackReceived(new object[] {
                            type,
                            id,
                            version});
            }

            public void NotifyEntityUpdatedCallback(ElneRel.SmartDispo.BusinessObjects.EntityTypes type, long id, long version) {
                this.proxy.OnNotifyEntityUpdatedCallbackReceived(new object[] {
                            type,
                            id,
                            version});
            }

            public void NotifyEntityCreatedCallback(ElneRel.SmartDispo.BusinessObjects.EntityTypes type, long id, long version) {
                this.proxy.OnNotifyEntityCreatedCallbackReceived(new object[] {
                            type,
                            id,
                            version});
            }

            public void NotifyEntityDeletedCallback(ElneRel.SmartDispo.BusinessObjects.EntityTypes type, long id, long version) {
                this.proxy.OnNotifyEntityDeletedCallbackReceived(new object[] {
                            type,
                            id,
                            version});
            }

            public void NotifyEntityLockedCallback(ElneRel.SmartDispo.BusinessObjects.EntityTypes type, long id, long version) {
                this.proxy.OnNotifyEntityLockedCallbackReceived(new object[] {
                            type,
                            id,
                            version});
            }

            public void NotifyEntityUnlockedCallback(ElneRel.SmartDispo.BusinessObjects.EntityTypes type, long id, long version) {
                this.proxy.OnNotifyEntityUnlockedCallbackReceived(new object[] {
                            type,
                            id,
                            version});
            }

            /// <summary>
            /// The array order here must match what handlers of NotifyEntityActionCallbackReceived
            /// read: action is appended after version at index 3.
            /// </summary>
            public void NotifyEntityActionCallback(ElneRel.SmartDispo.BusinessObjects.EntityTypes type, long id, long version, string action) {
                this.proxy.OnNotifyEntityActionCallbackReceived(new object[] {
                            type,
                            id,
                            version,
                            action});
            }

            /// <summary>
            /// Wraps the single position argument so that every forwarding method shares the same
            /// object[] state shape.
            /// </summary>
            public void LivePositionCallback(ElneRel.SmartDispo.BusinessObjects.AssetPosition position) {
                this.proxy.OnLivePositionCallbackReceived(new object[] {
                            position});
            }
            
            /// <summary>
            /// Passes an empty array rather than null, so the cast in the On...Received method
            /// still succeeds.
            /// </summary>
            public void SubscribeCallback() {
                this.proxy.OnSubscribeCallbackReceived(new object[0]);
            }

            public void UnsubscribeCallback() {
                this.proxy.OnUnsubscribeCallbackReceived(new object[0]);
            }
            
            public void PingCallback() {
                this.proxy.OnPingCallbackReceived(new object[0]);
            }
        }
    }
}
