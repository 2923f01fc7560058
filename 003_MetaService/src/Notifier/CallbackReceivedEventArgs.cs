namespace Notifier {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    public partial class NotifyEntityChangedCallbackReceivedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public NotifyEntityChangedCallbackReceivedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ElneRel.SmartDispo.BusinessObjects.EntityTypes type {
            get {
                base.RaiseExceptionIfNecessary();
                return ((ElneRel.SmartDispo.BusinessObjects.EntityTypes)(this.results[0]));
            }
        }
        
        public long id {
            get {
                base.RaiseExceptionIfNecessary();
                return ((long)(this.results[1]));
            }
        }
        
        public long version {
            get {
                base.RaiseExceptionIfNecessary();
                return ((long)(this.results[2]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    public partial class NotifyEntityUpdatedCallbackReceivedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public NotifyEntityUpdatedCallbackReceivedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ElneRel.SmartDispo.BusinessObjects.EntityTypes type {
            get {
                base.RaiseExceptionIfNecessary();
                return ((ElneRel.SmartDispo.BusinessObjects.EntityTypes)(this.results[0]));
            }
        }
        
        public long id {
            get {
                base.RaiseExceptionIfNecessary();
                return ((long)(this.results[1]));
            }
        }
        
        public long version {
            get {
                base.RaiseExceptionIfNecessary();
                return ((long)(this.results[2]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    public partial class NotifyEntityCreatedCallbackReceivedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public NotifyEntityCreatedCallbackReceivedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ElneRel.SmartDispo.BusinessObjects.EntityTypes type {
            get {
                base.RaiseExceptionIfNecessary();
                return ((ElneRel.SmartDispo.BusinessObjects.EntityTypes)(this.results[0]));
            }
        }
        
        public long id {
            get {
                base.RaiseExceptionIfNecessary();
                return ((long)(this.results[1]));
            }
        }
        
        public long version {
            get {
                base.RaiseExceptionIfNecessary();
                return ((long)(this.results[2]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    public partial class NotifyEntityDeletedCallbackReceivedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public NotifyEntityDeletedCallbackReceivedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ElneRel.SmartDispo.BusinessObjects.EntityTypes type {
            get {
                base.RaiseExceptionIfNecessary();
                return ((ElneRel.SmartDispo.BusinessObjects.EntityTypes)(this.results[0]));
            }
        }
        
        public long id {
            get {
                base.RaiseExceptionIfNecessary();
                return ((long)(this.results[1]));
            }
        }
        
        public long version {
            get {
                base.RaiseExceptionIfNecessary();
                return ((long)(this.results[2]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    public partial class NotifyEntityLockedCallbackReceivedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public NotifyEntityLockedCallbackReceivedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ElneRel.SmartDispo.BusinessObjects.EntityTypes type {
            get {
                base.RaiseExceptionIfNecessary();
                return ((ElneRel.SmartDispo.BusinessObjects.EntityTypes)(this.results[0]));
            }
        }
        
        public long id {
            get {
                base.RaiseExceptionIfNecessary();
                return ((long)(this.results[1]));
            }
        }
        
        public long version {
            get {
                base.RaiseExceptionIfNecessary();
                return ((long)(this.results[2]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    public partial class NotifyEntityUnlockedCallbackReceivedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public NotifyEntityUnlockedCallbackReceivedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ElneRel.SmartDispo.BusinessObjects.EntityTypes type {
            get {
                base.RaiseExceptionIfNecessary();
                return ((ElneRel.SmartDispo.BusinessObjects.EntityTypes)(this.results[0]));
            }
        }
        
        public long id {
            get {
                base.RaiseExceptionIfNecessary();
                return ((long)(this.results[1]));
            }
        }
        
        public long version {
            get {
                base.RaiseExceptionIfNecessary();
                return ((long)(this.results[2]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    public partial class NotifyEntityActionCallbackReceivedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public NotifyEntityActionCallbackReceivedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ElneRel.SmartDispo.BusinessObjects.EntityTypes type {
            get {
                base.RaiseExceptionIfNecessary();
                return ((ElneRel.SmartDispo.BusinessObjects.EntityTypes)(this.results[0]));
            }
        }
        
        public long id {
            get {
                base.RaiseExceptionIfNecessary();
                return ((long)(this.results[1]));
            }
        }
        
        public long version {
            get {
                base.RaiseExceptionIfNecessary();
                return ((long)(this.results[2]));
            }
        }
        
        public string action {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[3]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    public partial class LivePositionCallbackReceivedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public LivePositionCallbackReceivedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ElneRel.SmartDispo.BusinessObjects.AssetPosition position {
            get {
                base.RaiseExceptionIfNecessary();
                return ((ElneRel.SmartDispo.BusinessObjects.AssetPosition)(this.results[0]));
            }
        }
    }
}
