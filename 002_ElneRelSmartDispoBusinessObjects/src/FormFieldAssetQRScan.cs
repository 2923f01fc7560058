/*
 * Holds five independent on/off settings, each raising a NotifyBase change notification named
 * after its property when set. No setter checks or changes any other flag.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
   public class FormFieldAssetQRScan : NotifyBase
   {
      /// <summary>
      /// Setting a flag raises the notification even when the value does not change.
      /// </summary>
      public bool ActivateScan
      {
         get
         {
            return _activateScan;
         }
         set
         {
            _activateScan = value;
            OnPropertyChanged("ActivateScan");
         }
      }

      public bool TakeErpID
      {
         get
         {
            return _takeErpID;
         }
         set
         {
            _takeErpID = value;
            OnPropertyChanged("TakeErpID");
         }
      }

      public bool TakeName
      {
         get
         {
            return _takeName;
         }
         set
         {
            _takeName = value;
            OnPropertyChanged("TakeName");
         }
      }

      public bool TakeType
      {
         get
         {
            return _takeType;
         }
         set
         {
            _takeType = value;
            OnPropertyChanged("TakeType");
         }
      }

      public bool TakeIdentifier
      {
         get
         {
            return _TakeIdentifier;
         }
         set
         {
            _TakeIdentifier = value;
            OnPropertyChanged("TakeIdentifier");
         }
      }

      /// <summary>
      /// All five flags start as false, because no constructor sets them.
      /// </summary>
      private bool _activateScan;
      private bool _takeErpID;
      private bool _takeName;
      private bool _takeType;
      private bool _TakeIdentifier;
   }
}
