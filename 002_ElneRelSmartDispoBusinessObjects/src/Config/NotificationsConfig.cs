/*
 * Keeps five notification items as XML in a Configuration object's Value. Each NotificationItem
 * holds an enabled switch, a send-to-all switch and a list of target references. LoadConfig
 * deserializes the stored string, re-attaches the Configuration and replaces any null item with an
 * empty one; StoreConfig serializes back into the same Value.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml.Serialization;


namespace ElneRel.SmartDispo.BusinessObjects.Config
{
    /// <summary>
    /// Enabled and SendToAll are written as attributes, and the targets become child elements.
    /// </summary>
    public class NotificationItem : NotifyBase
    {
        private Boolean _enabled;
        [XmlAttribute]
        public Boolean Enabled
        {
            get
            {
                return _enabled;
            }
            set
            {
                _enabled = value;
                OnPropertyChanged("Enabled", false);
            }
        }

        private Boolean _sendToAll;
        [XmlAttribute]
        public Boolean SendToAll
        {
            get
            {
                return _sendToAll;
            }
            set
            {
                _sendToAll = value;
                OnPropertyChanged("SendToAll", false);
            }
        }

        /// <summary>
        /// Starts as an empty list, so new items and XML without targets have a non-null
        /// collection. Each entry is written as a Target element inside a Targets wrapper.
        /// </summary>
        private ObservableCollectionEx<EntityReference> _targets=new ObservableCollectionEx<EntityReference>();
        [XmlArrayItem("Target")]
        public ObservableCollectionEx<EntityReference> Targets
        {
            get
            {
                return _targets;
            }
            set
            {
                // Unlike the two flags, this setter raises no change notification.
                _targets = value;
            }
        }
    }
    

    public class NotificationsConfig : NotifyBase
    {
        /// <summary>
        /// All five items start non-null, so a new or empty configuration can be used without
        /// checks.
        /// </summary>
        private NotificationItem employeePlanChanged = new NotificationItem();
        public NotificationItem EmployeePlanChanged
        {
            get
            {
                return employeePlanChanged;
            }
            set
            {
                employeePlanChanged = value;
                OnPropertyChanged("EmployeePlanChanged", false);
            }
        }

        private NotificationItem orderAssigned = new NotificationItem();
        public NotificationItem OrderAssigned
        {
            get
            {
                return orderAssigned;
            }
            set
            {
                orderAssigned = value;
                OnPropertyChanged("OrderAssigned", false);
            }
        }
      

        private NotificationItem inventory = new NotificationItem();
        public NotificationItem Inventory
        {
            get
            {
                return inventory;
            }
            set
            {
                inventory = value;
                OnPropertyChanged("Inventory", false);
            }
        }

        private NotificationItem assetLocked = new NotificationItem();
        public NotificationItem AssetLocked
        {
            get
            {
                return assetLocked;
            }
            set
            {
                assetLocked = value;
                OnPropertyChanged("AssetLocked", false);
            }
        }



        private NotificationItem geofences = new NotificationItem();
        public NotificationItem Geofences
        {
            get
            {
                return geofences;
            }
            set
            {
                geofences = value;
                OnPropertyChanged("Geofences", false);
            }
        }

        /// <summary>
        /// XmlIgnore keeps the Configuration reference out of the stored XML; LoadConfig sets it
        /// afterwards.
        /// </summary>
        private Configuration _configObject;
        [XmlIgnore]
        public Configuration ConfigObject
        {
            get
            {
                return _configObject;
            }
            set
            {
                _configObject = value;
                OnPropertyChanged("ConfigObject", false);
            }
        }


        #region Load/Save
        /// <summary>
        /// loads notificationsconfig
        /// </summary>
        public static NotificationsConfig LoadConfig(Configuration config)
        {
            if (config != null && !String.IsNullOrWhiteSpace(config.Value))
            {
                MemoryStream ms = null;
                try
                {

                    XmlSerializer xs = new XmlSerializer(typeof(NotificationsConfig));
                    ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(config.Value));
                    var c = (NotificationsConfig)xs.Deserialize(ms);
                    // Set after deserialization because ConfigObject is not part of the XML, and
                    // StoreConfig needs it to write back.
                    c.ConfigObject = config;
                    // Replaces any item the XML left null, so callers can read each item's flags
                    // and targets without null checks.
                    if (c.EmployeePlanChanged == null) c.EmployeePlanChanged = new NotificationItem();
                    if (c.OrderAssigned == null) c.OrderAssigned = new NotificationItem();
                    if (c.Inventory == null) c.Inventory = new NotificationItem();
                    if (c.AssetLocked == null) c.AssetLocked = new NotificationItem();
                    if (c.Geofences == null) c.Geofences = new NotificationItem();
                    return c;
                }
                catch
                {

                }
                finally
                {
                    if (ms != null) ms.Dispose();
                }
            }

            // Empty input and any deserialization exception both end here with default items, and
            // the given Configuration is kept even when it is null.
            return new NotificationsConfig() { ConfigObject=config};
        }

        /// <summary>
        /// Stores config
        /// </summary>
        public void StoreConfig()
        {
            // A null ConfigObject makes this a no-op, and exceptions from serialization reach the
            // caller because there is no catch.
            if (ConfigObject != null)
            {
                MemoryStream ms = null;
                try
                {
                    XmlSerializer xs = new XmlSerializer(typeof(NotificationsConfig));
                    ms = new MemoryStream();
                    xs.Serialize(ms, this);
                    // Overwrites the whole in-memory Value; nothing in this method persists the
                    // Configuration object itself.
                    ConfigObject.Value = System.Text.Encoding.UTF8.GetString(ms.ToArray());
                }
                finally
                {
                    if (ms != null) ms.Dispose();
                }
            }
        }
        #endregion
    }

}
