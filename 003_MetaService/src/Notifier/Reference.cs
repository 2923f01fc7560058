namespace Notifier {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.lantalia.de/SMART/Services/Notifier", ConfigurationName="Notifier.INotifierService", CallbackContract=typeof(Notifier.INotifierServiceCallback))]
    public interface INotifierService {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.lantalia.de/SMART/Services/Notifier/INotifierService/Subscrib" +
            "e")]
        void Subscribe(string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.lantalia.de/SMART/Services/Notifier/INotifierService/Subscrib" +
            "e")]
        System.Threading.Tasks.Task SubscribeAsync(string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.lantalia.de/SMART/Services/Notifier/INotifierService/Unsubscr" +
            "ibe")]
        void Unsubscribe();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.lantalia.de/SMART/Services/Notifier/INotifierService/Unsubscr" +
            "ibe")]
        System.Threading.Tasks.Task UnsubscribeAsync();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.lantalia.de/SMART/Services/Notifier/INotifierService/Subscrib" +
            "eLivePosition")]
        void SubscribeLivePosition(ElneRel.SmartDispo.BusinessObjects.EntityReference entity);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.lantalia.de/SMART/Services/Notifier/INotifierService/Subscrib" +
            "eLivePosition")]
        System.Threading.Tasks.Task SubscribeLivePositionAsync(ElneRel.SmartDispo.BusinessObjects.EntityReference entity);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.lantalia.de/SMART/Services/Notifier/INotifierService/Unsubscr" +
            "ibeLivePosition")]
        void UnsubscribeLivePosition(ElneRel.SmartDispo.BusinessObjects.EntityReference entity);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.lantalia.de/SMART/Services/Notifier/INotifierService/Unsubscr" +
            "ibeLivePosition")]
        System.Threading.Tasks.Task UnsubscribeLivePositionAsync(ElneRel.SmartDispo.BusinessObjects.EntityReference entity);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    public interface INotifierServiceCallback {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.lantalia.de/SMART/Services/Notifier/INotifierService/NotifyEnti" +
            "tyChangedCallback")]
        void NotifyEntityChangedCallback(ElneRel.SmartDispo.BusinessObjects.EntityTypes type, long id, long version);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.lantalia.de/SMART/Services/Notifier/INotifierService/NotifyEnti" +
            "tyUpdatedCallback")]
        void NotifyEntityUpdatedCallback(ElneRel.SmartDispo.BusinessObjects.EntityTypes type, long id, long version);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.lantalia.de/SMART/Services/Notifier/INotifierService/NotifyEnti" +
            "tyCreatedCallback")]
        void NotifyEntityCreatedCallback(ElneRel.SmartDispo.BusinessObjects.EntityTypes type, long id, long version);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.lantalia.de/SMART/Services/Notifier/INotifierService/NotifyEnti" +
            "tyDeletedCallback")]
        void NotifyEntityDeletedCallback(ElneRel.SmartDispo.BusinessObjects.EntityTypes type, long id, long version);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.lantalia.de/SMART/Services/Notifier/INotifierService/NotifyEnti" +
            "tyLockedCallback")]
        void NotifyEntityLockedCallback(ElneRel.SmartDispo.BusinessObjects.EntityTypes type, long id, long version);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.lantalia.de/SMART/Services/Notifier/INotifierService/NotifyEnti" +
            "tyUnlockedCallback")]
        void NotifyEntityUnlockedCallback(ElneRel.SmartDispo.BusinessObjects.EntityTypes type, long id, long version);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.lantalia.de/SMART/Services/Notifier/INotifierService/NotifyEnti" +
            "tyActionCallback")]
        void NotifyEntityActionCallback(ElneRel.SmartDispo.BusinessObjects.EntityTypes type, long id, long version, string action);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.lantalia.de/SMART/Services/Notifier/INotifierService/LiveP" +
            "ositionCallback")]
        void LivePositionCallback(ElneRel.SmartDispo.BusinessObjects.AssetPosition position);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.lantalia.de/SMART/Services/Notifier/INotifierService/Subscrib" +
            "eCallback")]
        void SubscribeCallback();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.lantalia.de/SMART/Services/Notifier/INotifierService/Unsubscr" +
            "ibeCallback")]
        void UnsubscribeCallback();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.lantalia.de/SMART/Services/Notifier/INotifierService/PingCal" +
            "lback")]
        void PingCallback();
    }
}
