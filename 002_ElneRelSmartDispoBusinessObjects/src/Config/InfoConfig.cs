/*
 * Keeps imprint and logo settings as an XML string in a Configuration object's Value. LoadConfig
 * deserializes that string and re-attaches the Configuration, which is needed because ConfigObject
 * is ignored by the serializer; StoreConfig writes the current state back to the same Value. Logo
 * and Imprint resolve their stored file reference IDs against ConfigObject.Documents, so they
 * return a document only once a Configuration is attached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml.Serialization;


namespace ElneRel.SmartDispo.BusinessObjects.Config
{
    /// <summary>
    /// Stored by member name as an XML element, so reordering the members keeps saved values
    /// readable, but renaming them does not.
    /// </summary>
    public enum ImprintMode { None, UseLink, UseFile,UseDownload }


    public class InfoConfig : NotifyBase
    {
        private Boolean _Active;
        [XmlElement]
        public Boolean Active
        {
            get
            {
                return _Active;
            }
            set
            {
                _Active = value;
                OnPropertyChanged("Active", false);
            }
        }


        private Int64? _logoFileReferenceID;
        [XmlElement]
        public Int64? LogoFileReferenceID
        {
            get
            {
                return _logoFileReferenceID;
            }
            set
            {
                _logoFileReferenceID = value;
                OnPropertyChanged("LogoFileReferenceID", false);
                // Logo is computed from this ID, so bound views are told to re-read it as well.
                OnPropertyChanged("Logo", false);
            }
        }

        private ImprintMode _imprintMode;
        [XmlElement]
        public ImprintMode ImprintMode
        {
            get
            {
                return _imprintMode;
            }
            set
            {
                _imprintMode = value;
                OnPropertyChanged("ImprintMode", false);

                // HasImprintLink and HasImprintFile derive from the mode and have no setters, so
                // their notifications are raised here.
                OnPropertyChanged("HasImprintLink", false);
                OnPropertyChanged("HasImprintFile", false);
            }
        }

        [XmlIgnore]
        public Boolean HasImprintLink
        {
            get
            {
                // True for both UseLink and UseDownload; None and UseFile give false.
                return ImprintMode == BusinessObjects.Config.ImprintMode.UseLink||ImprintMode== BusinessObjects.Config.ImprintMode.UseDownload;
            }
        }

        [XmlIgnore]
        public Boolean HasImprintFile
        {
            get
            {
                return ImprintMode == BusinessObjects.Config.ImprintMode.UseFile;
            }
        }


        private String _ImprintLink;
        [XmlElement]
        public String ImprintLink
        {
            get
            {
                return _ImprintLink;
            }
            set
            {
                _ImprintLink = value;
                OnPropertyChanged("ImprintLink", false);
            }
        }

        private Int64? _ImprintFileReferenceID;
        [XmlElement]
        public Int64? ImprintFileReferenceID
        {
            get
            {
                return _ImprintFileReferenceID;
            }
            set
            {
                _ImprintFileReferenceID = value;
                OnPropertyChanged("ImprintFileReferenceID", false);
                OnPropertyChanged("Imprint", false);
            }
        }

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

        /// <summary>
        /// Gibt das Dokument zurück, welches als Logo verwendet werden soll.
        /// </summary>
        [XmlIgnore]
        public Document Logo
        {
            get
            {
                // Resolves on each read. With no ID or no attached Configuration it returns null;
                // otherwise it returns the first document in ConfigObject.Documents whose
                // FileReferenceID matches, or null if none does.
                if (!LogoFileReferenceID.HasValue) return null;

                var c = ConfigObject;
                if (c == null) return null;
                return c.Documents.Where(a => a.FileReferenceID == LogoFileReferenceID.Value).FirstOrDefault();
            }
            set
            {
                // Replacing first removes the currently resolved logo document from the
                // collection, then clears the ID, so setting null removes the logo entirely.
                // Without an attached Configuration the ID stays null even for a non-null value,
                // so that assignment has no lasting effect.
                if (ConfigObject != null && Logo != null)
                {
                    ConfigObject.Documents.Remove(Logo);
                }

                LogoFileReferenceID = null;
                if (value != null && ConfigObject != null)
                {
                    ConfigObject.Documents.Add(value);

                    // The ID is taken from the added document, so the next read finds that same
                    // entry by FileReferenceID.
                    LogoFileReferenceID = value.FileReferenceID;
                }
            }
        }

        /// <summary>
        /// Gibt das Dokument zurück, welches als Imprint verwendet werden soll.
        /// </summary>
        [XmlIgnore]
        public Document Imprint
        {
            get
            {
                if (!ImprintFileReferenceID.HasValue) return null;

                var c = ConfigObject;
                if (c == null) return null;
                return c.Documents.Where(a => a.FileReferenceID == ImprintFileReferenceID.Value).FirstOrDefault();
            }
            set
            {
                // Same remove-then-add sequence as Logo, applied to the imprint document and
                // ImprintFileReferenceID.
                if (ConfigObject != null && Imprint != null)
                {
                    ConfigObject.Documents.Remove(Imprint);
                }
                ImprintFileReferenceID = null;
                if (value != null && ConfigObject != null)
                {
                    ConfigObject.Documents.Add(value);
                    ImprintFileReferenceID = value.FileReferenceID;
                }
            }
        }

        #region Load/Save
        /// <summary>
        /// loads infoconfig
        /// </summary>
        public static InfoConfig LoadConfig(Configuration config)
        {
            if (config != null && !String.IsNullOrWhiteSpace(config.Value))
            {
                MemoryStream ms = null;
                try
                {

                    XmlSerializer xs = new XmlSerializer(typeof(InfoConfig));
                    ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(config.Value));
                    var c = (InfoConfig)xs.Deserialize(ms);
                    // ConfigObject is XmlIgnore, so the deserialized copy has none until it is set
                    // here. Without it, Logo and Imprint return null and StoreConfig writes
                    // nothing.
                    c.ConfigObject = config;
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

            // Reached for missing input and for any parsing exception, which is swallowed. The
            // fresh default keeps a reference to the given Configuration, so StoreConfig can still
            // write to it.
            return new InfoConfig() { ConfigObject = config };
        }

        /// <summary>
        /// Stores config
        /// </summary>
        public void StoreConfig()
        {
            // Without an attached Configuration nothing is written, and serialization errors are
            // not caught but reach the caller.
            if (ConfigObject != null)
            {
                MemoryStream ms = null;
                try
                {
                    XmlSerializer xs = new XmlSerializer(typeof(InfoConfig));
                    ms = new MemoryStream();
                    xs.Serialize(ms, this);
                    _configObject.Value = System.Text.Encoding.UTF8.GetString(ms.ToArray());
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
