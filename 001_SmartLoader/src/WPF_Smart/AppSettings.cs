using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using WWS.Common;
using SmartLoader;
using System.Diagnostics;

namespace WPF_Smart
{
    /// <summary>
    /// one known server
    /// </summary>
    public class KnownServer
    {
        /// <summary>
        /// server name
        /// </summary>
        public string Server { get; set; }
    }

    

    /// <summary>
    /// reads an XML "settings" file with serialized global settings
    /// </summary>
    public class AppSettings : PropertyNotifyBase
    {
        /// <summary>
        /// private constructor - use <see cref="LoadSettings"/> to access it
        /// </summary>
        private AppSettings()
        {
            _Passwords = new List<SafeEntry>();
            _SavePWDs = false;
            _SmartSettingsImported = false;
            _server = "";
            _isNewConfig = true;
            _knownServers = new List<KnownServer>();
        }

        /// <summary>
        /// loads settings file and returns the settings it contains
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static AppSettings LoadSettings(string filename)
        {
            AppSettings settings = null;

            FileStream fs = null;
            try
            {
                // try to deserialize
                fs = File.OpenRead(filename);

                XmlSerializer sr = new XmlSerializer(typeof(AppSettings));
                settings = (AppSettings)sr.Deserialize(fs);
                // The constructor sets this flag to true, so it is cleared only after a successful
                // read; it stays true when the defaults below are used.
                settings._isNewConfig = false;

                // sort known servers
                if( settings._knownServers != null)
                {
                    // Sorted with culture-aware string comparison. An entry with no Server value
                    // makes the comparison throw, which goes to the catch and replaces the whole
                    // file's settings with defaults.
                    settings._knownServers.Sort(
                    (a, b) => { return a.Server.CompareTo(b.Server); });
                }
                // Callers can count on Passwords being a non-null list after a successful load.
                if( settings._Passwords == null)
                {
                    settings._Passwords = new List<SafeEntry>();
                }

            }
            catch (Exception ex)
            {
                // A missing file, unreadable XML or any other failure is only traced. The caller
                // gets defaults with IsNewConfig true and no exception.
                Trace.WriteLine("AppSettings::LoadSettings => " + 
                    ex.Message);
                // deserialization failed - create new
                settings = new AppSettings();
            }
            finally
            {
                if (fs != null)
                {
                    fs.Dispose();
                }
            }

            // remember name of file
            settings._filename = filename;
            // The file name is kept on both paths, so a later SaveSettings() writes to the same
            // path even if loading failed and defaults were used.
            return settings;
        }

        /// <summary>
        /// writes settings file with settings in this object
        /// </summary>
        /// <param name="filename"></param>
        public void SaveSettings(string filename)
        {
            // Parameterless saves after this one also go to this path.
            _filename = filename;
            SaveSettings();
        }

        /// <summary>
        /// saves settings file with settings in this object
        /// </summary>
        public void SaveSettings()
        {
            TextWriter w = null;
            try
            {
                // make sure directory exists
                FileInfo f = new FileInfo(_filename);
                // Creates any missing folders so the first save on a new machine does not fail in
                // StreamWriter.
                if (!f.Directory.Exists)
                {
                    f.Directory.Create();
                }

                // serialize
                w = new StreamWriter(_filename);
                // Writes every public read/write property not marked XmlIgnore:
                // SmartSettingsImported, Passwords, SavePWDs, Server and KnownServers.
                XmlSerializer s = new XmlSerializer(typeof(AppSettings));
                s.Serialize(w, this);
            }
            catch (Exception ex)
            {
                // Failures, including no file name being set yet, are only traced. The caller is
                // not told the file was not written.
                Trace.WriteLine("AppSettings::SaveSettings => " +
                    ex.Message);
            }
            finally
            {
                if (w != null)
                {
                    w.Dispose();
                }
            }
        }
        #region object model

        /// <summary>
        /// not serialized - get was new file created?
        /// </summary>
        [XmlIgnore]
        public bool IsNewConfig
        {
            get { return _isNewConfig; }
        }

        /// <summary>
        /// Get was SmartConfig imported?
        /// </summary>
        public bool SmartSettingsImported
        {
            get { return _SmartSettingsImported; }
            set { _SmartSettingsImported = value; }
        }

        /// <summary>
        /// saved password entries
        /// </summary>
        public List<SafeEntry> Passwords
        {
            get { return _Passwords; }
            set 
            { 
                // Only replacing the list raises the notification. Adding to or removing from the
                // list does not.
                _Passwords = value;
                OnPropertyChanged("Passwords");
            }
        }

        /// <summary>
        /// option to save the PWD
        /// </summary>
        public bool SavePWDs
        {
            get { return _SavePWDs; }
            set
            {
                _SavePWDs = value;
                OnPropertyChanged("SavePWDs");
            }
        }

        /// <summary>
        /// the last connected server
        /// </summary>
        public string Server
        {
            get { return _server; }
            set
            {
                _server = value;
                OnPropertyChanged("Server");
            }
        }

        /// <summary>
        /// servers recently used
        /// </summary>
        public List<KnownServer> KnownServers
        {
            get { return _knownServers; }
            set 
            { 
                _knownServers = value;
                // ServerList is computed from this list, so bindings on it are refreshed as well.
                OnPropertyChanged("KnownServer");
                OnPropertyChanged("ServerList");
            }
        }

        /// <summary>
        /// add a new server to the list of known servers
        /// </summary>
        /// <param name="server"></param>
        public void AddKnownServer(string server)
        {
            if( _knownServers == null)
            {
                _knownServers=new List<KnownServer>();
            }

            bool found = false;
            foreach (KnownServer knownServer in _knownServers)
            {
                // Matching ignores case, so "Host1" and "host1" count as one entry and the first
                // spelling is kept. A null argument throws.
                if ( knownServer.Server.ToLower() == server.ToLower())
                {
                    found = true;
                    break;
                }
            }
            if (!found)
            {
                _knownServers.Add(new KnownServer() { Server = server });
                // Uses the same ordering as LoadSettings so the list stays sorted.
                _knownServers.Sort(
                    (a, b) => { return a.Server.CompareTo(b.Server); });

                // Notifications are raised only when an entry was actually added.
                OnPropertyChanged("KnownServer");
                OnPropertyChanged("ServerList");
            }
        }

        /// <summary>
        /// remove a server from the list of allowed servers
        /// </summary>
        /// <param name="server"></param>
        public void RemoveKnownServer(string server)
        {
            if (_knownServers == null)
            {
                _knownServers = new List<KnownServer>();
            }
            // Only the first case-insensitive match is removed. The break is required because
            // continuing a foreach after Remove throws InvalidOperationException.
            foreach (KnownServer knownServer in _knownServers)
            {
                if (knownServer.Server.ToLower() == server.ToLower())
                {
                    _knownServers.Remove(knownServer);
                    break;
                }
            }
            // Raised even when nothing matched.
            OnPropertyChanged("KnownServer");
            OnPropertyChanged("ServerList");
        }

        /// <summary>
        /// get / get allowed servers (pseudo property, list out)
        /// </summary>
        [XmlIgnore]
        public List<string> ServerList
        {
            get
            {
                // A new copy on every read, so changes to the returned list do not affect
                // KnownServers. Throws if KnownServers is null.
                List<string> list = new List<string>();
                foreach (KnownServer server in this.KnownServers)
                {
                    list.Add(server.Server);
                }
                return list;
            }
        }



        /// <summary>
        /// This is a private field, so it is never written to the file.
        /// </summary>
        private string? _filename;                  // remember where we're keeping our on-disk version
        private bool _isNewConfig;

        private List<SafeEntry> _Passwords = new List<SafeEntry>(); // saved passwords
        private bool _SavePWDs;                     // save passwords
        private string _server;                     // the currently selected server
        private List<KnownServer> _knownServers;    // known servers
        private bool _SmartSettingsImported;
        #endregion
    }

    /// <summary>
    /// object for reading the old settings file format
    /// </summary>
    [XmlRoot(ElementName = "AppSettings")]
    public class AppSettingsSmart
    {
        /// <summary>
        /// private constructor - use <see cref="LoadSettings"/> to access it
        /// </summary>
        private AppSettingsSmart()
        {
            _PWDs = null;
            _SavePWDs = false;
            _server = "";
            _isNewConfig = true;
            _knownServers = new List<KnownServer>();
        }

        /// <summary>
        /// loads settings file and returns the settings it contains
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static AppSettingsSmart LoadSettings(string filename)
        {
            AppSettingsSmart settings = null;

            FileStream fs = null;
            try
            {
                // try to deserialize
                fs = File.OpenRead(filename);
                
                // try to deserialize settings file
                XmlSerializer sr = new XmlSerializer(typeof(AppSettingsSmart));
                // Uses the same root element name as AppSettings, so the same file can be read in
                // either format. PWDs stays a plain string, and there is no conversion to password
                // entries here.
                settings = (AppSettingsSmart)sr.Deserialize(fs);

                settings._isNewConfig = false;
                // process Settings object
                if (settings._knownServers != null)
                    settings._knownServers.Sort(
                    (a, b) => { return a.Server.CompareTo(b.Server); });

            }
            catch (Exception ex)
            {
                // The same fallback as AppSettings. Errors are traced and defaults are returned
                // with IsNewConfig true.
                Trace.WriteLine("AppSettingsSmart::LoadSettings => " +
                    ex.Message);
                // deserialization failed - create new
                settings = new AppSettingsSmart();
            }
            finally
            {
                if (fs != null)
                {
                    fs.Dispose();
                }
            }

            return settings;
        }
        /// <summary>
        /// changes the server name stored in a settings file
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="serverName"></param>
        public static void SetServerName(string filename, string serverName)
        {
            // Edits the XML directly instead of deserializing, so elements this class does not
            // model survive the change. Any error is silently ignored.
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(filename);

                // This absolute path matches because the serializer writes the root element with
                // no default namespace.
                XmlNodeList list = doc.SelectNodes("/AppSettings/Server");
                // Only the first Server element is changed. Without one, the file is left
                // untouched.
                if (list != null && list.Count > 0)
                {
                    ((XmlElement)list[0]).InnerText = serverName;
                    doc.Save(filename);
                }
            }
            catch { }
        }

        #region object model

        /// <summary>
        /// not serialized - get was new file created?
        /// </summary>
        [XmlIgnore]
        public bool IsNewConfig
        {
            get { return _isNewConfig; }
        }

        /// <summary>
        /// stored passwords (old format)
        /// </summary>
        public string PWDs
        {
            get { return _PWDs; }
            set { _PWDs = value; }
        }

        /// <summary>
        /// option to save the PWD
        /// </summary>
        public bool SavePWDs
        {
            get { return _SavePWDs; }
            set { _SavePWDs = value; }
        }

        /// <summary>
        /// the last connected server
        /// </summary>
        public string Server
        {
            get { return _server; }
            set { _server = value; }
        }

        /// <summary>
        /// servers recently used
        /// </summary>
        public List<KnownServer> KnownServers
        {
            get { return _knownServers; }
            set { _knownServers = value; }
        }

        /// <summary>
        /// get / get allowed servers (pseudo property, list out)
        /// </summary>
        [XmlIgnore]
        public List<string> ServerList
        {
            get
            {
                List<string> list = new List<string>();
                foreach (KnownServer server in this.KnownServers)
                {
                    list.Add(server.Server);
                }
                return list;
            }
        }


        private bool _isNewConfig;
        private string? _PWDs;                        // stored passwords
        private bool _SavePWDs;                     // save passwords
        private string _server;                     // the currently selected server
        private List<KnownServer> _knownServers;    // known servers
        #endregion
    }

}
