/*
 * Drives the login window of a launcher that picks a server, applies that server's branding,
 * checks its version, logs in, and then starts a separately cached desktop client and shuts itself
 * down. The constructor loads settings, imports settings once from a second application's config,
 * and seeds the password safe. It then sets SavePassword and ServerName, and the ServerName setter
 * starts the chain ServerChanged → SetBrand and RefreshServer. RefreshServer sets ServerOK, which
 * gates the Login and StartClient commands. ClientCache supplies server and client info, images,
 * installers and progress events that are mirrored into bindable properties.
 */
using System;
using WPF_Smart;
using ElneRel.SmartDispo.BusinessObjects;
using ElneRel.SmartDispo.Client;
using System.Windows.Input;
using WWS.Common;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using System.Windows;
using System.Reflection;
using System.IO;
using System.Collections.Generic;
using System.Xml.Serialization;
using SmartLoader.Language;
using System.Diagnostics;
using System.Net;

namespace SmartLoader {
  /// <summary>
  /// View model whose properties raise change notifications through OnPropertyChanged, so every
  /// setter below updates bound WPF controls.
  /// </summary>
  public class AppModel : PropertyNotifyBase {

    private AppSettings _settings;
    private ClientCache _cache;
    private PWDSafe _pwdsafe;

    #region Autoupdate

    /// <summary>
    /// Returns the four-part assembly version, so VersionFromString takes its four-part branch when
    /// LoadLoaderVersion compares it.
    /// </summary>
    public string AssemblyVersion {
      get {
        return Assembly.GetExecutingAssembly().GetName().Version.ToString();
      }
    }

    #endregion

    #region Settings
    
    public AppSettings Settings {
      get { return _settings; }
    }

    public ClientCache ClientCache {
      get { return _cache; }
    }

    public PWDSafe PWDSafe {
      get { return _pwdsafe; }
    }

    #endregion

    #region Brand

    private string _windowTitle;
    public string WindowTitle {
      get { return _windowTitle; }
      set { _windowTitle = value; OnPropertyChanged("WindowTitle"); }
    }
    private BitmapSource _backgroundImage;
    public BitmapSource BackgroundImage {
      get { return _backgroundImage; }
      set { _backgroundImage = value; OnPropertyChanged("BackgroundImage"); }
    }
    private BitmapSource _logoImage;
    public BitmapSource LogoImage {
      get { return _logoImage; }
      set { _logoImage = value; OnPropertyChanged("LogoImage"); }
    }
    private Color _BackgroundColor = Colors.White;
    public Color BackgroundColor {
      get { return _BackgroundColor; }
      set { _BackgroundColor = value; OnPropertyChanged("BackgroundColor"); }
    }
    private Color _ForegroundColorTop = Colors.Black;
    public Color ForegroundColorTop {
      get { return _ForegroundColorTop; }
      set { _ForegroundColorTop = value; OnPropertyChanged("ForegroundColorTop"); }
    }
    private int _FontSizeTop = 18;
    public int FontSizeTop {
      get { return _FontSizeTop; }
      set { _FontSizeTop = value; OnPropertyChanged("FontSizeTop"); }
    }
    private bool _TopBold;
    public bool TopBold {
      get { return _TopBold; }
      set { _TopBold = value; OnPropertyChanged("TopBold"); }
    }
    private Color _ForegroundColorBottom = Colors.White;
    public Color ForegroundColorBottom {
      get { return _ForegroundColorBottom; }
      set { _ForegroundColorBottom = value; OnPropertyChanged("ForegroundColorBottom"); }
    }
    private int _FontSizeBottom = 11;
    public int FontSizeBottom {
      get { return _FontSizeBottom; }
      set { _FontSizeBottom = value; OnPropertyChanged("FontSizeBottom"); }
    }
    private bool _BottomBold;
    public bool BottomBold {
      get { return _BottomBold; }
      set { _BottomBold = value; OnPropertyChanged("BottomBold"); }
    }
    /// <summary>
    /// Default button colours are repeated in SetBrand's fallback branches; change both places
    /// together so a server without brand data looks the same as startup.
    /// </summary>
    private Color _ButtonNormalBackground = Color.FromRgb(0xFF, 0xD0, 0x11);
    public Color ButtonNormalBackground {
      get { return _ButtonNormalBackground; }
      set { _ButtonNormalBackground = value; OnPropertyChanged("ButtonNormalBackground"); }
    }
    private Color _ButtonNormalForeground = Colors.Black;
    public Color ButtonNormalForeground {
      get { return _ButtonNormalForeground; }
      set { _ButtonNormalForeground = value; OnPropertyChanged("ButtonNormalForeground"); }

    }
    private Color _ButtonHighlightBackground = Color.FromRgb(0xE1, 0x01, 0x09);
    public Color ButtonHighlightBackground {
      get { return _ButtonHighlightBackground; }
      set { _ButtonHighlightBackground = value; OnPropertyChanged("ButtonHighlightBackground"); }
    }
    private Color _ButtonHighlightForeground = Colors.White;
    public Color ButtonHighlightForeground {
      get { return _ButtonHighlightForeground; }
      set { _ButtonHighlightForeground = value; OnPropertyChanged("ButtonHighlightForeground"); }
    }

    #endregion

    #region User Settings
    private bool _SavePassword;
    /// <summary>
    /// Mirrors the flag into Settings and saves only when it differs, so the constructor's initial
    /// assignment from Settings.SavePWDs writes nothing.
    /// </summary>
    public bool SavePassword {
      get { return _SavePassword; }
      set {
        _SavePassword = value;
        OnPropertyChanged("SavePassword");
        if (SavePassword != Settings.SavePWDs) {
          Settings.SavePWDs = SavePassword;
          Settings.SaveSettings();
        }
      }
    }
    private string _Username = "";
    public string Username {
      get { return _Username; }
      set {
        // Trimmed so stored logins and the CanLogin check ignore surrounding whitespace; the
        // requery makes WPF re-evaluate command CanExecute states.
        _Username = value.Trim(); OnPropertyChanged("Username");
        CommandManager.InvalidateRequerySuggested();
      }
    }
    private string _Password = "";
    public string Password {
      get { return _Password; }
      set { _Password = value; OnPropertyChanged("Password"); }
    }
    private string _ServerName = "";
    public string ServerName {
      get { return _ServerName; }
      set {
        // Every assignment, including the empty string, runs ServerChanged, which rebrands the
        // window, reloads stored credentials and refreshes the server.
        _ServerName = value.Trim(); OnPropertyChanged("ServerName");
        CommandManager.InvalidateRequerySuggested();
        ServerChanged();
      }
    }
    #endregion

    #region Server Login Data
    private string _ServerVersion = "";
    public string ServerVersion {
      get { return _ServerVersion; }
      set { _ServerVersion = value; OnPropertyChanged("ServerVersion"); }
    }
    private string _ClientVersion = "";
    public string ClientVersion {
      get { return _ClientVersion; }
      set { _ClientVersion = value; OnPropertyChanged("ClientVersion"); }
    }
    private bool _ServerOK;
    /// <summary>
    /// Set only by RefreshServer; both CanLogin and CanStartClient require it, so commands stay
    /// disabled until a server answered with a usable version.
    /// </summary>
    public bool ServerOK {
      get { return _ServerOK; }
      set { _ServerOK = value; OnPropertyChanged("ServerOK"); CommandManager.InvalidateRequerySuggested(); }
    }
    private bool _ShowLoading;
    /// <summary>
    /// True while Login, StartClient or RefreshServer is running; CanLogin and CanStartClient block
    /// a second run during that time.
    /// </summary>
    public bool ShowLoading {
      get { return _ShowLoading; }
      set { _ShowLoading = value; OnPropertyChanged("ShowLoading"); CommandManager.InvalidateRequerySuggested(); }
    }
    private bool _ClientTooOld;
    public bool ClientTooOld {
      // Set by SetBrand when the cached client version is at or below the hard-coded threshold.
      get { return _ClientTooOld; }
      private set { _ClientTooOld = value; OnPropertyChanged("ClientTooOld"); CommandManager.InvalidateRequerySuggested(); }
    }
    private bool _ReloadClient;
    public bool ReloadClient {
      get { return _ReloadClient; }
      set { _ReloadClient = value; OnPropertyChanged("ReloadClient"); }
    }
    #endregion

    #region View Model

    private bool _ShowLoginMask = true;
    public bool ShowLoginMask {
      // The login mask is hidden whenever the app-loading view is shown, whatever its own field
      // holds.
      get { return _ShowLoginMask && !ShowAppLoading; }
      set { _ShowLoginMask = value; OnPropertyChanged("ShowLoginMask"); }
    }
    private bool _ShowAppLoading;
    public bool ShowAppLoading {
      get { return _ShowAppLoading; }
      set { _ShowAppLoading = value; OnPropertyChanged("ShowAppLoading"); }
    }
    private bool _ShowProgress;
    public bool ShowProgress {
      get { return _ShowProgress; }
      set { _ShowProgress = value; OnPropertyChanged("ShowProgress"); }
    }
    private double _progress;
    public double Progress {
      get { return _progress; }
      set { _progress = value; OnPropertyChanged("Progress"); }
    }
    private bool _ProgressIndeterminate = true;
    public bool ProgressIndeterminate {
      get { return _ProgressIndeterminate; }
      set { _ProgressIndeterminate = value; OnPropertyChanged("ProgressIndeterminate"); }
    }
    private string _ClientStatusText;
    public string ClientStatusText {
      get { return _ClientStatusText; }
      set { _ClientStatusText = value; OnPropertyChanged("ClientStatusText"); }
    }

    private bool _hasUpdate = false;
    /// <summary>
    /// Becomes true only together with LoaderVersion in LoadLoaderVersion, so UpdateLoader can rely
    /// on LoaderVersion being set.
    /// </summary>
    public bool HasUpdate {
      get { return _hasUpdate; }
      private set { _hasUpdate = value; OnPropertyChanged("HasUpdate"); }
    }
    private ElneRel.SmartDispo.BusinessObjects.Loader.GetLoaderVersionResult _LoaderVersion;
    public ElneRel.SmartDispo.BusinessObjects.Loader.GetLoaderVersionResult LoaderVersion {
      get { return _LoaderVersion; }
      private set { _LoaderVersion = value; OnPropertyChanged("LoaderVersion"); }
    }

    #endregion

    /// <summary>
    /// Step order matters: the safe must hold stored data before the import checks HasEntry, and
    /// SavePassword must be set before ServerName because ServerChanged reads it to decide whether
    /// to fill in the password.
    /// </summary>
    public AppModel() {

      // Process-wide callback for every ServicePointManager connection, including those made by
      // ServiceClient and ClientCache.
      ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(RemoteCertificateValidationCallback);

      _pwdsafe = new PWDSafe();

      _cache = new ClientCache();
      _cache.Progress += new ClientCache.ProgressEvent(_cache_Progress);

      // Settings file lives under the user's local application data folder.
      _settings = AppSettings.LoadSettings(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"OBMENO\SMARTLoader\Config.xml"));

      PWDSafe.SetData(Settings.Passwords);

      // One-time import from the other application's config, guarded by the SmartSettingsImported
      // flag that is set at the end of this block.
      if (!_settings.SmartSettingsImported) {
        AppSettingsSmart settingsSmart = AppSettingsSmart.LoadSettings(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"OBMENO\SMART\Config.xml"));
        if (!settingsSmart.IsNewConfig) {
          // Servers missing from ServerList are added as KnownServer entries, then the list is
          // sorted by server name with string.CompareTo.
          foreach (string s in settingsSmart.ServerList) {
            if (!_settings.ServerList.Contains(s)) {
              _settings.KnownServers.Add(new KnownServer() { Server = s });
            }
          }
          _settings.KnownServers.Sort((a, b) => a.Server.CompareTo(b.Server));
          // Stored passwords are an XML-serialized List<SafeEntry>; only servers without an entry
          // in the safe are imported, so existing logins win.
          if (!string.IsNullOrWhiteSpace(settingsSmart.PWDs)) {
            using (StringReader sr = new StringReader(settingsSmart.PWDs)) {
              XmlSerializer ser = new XmlSerializer(typeof(List<SafeEntry>));
              List<SafeEntry> safe = (List<SafeEntry>)ser.Deserialize(sr);
              if (safe != null) {
                foreach (SafeEntry ety in safe) {
                  if (!PWDSafe.HasEntry(ety.servername)) {
                    try {
                      string key = "<encryption-key>";
                      // A decryption failure skips just that entry; the remaining entries still
                      // get imported.
                      string pwd = StringCipher.SmartDecrypt(ety.encryptedPWD, key);
                      PWDSafe.Write(ety.servername, ety.login, pwd);
                    } catch(Exception) {
                      // SecurityError.. ignore
                    }

                  }
                }
              }
            }
          }
          _settings.SavePWDs = settingsSmart.SavePWDs;
          _settings.Server = settingsSmart.Server;          
        }
        _settings.SmartSettingsImported = true;
      }

      // Takes the saved choice first; since it equals Settings.SavePWDs, the setter does not save
      // again.
      SavePassword = Settings.SavePWDs;
      ServerName = Settings.Server;

      // Fire-and-forget update check; its result arrives later through HasUpdate.
      LoadLoaderVersion();
    }

    private bool RemoteCertificateValidationCallback(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors) {
      // Accepts a server certificate only when the platform reported no policy errors.
      return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
    }

    /// <summary>
    /// Returns the leading run of decimal digits, e.g. "12rc3" gives "12" and "rc1" gives "", which
    /// then fails TryParse in VersionFromString.
    /// </summary>
    private static string GetNumber(string str) {
      string sNum = "";
      for (int i = 0; i < str.Length; i++) {
        if (!"0123456789".Contains(str[i]))
          break;
        sNum += str[i];
      }
      return sNum;
    }

    private long VersionFromString(string version) {
      if (string.IsNullOrEmpty(version))
        return -1;

      long iVersion = -1;
      string[] versionPart = version.Split('.');
      List<long> versionPartNumber = new List<long>();
      // Parsing stops at the first part without leading digits, so "2.0.x.5" keeps only two parts
      // and becomes -1.
      for (int i = 0; i < versionPart.Length; i++) {        
      long iNumber = 0;
        if (!long.TryParse(GetNumber(versionPart[i]), out iNumber))
          break;
        versionPartNumber.Add(iNumber);
      }
      if (versionPartNumber.Count == 4) {
        iVersion = versionPartNumber[0] * 1000000000000 + versionPartNumber[1] * 1000000000 + versionPartNumber[2] * 100000 + versionPartNumber[3];
      } else if (versionPartNumber.Count == 3) {
        iVersion = versionPartNumber[0] * 1000000000000 + versionPartNumber[1] * 1000000000 + versionPartNumber[2] * 100000;
      }

      return iVersion;
    }

    private async void LoadLoaderVersion() {
      var loaderVersion = await ClientCache.LoadLoaderVersion();
      if (loaderVersion != null && loaderVersion.Status == 1) {
        if (VersionFromString(loaderVersion.Version) > VersionFromString(this.AssemblyVersion)) {
          LoaderVersion = loaderVersion;
          HasUpdate = true;          
        }
      }
    }

    /// <summary>
    /// Handler for ClientCache progress events; while progress is shown the login mask is hidden,
    /// and it comes back when show is false.
    /// </summary>
    private void _cache_Progress(bool show, bool isIndeterminate, double progress, string msg) {
      ShowProgress = show;
      ShowLoginMask = !show;
      ProgressIndeterminate = isIndeterminate;
      Progress = progress;
      ClientStatusText = msg;
    }

    #region Commands - Login

    public ICommand LoginCommand {
      get {
        // A new RelayCommand is built on each property read; enablement comes from CanLogin.
        return new RelayCommand(param => this.Login(), param => this.CanLogin);
      }
    }

    private bool CanLogin {
      get {
        // Needs a server name, a successful RefreshServer, a non-empty user name, and no operation
        // in progress; the password may be empty.
        return !string.IsNullOrWhiteSpace(ServerName) && ServerOK && !string.IsNullOrEmpty(Username) && !ShowLoading;
      }
    }

    public static string GetSR(string key) {
      // Looks up a localized string from the Language resources by key.
      return Language.Resources.ResourceManager.GetString(key);
    }

    /// <summary>
    /// Branding is reset first from cached info, so the window changes at once; RefreshServer later
    /// calls SetBrand again with fresher data. For an empty name only the branding changes, and the
    /// user name and password are left as they were.
    /// </summary>
    private void ServerChanged() {
      SetBrand();
      if (string.IsNullOrWhiteSpace(ServerName)) {
        return;
      }
      if (PWDSafe.HasEntry(this.ServerName)) {
        Username = PWDSafe.GetLogin(this.ServerName);
        // The stored login is always filled in, but the password only when saving passwords is
        // enabled.
        Password = SavePassword ? PWDSafe.GetPWD(this.ServerName) : "";
      } else {
        Username = "";
        Password = "";
      }      
      RefreshServer();
    }

    /// <summary>
    /// async void, so callers do not wait; every error is caught and traced, and a bad colour
    /// string stops branding midway, keeping the values already applied.
    /// </summary>
    private async void SetBrand() {
      try {
        // Clears the version state so a server without client info is never reported as too old.
        ClientVersion = "";
        ClientTooOld = false;
        WindowTitle = string.Format(GetSR("Login_WindowTitle"), "OBMENO-SMART");
        if (!string.IsNullOrWhiteSpace(ServerName)) {
          ElneRel.SmartDispo.BusinessObjects.Loader.ServerInfo si = ClientCache.GetServerInfo(this.ServerName);                
          if (si != null && si.Info != null) {
            // Check Version
            ElneRel.SmartDispo.BusinessObjects.Loader.ClientInfo ci = ClientCache.GetClientInfo(si.ClientName);          
            if (ci != null) {
              ClientVersion = ci.Version;
              if (VersionFromString(ci.Version) <= VersionFromString("2.0.0.96")) {
                ClientTooOld = true;
              }
            }

            WindowTitle = string.Format(GetSR("Login_WindowTitle"), si.Info.Title);
            if (!string.IsNullOrWhiteSpace(si.Info.BackgroundColor)) {
              // ColorConverter accepts named colours or hex strings; each empty brand field falls
              // back to the same default the field initializer uses.
              BackgroundColor = (Color)ColorConverter.ConvertFromString(si.Info.BackgroundColor);
            } else {
              BackgroundColor = Colors.White;
            }
            if (!string.IsNullOrWhiteSpace(si.Info.ForegroundColorTop)) {
              ForegroundColorTop = (Color)ColorConverter.ConvertFromString(si.Info.ForegroundColorTop);
            } else {
              ForegroundColorTop = Colors.Black;
            }
            // A size of zero or less means not configured and falls back to 18 (top) or 11
            // (bottom).
            FontSizeTop = si.Info.FontSizeTop > 0 ? si.Info.FontSizeTop : 18;
            TopBold = si.Info.TopBold;
            FontSizeBottom = si.Info.FontSizeBottom > 0 ? si.Info.FontSizeBottom : 11;
            BottomBold = si.Info.BottomBold;
            if (!string.IsNullOrWhiteSpace(si.Info.ForegroundColorBottom)) {
              ForegroundColorBottom = (Color)ColorConverter.ConvertFromString(si.Info.ForegroundColorBottom);
            } else {
              ForegroundColorBottom = Colors.White;
            }
            if (!string.IsNullOrWhiteSpace(si.Info.ButtonNormalBackground)) {
              ButtonNormalBackground = (Color)ColorConverter.ConvertFromString(si.Info.ButtonNormalBackground);
            } else {
              ButtonNormalBackground = Color.FromRgb(0xFF, 0xD0, 0x11);
            }
            if (!string.IsNullOrWhiteSpace(si.Info.ButtonNormalForeground)) {
              ButtonNormalForeground = (Color)ColorConverter.ConvertFromString(si.Info.ButtonNormalForeground);
            } else {
              ButtonNormalForeground = Colors.Black;
            }
            if (!string.IsNullOrWhiteSpace(si.Info.ButtonHighlightBackground)) {
              ButtonHighlightBackground = (Color)ColorConverter.ConvertFromString(si.Info.ButtonHighlightBackground);
            } else {
              ButtonHighlightBackground = Color.FromRgb(0xE1, 0x01, 0x09);
            }
            if (!string.IsNullOrWhiteSpace(si.Info.ButtonHighlightForeground)) {
              ButtonHighlightForeground = (Color)ColorConverter.ConvertFromString(si.Info.ButtonHighlightForeground);
            } else {
              ButtonHighlightForeground = Colors.White;
            }

            // The logo and background are awaited one after the other; a null result falls back to
            // the images embedded in the assembly.
            WriteableBitmap wimg = await ClientCache.GetLogo(si);
            if (wimg != null) {
              LogoImage = wimg;
            } else {
              LogoImage = new BitmapImage(new Uri(@"/SmartLoader;component/res/OBMENO-Logo3.png", UriKind.Relative));
            }
            wimg = await ClientCache.GetBackground(si);
            if (wimg != null) {
              BackgroundImage = wimg;
            } else {
              BackgroundImage = new BitmapImage(new Uri(@"/SmartLoader;component/res/Smart_Install_Background_small.jpg", UriKind.Relative));
            }

            // Skips the default-brand block below, which runs only when there is no server name or
            // no cached server info.
            return; // All ok..
          }
        }
        // Default Brand
        BackgroundImage = new BitmapImage(new Uri(@"/SmartLoader;component/res/Smart_Install_Background_small.jpg", UriKind.Relative));
        LogoImage = new BitmapImage(new Uri(@"/SmartLoader;component/res/OBMENO-Logo3.png", UriKind.Relative));
        BackgroundColor = Colors.White;
        ForegroundColorTop = Colors.Black;
        FontSizeTop = 18;
        TopBold = false;
        ForegroundColorBottom = Colors.White;
        FontSizeBottom = 11;
        BottomBold = false;
        ButtonNormalBackground = Color.FromRgb(0xFF, 0xD0, 0x11);
        ButtonNormalForeground = Colors.Black;
        ButtonHighlightBackground = Color.FromRgb(0xE1, 0x01, 0x09);
        ButtonHighlightForeground = Colors.White;
      } catch (Exception ex) {
        Trace.TraceError("Error applying brand: " + ex.ToString());
      }
    }

    /// <summary>
    /// Full launch path. It looks up cached server and client info, logs in with the client's
    /// version, reads the session cookie, makes sure the client is on disk, and starts the client
    /// with session arguments. It then saves settings, waits, and shuts the launcher down. Each
    /// failure path shows a message and returns, and finally always clears ShowLoading.
    /// </summary>
    public async void Login() {
      if (!CanLogin)
        return;

      ServiceClient client = null;
      ShowLoading = true;
      try {
        // If server or client info is missing from the cache, the method ends without any message.
        ElneRel.SmartDispo.BusinessObjects.Loader.ServerInfo si = ClientCache.GetServerInfo(ServerName);
        if (si != null) {
          ElneRel.SmartDispo.BusinessObjects.Loader.ClientInfo ci = ClientCache.GetClientInfo(si.ClientName);
          if (ci != null) {
            client = new ServiceClient(ServerName, true);
            // Sends the cached client version, so the server sees the version that is about to be
            // started.
            User loginResult = await client.LoginAsync(Username, Password, ClientType.stDesktop, ci.Version);
            if (loginResult != null) {
              // read cookie              
              Dictionary<string, string> cookie = ParseCookie(client.SessionCookie);
              // Missing cookie keys become empty strings; an empty or unparseable expiry counts as
              // a failed login below.
              string sessionID = cookie.ContainsKey("SmartDispoSession") ? cookie["SmartDispoSession"] : "";
              string sExp = cookie.ContainsKey("expires") ? cookie["expires"] : "";
              DateTime expDate = DateTime.Now;
              if (DateTime.TryParse(sExp, out expDate)) {
                // cookie OK, Start
                var clientPathResult = await ClientCache.GetClientPath(ci.Name, ReloadClient);
                if (clientPathResult.Success) {
                                    
                  if (clientPathResult.NewDownloaded) {  // Client was updated                    
                    try {
                      // Removes the client's local database from the temp folder after a new
                      // download; colons are stripped from the server name, so "host:8080" gives
                      // "SmartDispo_host8080.db".
                      string SMARTCachePath = Path.GetTempPath() + "SmartDispo_" + ServerName.Replace(":", "") + ".db";
                      if (File.Exists(SMARTCachePath)) {
                        File.Delete(SMARTCachePath);
                      }
                    } catch (Exception ex) {
                      Trace.TraceError("Error deleting cache file: " + ex.ToString());
                    }                    
                  }
                
                  // The expiry is passed as DateTime ticks and the session ID as it came from the
                  // cookie; the loader's own executable path is appended after this.
                  string args = "/nosplash /session=" + sessionID + " /exp=" + expDate.Ticks.ToString() + " /server=" + ServerName;
                  // add loader path..
                  args += " /loader=\"" + Process.GetCurrentProcess().MainModule.FileName + "\"";

                  // Start
                  Process.Start(clientPathResult.Path, args);

                  // Switches the window to the app-loading view; ShowLoginMask then reads false
                  // through its getter anyway.
                  ShowLoginMask = false;
                  ShowAppLoading = true;
                                                    
                } else {
                  MessageBox.Show(GetSR("Login_ClientErrorMessage"), GetSR("Login_ClientError"), MessageBoxButton.OK, MessageBoxImage.Error);
                  return;
                }                
              } else {
                MessageBox.Show(GetSR("Login_LoginErrorMessage"), GetSR("Login_LoginError"), MessageBoxButton.OK, MessageBoxImage.Error);
                return;
              }
              // Settings are saved only after a successful start. The server becomes the default
              // and is added to the known list.
              ClientCache.CheckGarbage();              
              Settings.Server = ServerName;
              Settings.AddKnownServer(ServerName);
              //Save pwd
              if (SavePassword) {
                PWDSafe.Write(ServerName, Username, Password);
              } else {
                // When passwords are not saved, the login is still kept and only the password is
                // stored as null.
                PWDSafe.Write(ServerName, Username, null);
              }
              Settings.Passwords = PWDSafe.GetData();
              Settings.SaveSettings();
              // Waits 7000 ms before shutting down, keeping the app-loading view visible while the
              // client starts.
              await Task.Delay(7000);
              System.Windows.Application.Current.Shutdown();
              return;
            }

            // Login Error
            MessageBox.Show(GetSR("Login_LoginErrorMessage"), GetSR("Login_LoginError"), MessageBoxButton.OK, MessageBoxImage.Error);
          }
        }

      } catch (Exception) {
        // On any exception the login mask comes back; no message is shown.
        ShowLoginMask = true;
        ShowAppLoading = false;
      } finally {
        if (client != null)
          client.Dispose();
        ShowLoading = false;
      }
    }

    #endregion

    #region Commands - StartClient

    public ICommand StartClientCommand {
      get {
        return new RelayCommand(param => this.StartClient(), param => this.CanStartClient);
      }
    }

    private bool CanStartClient {
      get {
        return !string.IsNullOrWhiteSpace(ServerName) && ServerOK && !ShowLoading;
      }
    }

    /// <summary>
    /// Starts the cached client without logging in. It writes the server name into the other
    /// application's config and starts the executable with no arguments, then saves settings and
    /// shuts down at once. Exceptions are swallowed and only ShowLoading is reset.
    /// </summary>
    public async void StartClient() {
      if (!CanStartClient)
        return;

      ServiceClient client = null;
      ShowLoading = true;
      try {
        ElneRel.SmartDispo.BusinessObjects.Loader.ServerInfo si = ClientCache.GetServerInfo(ServerName);
        if (si != null) {
          ElneRel.SmartDispo.BusinessObjects.Loader.ClientInfo ci = ClientCache.GetClientInfo(si.ClientName);
          if (ci != null) {
            var clientPathResult = await ClientCache.GetClientPath(ci.Name, ReloadClient);
            if (clientPathResult.Success) {
              if (clientPathResult.NewDownloaded) {  // Client was updated
                // Delete local Cache... somehow
                try {
                  // Same temp-database cleanup as in Login, using the same file-name rule.
                  string SMARTCachePath = Path.GetTempPath() + "SmartDispo_" + ServerName.Replace(":", "") + ".db";
                  if (File.Exists(SMARTCachePath)) {
                    File.Delete(SMARTCachePath);
                  }
                } catch (Exception ex) {
                  Trace.TraceError("Error deleting cache file: " + ex.ToString());
                }
              }
              AppSettingsSmart.SetServerName(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"OBMENO\SMART\Config.xml"), ServerName);
              Process.Start(clientPathResult.Path);
            } else {
              MessageBox.Show(GetSR("Login_ClientErrorMessage"), GetSR("Login_ClientError"), MessageBoxButton.OK, MessageBoxImage.Error);
              return;
            }

            ClientCache.CheckGarbage();

            Settings.Server = ServerName;
            Settings.AddKnownServer(ServerName);
            // Stored passwords are saved back unchanged, since this path never writes to the safe.
            Settings.Passwords = PWDSafe.GetData();
            Settings.SaveSettings();

            System.Windows.Application.Current.Shutdown();
          }
        }
      } catch (Exception) {

      } finally {
        if (client != null)
          client.Dispose();
        ShowLoading = false;
      }
    }

    #endregion
    #region Commands - RefreshServer

    public ICommand RefreshServerCommand {
      get {
        return new RelayCommand(param => this.RefreshServer(), param => this.CanRefreshServer);
      }
    }

    private bool CanRefreshServer {
      get {
        return true;
      }
    }

    /// <summary>
    /// Runs from ServerChanged and from its command. ServerOK is cleared first, so commands stay
    /// disabled until the server answers. If the live lookup of server info fails, a cached entry
    /// whose version and version type match still counts as OK. Any exception leaves ServerOK
    /// false.
    /// </summary>
    public async void RefreshServer() {
      if (!CanRefreshServer)
        return;

      // The "..." placeholder stays if an exception occurs before the version arrives.
      ServerVersion = "...";
      ShowLoading = true;
      ServerOK = false;

      ServiceClient client = null;
      try {
        client = new ServiceClient(ServerName, true); 
        ServiceClient.ServerVersion version = await client.GetVersionAsync();
        if (version == null) {
          // A null version means no connection, so ServerOK stays false; SetBrand still runs
          // below.
          ServerVersion = GetSR("Login_NoConnection");
        } else {
          ServerVersion = version.Version;
          ElneRel.SmartDispo.BusinessObjects.Loader.ServerInfo si = await ClientCache.GetServerInfo(ServerName, version.Version, version.VersionType);
          if (si != null) {
            ServerOK = true;
          } else {
            si = ClientCache.GetServerInfo(ServerName);
            if (si != null && si.Version == version.Version && si.VersionType == version.VersionType) {
              ServerOK = true;
            }
          }
        }
        // Rebrands after the lookup, because the server info may have been freshly fetched.
        SetBrand();
      } catch (Exception) {

      } finally {
        if (client != null)
          client.Dispose();
        ShowLoading = false;
      }
    }

    #endregion

    #region Commands - RemoveServer

    public ICommand RemoveServerCommand {
      get {
        return new RelayCommand(param => this.RemoveServer(), param => this.CanRemoveServer);
      }
    }

    private bool CanRemoveServer {
      get {
        return true;
      }
    }

    /// <summary>
    /// Removes the current server from the known list. Settings.Server is cleared only when it
    /// matches, ignoring case. Clearing ServerName then runs ServerChanged, which resets to the
    /// default brand and skips the refresh.
    /// </summary>
    public void RemoveServer() {
      if (!CanRemoveServer)
        return;
      if (!string.IsNullOrWhiteSpace(ServerName)) {
        Settings.RemoveKnownServer(ServerName);
        if (string.Equals(Settings.Server, ServerName, StringComparison.OrdinalIgnoreCase))
          Settings.Server = "";
        ServerName = "";
        Settings.SaveSettings();
      }
    }

    #endregion

    #region Commands - UpdateLoader

    public ICommand UpdateLoaderCommand {
      get {
        return new RelayCommand(param => this.UpdateLoader(), param => this.CanUpdateLoader);
      }
    }

    private bool CanUpdateLoader {
      get {
        return HasUpdate;
      }
    }

    /// <summary>
    /// LoaderVersion is set whenever HasUpdate is true. A null file name from the installer
    /// download shows an error and keeps the launcher open.
    /// </summary>
    public async void UpdateLoader() {
      if (!CanUpdateLoader)
        return;

      string fileName = await ClientCache.GetLoaderInstaller(LoaderVersion.Installer);
      if (fileName != null) {
        Process.Start(fileName);
        System.Windows.Application.Current.Shutdown();
      } else {
        MessageBox.Show(GetSR("Login_UpdateErrorMessage"), GetSR("Login_UpdateError"), MessageBoxButton.OK, MessageBoxImage.Error);
      }
    }

    #endregion

    #region Helper
    /// <summary>
    /// Splits on ';' and then on '='. Only pieces with exactly one '=' are kept, and keys are
    /// trimmed while values are not. Example: "SmartDispoSession=abc; expires=x" gives
    /// SmartDispoSession→abc and expires→x. A value that contains '=' is dropped, and a repeated
    /// key keeps its last value.
    /// </summary>
    private static Dictionary<string, string> ParseCookie(string cookie) {
      Dictionary<string, string> keyValues = new Dictionary<string, string>();
      foreach (string s in cookie.Split(';')) {
        string[] kv = s.Split('=');
        if (kv.Length == 2) {
          keyValues[kv[0].Trim()] = kv[1];
        }
      }
      return keyValues;
    }

    #endregion

  }
}
