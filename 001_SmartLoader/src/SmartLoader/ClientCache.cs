/*
 * Keeps a local cache of client packages and server metadata under the user's local application
 * data folder, with an XML index that the constructor loads and that is rewritten after changes.
 * The async GetServerInfo overload asks the package web service about a server, records the
 * returned server and client entries in the index and saves it. GetClientPath then uses the client
 * entry's URL to download and unzip the package into a per-client folder when its executable is
 * missing or a reload is requested. Logo and background images are decoded from a per-type folder
 * when a file is present there, and otherwise fetched from their URL. Downloads report through the
 * Progress event, and CheckGarbage drops clients unused for more than fourteen days.
 */
using ElneRel.SmartDispo.BusinessObjects.Loader;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using System.Xml.Serialization;
using WWS.Common;

namespace SmartLoader
{
    public class ClientCache
    {
        /// <summary>
        /// Outcome of GetClientPath: Success and Path are set only when Smart.exe exists
        /// afterwards. NewDownloaded is true when a package was fetched in this call, even if
        /// extracting it then threw.
        /// </summary>
        public struct GetClientPathResult
        {
            public bool Success;
            public string Path;
            public bool NewDownloaded;
        }

        const string GetClientPackage_AuthCode = "{CLIENT-PACKAGE-AUTH-CODE}";
        const string GetLoaderVersion_AuthCode = "{LOADER-VERSION-AUTH-CODE}";

        /// <summary>
        /// The brace placeholders are filled by plain string replacement in LoadClientPackage, so
        /// values go into the query string without URL encoding.
        /// </summary>
        const string _baseUrl = "https://loader-service.example/GetClientPackage?server={server}&version={serverVersion}&auth={auth}&subtype={versiontype}";
        const string _loaderBaseUrl = "https://loader-service.example/GetLoaderVersion?auth={auth}";

        string _cacheFolder;
        /// <summary>
        /// Never null once the constructor has run, because LoadCache falls back to a new
        /// SmartCache.
        /// </summary>
        SmartCache _cache;
        ProgressEvent _progress;

        public ClientCache()
        {
            // The folder is not created here. GetLoaderInstaller creates it, and GetClientPath,
            // GetLogo and GetBackground create subfolders with Directory.CreateDirectory, which
            // also creates missing parent folders.
            _cacheFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "OBMENO\\SMARTLoader\\Cache\\");
            LoadCache();
        }

        /// <summary>
        /// Removes every client whose LastUsed is more than 14 days old: 15.0 days is removed, 14.0
        /// is kept. Its extracted folder is deleted and server entries pointing at it are dropped.
        /// A client whose folder deletion throws stays in the index and is tried again on the next
        /// call. The index is saved only if something was removed.
        /// </summary>
        public void CheckGarbage()
        {
            bool saveCache = false;
            List<string> removeList = new List<string>();
            foreach (var ci in _cache.Clients)
            {
                var days = (DateTime.Now - ci.LastUsed).TotalDays;
                if (days > 14)
                {
                    // rm dir
                    try
                    {
                        var path = Path.Combine(_cacheFolder, "Clients", ci.Name);
                        if (Directory.Exists(path))
                            Directory.Delete(path, true);

                        // Dropping these servers keeps GetServerInfo(name) from returning an entry
                        // whose client folder is gone.
                        _cache.Servers.RemoveAll(a => a.ClientName == ci.Name);
                        removeList.Add(ci.Name);

                        saveCache = true;
                    }
                    catch
                    {

                    }
                }
            }
            // Clients are removed after the loop because the foreach is enumerating
            // _cache.Clients, and changing the list inside it would throw.
            _cache.Clients.RemoveAll(a => removeList.Contains(a.Name));

            if (saveCache)
                SaveCache();
        }

        #region Cache-Handling
        /// <summary>
        /// Any failure, such as a missing file on first run or unreadable XML, leaves an empty
        /// SmartCache, so callers always get a usable index.
        /// </summary>
        void LoadCache()
        {
            FileStream fs = null;
            try
            {
                fs = File.OpenRead(Path.Combine(_cacheFolder, "smartcache.xml"));

                XmlSerializer xs = new XmlSerializer(typeof(SmartCache));
                _cache = (SmartCache)xs.Deserialize(fs);
                return;
            }
            catch
            {
                _cache = new SmartCache();
            }
            finally
            {
                if (fs != null) fs.Close();
            }
        }

        /// <summary>
        /// FileMode.Create overwrites the whole index. Errors are swallowed, so after a failed save
        /// the in-memory state stays ahead of the file until a later save succeeds.
        /// </summary>
        void SaveCache()
        {
            FileStream fs = null;
            try
            {
                XmlSerializer xs = new XmlSerializer(typeof(SmartCache));
                fs = new FileStream(Path.Combine(_cacheFolder, "smartcache.xml"), FileMode.Create);
                xs.Serialize(fs, _cache);
                return;
            }
            catch
            {
            }
            finally
            {
                if (fs != null) fs.Close();
            }
        }

        #endregion

        #region Server-Handling
        /// <summary>
        /// Everything from the first colon on is cut off, e.g. "Host:8080" becomes "Host". The name
        /// is then lower-cased for the comparison, since stored names are kept lower-case.
        /// </summary>
        public ServerInfo GetServerInfo(string name)
        {
            if (name.Contains(":")) name = name.Substring(0, name.IndexOf(":"));
            return _cache.Servers.Where(a => a.Name == name.ToLower()).FirstOrDefault();
        }

        /// <summary>
        /// Queries the service, then updates or creates the server entry and the client entry it
        /// refers to, and saves the index. Returns null, leaving the cache untouched, when the call
        /// fails or the reply's Status is below 1.
        /// </summary>
        public async Task<ServerInfo> GetServerInfo(string name, string version, string versiontype)
        {
            if (name.Contains(":")) name = name.Substring(0, name.IndexOf(":"));
            // A null or empty subtype is sent to the service as DEFAULT.
            if (string.IsNullOrEmpty(versiontype)) versiontype = "DEFAULT";
      
            var res = await LoadClientPackage(name, version, versiontype);
            if (res == null) return null;
            if (res.Status < 1) return null;

            var si = GetServerInfo(name);
            if (si == null)
            {
                si = new ServerInfo();
                _cache.Servers.Add(si);
            }
            si.Version = version;
            si.Info = res.ServerInfo;
            si.LastUsed = DateTime.Now;
            si.Name = name.ToLower();
            si.VersionType = res.VersionType;
            // Client entries are keyed by version and subtype, e.g. version 5.2 with type DEFAULT
            // gives "5.2_DEFAULT". Servers on the same version and subtype therefore share one
            // client entry and folder.
            si.ClientName = res.Version + "_" + res.VersionType;

            var ci = GetClientInfo(si.ClientName);
            if (ci == null) {
                ci = new ClientInfo();
                _cache.Clients.Add(ci);
            }
            ci.Version = res.Version;
            ci.Name = si.ClientName;
            ci.LastUsed = DateTime.Now;
            // GetClientPath later downloads the package from this URL.
            ci.URL = res.Package;

            SaveCache();

            return si;
        }

        public ClientInfo GetClientInfo(string name)
        {
            return _cache.Clients.Where(a => a.Name == name).FirstOrDefault();
        }
        #endregion
      
        #region Download
        /// <summary>
        /// Reads the whole response into memory in 2048-byte chunks and raises progress after each
        /// chunk as a share of Content-Length, e.g. 1024 of 4096 bytes gives 25. The stream is
        /// rewound to position 0 before it is returned. Errors are traced and returned as null,
        /// which callers treat as no download.
        /// </summary>
        private async Task<MemoryStream> DownloadFile(string downloadUri)
        {
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(downloadUri);
                req.Method = "GET";
                var resp = (HttpWebResponse)await req.GetResponseAsync();

                long byteCount = resp.ContentLength;
                Stream s = resp.GetResponseStream();
                MemoryStream ms = new MemoryStream();

                int read = 0;
                int readT = 0;
                RaiseProgress(true, false, 0, string.Format(AppModel.GetSR("Download_Progress"), 0, Helper.FormatBytes(byteCount), 0));

                byte[] buf = new byte[2048];
                do
                {
                    read = await s.ReadAsync(buf, 0, 2048);
                    await ms.WriteAsync(buf, 0, read);
                    readT += read;
                    var progress = (double)readT / (double)byteCount * 100;
                    RaiseProgress(true, false, progress, string.Format(AppModel.GetSR("Download_Progress"), Helper.FormatBytes(readT), Helper.FormatBytes(byteCount), progress));
                } while (read > 0);

                s.Close();

                ms.Position = 0;

                resp.Close();

                RaiseProgress(true, false, 100, string.Format(AppModel.GetSR("Download_Progress"), Helper.FormatBytes(readT), Helper.FormatBytes(byteCount), 100));

                return ms;
            }
            catch(Exception ex)
            {
                Trace.WriteLine(ex.Message);
                return null;
            }
        }
        #endregion

        #region Progress
        /// <summary>
        /// Handlers get whether progress should be shown, whether it is indeterminate, a 0–100
        /// value and a message. Each operation here ends by raising show=false with an empty
        /// message.
        /// </summary>
        public delegate void ProgressEvent(bool show, bool isIndeterminate, double progress, string msg);

        /// <summary>
        /// The custom accessors collect handlers in _progress, so RaiseProgress can pass the
        /// combined delegate on as one object.
        /// </summary>
        public event ProgressEvent Progress
        {
            add { _progress += value; }
            remove { _progress -= value; }
        }

        /// <summary>
        /// Handlers are not called directly: the delegate and its four arguments go to
        /// Helper.CallDispatcherDelegate. Nothing is raised while no handler is attached.
        /// </summary>
        private void RaiseProgress(bool show, bool isIndeterminate, double progress, string msg)
        {
            if (_progress != null)
                Helper.CallDispatcherDelegate(_progress, new object[] { show, isIndeterminate, progress, msg });
        }

        #endregion

        #region Get Files

        /// <summary>
        /// Resolves a client name to its extracted Smart.exe. The package is downloaded first when
        /// Smart.exe is missing or reload is true, and its files overwrite existing ones. Download
        /// and extraction errors are swallowed, and the result depends only on whether Smart.exe
        /// exists afterwards, so a failed reload still succeeds with the old files.
        /// </summary>
        public async Task<GetClientPathResult> GetClientPath(string name, bool reload)
        {
            GetClientPathResult res = new GetClientPathResult { Success = false, Path = null, NewDownloaded = false };

            var ci = GetClientInfo(name);
            // An unknown client name returns the failure result before any progress is shown.
            if (ci == null) return res;

            var path = Path.Combine(_cacheFolder, "Clients", ci.Name);

            try
            {
                RaiseProgress(true, true, 0, AppModel.GetSR("Download_Start"));
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);

                if (!File.Exists(Path.Combine(path, "Smart.exe")) || reload)
                {
                    var ms = await DownloadFile(ci.URL);
                    if (ms != null)
                    {
                        res.NewDownloaded = true;
                        RaiseProgress(true, true, 0, AppModel.GetSR("ExtractClient"));
                        var zip = Ionic.Zip.ZipFile.Read(ms);
                        foreach (var entry in zip)
                            entry.Extract(path, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);

                        zip.Dispose();
                        ms.Dispose();
                    }
                }
            }
            catch 
            {
            }
            // Progress is hidden in every case, including after a swallowed exception.
            RaiseProgress(false, true, 0, "");

            if (File.Exists(Path.Combine(path, "Smart.exe")))
            {
                res.Path = Path.Combine(path, "Smart.exe");
                res.Success = true;
            }

            return res;
        }

        /// <summary>
        /// Saves the installer under a fixed name in the cache folder, replacing any earlier one,
        /// and returns its path. Returns null when the download fails. If writing throws, an older
        /// installer file already in the folder is still returned.
        /// </summary>
        public async Task<string> GetLoaderInstaller(string url)
        {
            var fname = "SmartLoaderUpdate.exe";
            try
            {
                RaiseProgress(true, true, 0, AppModel.GetSR("Download_Start"));
                if (!Directory.Exists(_cacheFolder))
                    Directory.CreateDirectory(_cacheFolder);

                var ms = await DownloadFile(url);
                if (ms == null)
                {
                    RaiseProgress(false, true, 0, "");
                    return null;
                }
                File.WriteAllBytes(Path.Combine(_cacheFolder, fname), ms.ToArray());
                ms.Dispose();
            }
            catch
            {
            }
            RaiseProgress(false, true, 0, "");

            if (File.Exists(Path.Combine(_cacheFolder, fname)))
                return Path.Combine(_cacheFolder, fname);

            return null;
        }

        /// <summary>
        /// The last URL segment becomes the file name inside a folder named after the version type,
        /// e.g. ".../img/logo.png" with type DEFAULT gives Cache\DEFAULT\logo.png. An existing file
        /// is decoded from disk, otherwise the image is fetched from the URL.
        /// </summary>
        public async Task<WriteableBitmap> GetLogo(ServerInfo si)
        {
            if (si == null) return null;

            if (!string.IsNullOrEmpty(si.Info?.Logo))
            {
                var fileName = si.Info.Logo.Substring(si.Info.Logo.LastIndexOf('/') + 1);
                var path = Path.Combine(_cacheFolder, si.VersionType, fileName);

                if (!Directory.Exists(Path.Combine(_cacheFolder, si.VersionType)))
                    Directory.CreateDirectory(Path.Combine(_cacheFolder, si.VersionType));

                if (File.Exists(path))
                    return GetImageFromCache(path);
                else
                    return await GetImage(si.Info?.Logo, path);
            }
            return null;
        }

        /// <summary>
        /// Uses the same file naming and disk-or-URL lookup as GetLogo, applied to the background
        /// image.
        /// </summary>
        public async Task<WriteableBitmap> GetBackground(ServerInfo si)
        {
            if (si == null) return null;

            if (!string.IsNullOrEmpty(si.Info?.Background))
            {
                var fileName = si.Info.Background.Substring(si.Info.Background.LastIndexOf('/') + 1);
                var path = Path.Combine(_cacheFolder, si.VersionType, fileName);

                if (!Directory.Exists(Path.Combine(_cacheFolder, si.VersionType)))
                    Directory.CreateDirectory(Path.Combine(_cacheFolder, si.VersionType));

                if (File.Exists(path))
                    return GetImageFromCache(path);
                else
                    return await GetImage(si.Info.Background, path);
            }
            return null;
        }

        /// <summary>
        /// Returns null when the file can't be read or decoded, or when it holds anything but
        /// exactly one frame, because Single throws in that case.
        /// </summary>
        WriteableBitmap GetImageFromCache(string filepath)
        {
            WriteableBitmap wb = null;

            FileStream fileStream = null;
            try
            {
                fileStream = File.OpenRead(filepath);

                var decoder = BitmapDecoder.Create(fileStream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.None);

                var source = decoder.Frames.Single();

                wb = new WriteableBitmap(source);
                // Freezing makes the bitmap read-only and usable from threads other than the one
                // that created it.
                wb.Freeze();
            }
            catch { }
            finally
            {
                if (fileStream != null)
                    fileStream.Close();
            }
            return wb;
        }

        /// <summary>
        /// Buffers the response in 2048-byte chunks and decodes its single frame into a frozen
        /// bitmap, like GetImageFromCache does for files. Any failure yields null.
        /// </summary>
        async Task<WriteableBitmap> GetImage(string url, string cacheFilePath)
        {
            WriteableBitmap wb = null;

            HttpWebResponse resp = null;
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                req.Timeout = 5000;
                req.UserAgent = "Mozilla/5.0 (Windows NT x.y; rv:10.0) Gecko/20100101 Firefox/10.0";

                resp = (HttpWebResponse)await req.GetResponseAsync();

                Stream respStream = resp.GetResponseStream();
                MemoryStream ms = new MemoryStream();

                int bytesCount = 0;
                byte[] buf = new byte[2048];
                do
                {
                    bytesCount = await respStream.ReadAsync(buf, 0, buf.Length);
                    ms.Write(buf, 0, bytesCount);
                } while (bytesCount > 0);

                ms.Position = 0;

                var decoder = BitmapDecoder.Create(ms, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.None);

                var source = decoder.Frames.Single();

                wb = new WriteableBitmap(source);
                wb.Freeze();

                ms.Dispose();
                respStream.Dispose();
            }
            catch { }
            finally
            {
                if (resp != null)
                    resp.Close();
            }
            return wb;
        }
        #endregion

        #region Dispo-Webservice

        /// <summary>
        /// Calls the package service and deserializes its XML reply. Network and format errors
        /// return null, which GetServerInfo treats like a refused request.
        /// </summary>
        async Task<GetClientPackageResult> LoadClientPackage(string servername, string version, string versiontype)
        {
            try
            {
                var req = (HttpWebRequest)WebRequest.Create(_baseUrl.Replace("{server}", servername).Replace("{serverVersion}", version).Replace("{auth}", GetClientPackage_AuthCode).Replace("{versiontype}", versiontype));
                req.Method = "GET";
                req.Accept = "text/xml";

                var resp = (HttpWebResponse)await req.GetResponseAsync();
                var rs = resp.GetResponseStream();
                var ms = new MemoryStream();
                int b = 0;
                byte[] buf = new byte[2048];
                do
                {
                    b = await rs.ReadAsync(buf, 0, buf.Length);
                    ms.Write(buf, 0, b);
                } while (b > 0);

                // The buffer is rewound so the deserializer reads the body from its start.
                ms.Position = 0;

                XmlSerializer xs = new XmlSerializer(typeof(GetClientPackageResult));
                return (GetClientPackageResult)xs.Deserialize(ms);
            }
            catch(Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Uses the same request, buffering and deserialization as LoadClientPackage, for the
        /// loader version endpoint. Returns null on any failure.
        /// </summary>
        public async Task<GetLoaderVersionResult> LoadLoaderVersion()
        {
            try
            {
                var req = (HttpWebRequest)WebRequest.Create(_loaderBaseUrl.Replace("{auth}", GetLoaderVersion_AuthCode));
                req.Method = "GET";
                req.Accept = "text/xml";

                var resp = (HttpWebResponse)await req.GetResponseAsync();
                var rs = resp.GetResponseStream();
                var ms = new MemoryStream();
                int b = 0;
                byte[] buf = new byte[2048];
                do
                {
                    b = await rs.ReadAsync(buf, 0, buf.Length);
                    ms.Write(buf, 0, b);
                } while (b > 0);

                ms.Position = 0;

                XmlSerializer xs = new XmlSerializer(typeof(GetLoaderVersionResult));
                return (GetLoaderVersionResult)xs.Deserialize(ms);
            }
            catch(Exception)
            {
                return null;
            }
        }

        #endregion
    }
}
