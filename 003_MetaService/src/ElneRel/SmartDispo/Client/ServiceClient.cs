/*
 * Keeps one SOAP proxy per portal service (user, meta, asset, file, import, report, personnel)
 * and, over secure connections, a notifier duplex proxy, all aimed at one server. ChangeServer
 * builds these proxies and fits the seven portal proxies with one shared CookieBehavior, so they
 * send the same session cookie. A long-running background loop takes queued ServiceRequest items
 * and posts file uploads over plain HTTP with that cookie, handing each outcome to the request's
 * FinalAction. Error responses from the user and asset services are recorded in the LastError_*
 * properties and routed by status code to the matching error event. The constructor must create
 * the request queue before calling ChangeServer, which polls it.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Http;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.Windows.Threading;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using ElneRel.SmartDispo.Client;
using ElneRel.SmartDispo.BusinessObjects;
using Notifier;

namespace ElneRel.SmartDispo.Client
{
    public partial class ServiceClient : PropertyNotifyBase, IDisposable
    {
        /// <summary>
        /// Proxy fields that ChangeServer replaces whenever the server changes. A reference taken
        /// from them before a ChangeServer call points at a closed proxy afterwards.
        /// </summary>
        UserService.UserPortalServiceClient userClient;
        MetaService.MetaPortalServiceClient metaClient;
        AssetService.AssetPortalServiceClient assetClient;
        FileService.FilePortalServiceClient fileClient;
        ImportService.ImportPortalServiceClient importClient;
        ReportService.ReportPortalServiceClient reportClient;
        PersonnelService.PersonnelPortalServiceClient personnelClient;
        Notifier.NotifierServiceClient notifierServiceClient;
        NotifierClient notifierCallbackClient;

        /// <summary>
        /// One CookieBehavior instance shared by all seven portal proxies. Uploads read its Cookie
        /// and notifier subscriptions read its SessionID, so every channel uses the same session.
        /// </summary>
        CookieBehavior cookie;

        /// <summary>
        /// Returns whichever import proxy is current. It is a new object after each ChangeServer,
        /// so callers should read it again rather than keep it.
        /// </summary>
        public ImportService.ImportPortalServiceClient ImportClient
        {
            get
            {
                return this.importClient;
            }
        }

        /// <summary>
        /// Task that runs executeLoader. The loop runs until _loaderThreadAbort is set, which only
        /// Dispose does.
        /// </summary>
        Task _loaderThread;
        bool _loaderThreadAbort;

        string _serverName;
        public string ServerName
        {
            get
            {
                return this._serverName;
            }
            private set
            {
                this._serverName = value;
                OnPropertyChanged("ServerName");
            }
        }
        /// <summary>
        /// Chooses the https or http scheme for the upload URL built in executeLoader. ChangeServer
        /// sets it together with the proxies.
        /// </summary>
        bool _useSSL;

        /// <summary>
        /// While true, executeLoader dequeues nothing, so no upload reads ServerName or cookie
        /// while ChangeServer is replacing them.
        /// </summary>
        bool _blockThread;

        /// <summary>
        /// Null until the cookie behavior exists, because of the null-conditional access. Otherwise
        /// it gives the behavior's Cookie value, which is also the header uploads send.
        /// </summary>
        public string SessionCookie
        {
            get
            {
                return this.cookie?.Cookie;
            }
        }

        /// <summary>
        /// Rebuilds every proxy for a new server. It drains the queue, blocks the loader, closes
        /// and drops the old proxies, creates new ones for the chosen scheme, and attaches a fresh
        /// cookie behavior. A session is carried over only when both sessionID and cookieExpire are
        /// given.
        /// </summary>
        public void ChangeServer(string serverName, bool useSSL, string sessionID = null, DateTime? cookieExpire = null)
        {
            //wait until pending requests are processed
            while (!this._serviceRequestQueue.IsEmpty)
                Thread.Sleep(50);

            // Set only after the queue is seen empty. From here until the end of the method the
            // loader skips dequeuing.
            this._blockThread = true;

            this.ServerName = serverName;
            this._useSSL = useSSL;
            // Goes through the property setter, so listeners see CurrentUser become null before
            // the new server is contacted.
            this.CurrentUser = null; //clears the object

            // Each old proxy loses the old cookie behavior and is then closed and dropped.
            // Exceptions from these Close calls are not caught here, so they reach the caller of
            // ChangeServer.
            if (this.userClient != null)
            {
                this.userClient.Endpoint.EndpointBehaviors.Remove(this.cookie);
                ((ICommunicationObject)this.userClient).Close();
                this.userClient = null;
            }
            if (this.metaClient != null)
            {
                this.metaClient.Endpoint.EndpointBehaviors.Remove(this.cookie);
                ((ICommunicationObject)this.metaClient).Close();
                this.metaClient = null;
            }
            if (this.assetClient != null)
            {
                this.assetClient.Endpoint.EndpointBehaviors.Remove(this.cookie);
                ((ICommunicationObject)this.assetClient).Close();
                this.assetClient = null;
            }
            if (this.fileClient != null)
            {
                this.fileClient.Endpoint.EndpointBehaviors.Remove(this.cookie);
                ((ICommunicationObject)this.fileClient).Close();
                this.fileClient = null;
            }
            if (this.importClient != null)
            {
                this.importClient.Endpoint.EndpointBehaviors.Remove(this.cookie);
                ((ICommunicationObject)this.importClient).Close();
                this.importClient = null;
            }
            if (this.reportClient != null)
            {
                this.reportClient.Endpoint.EndpointBehaviors.Remove(this.cookie);
                ((ICommunicationObject)this.reportClient).Close();
                this.reportClient = null;
            }
            if (this.personnelClient != null)
            {
                this.personnelClient.Endpoint.EndpointBehaviors.Remove(this.cookie);
                ((ICommunicationObject)this.personnelClient).Close();
                this.personnelClient = null;
            }
            // Unsubscribing and closing the notifier are wrapped together, and any error is
            // ignored, because the socket may already be gone. Both notifier fields are nulled, so
            // the event accessors below do nothing until new objects exist.
            if (this.notifierServiceClient != null)
            {
                try
                {
                    this.notifierServiceClient.Unsubscribe();
                    ((ICommunicationObject)this.notifierServiceClient).Close();
                }
                catch
                { }

                this.notifierServiceClient = null;
                this.notifierCallbackClient = null;
            }

            Trace.WriteLine("Opening Client to Server " + serverName);

            // The secure path uses the "soap" endpoint configurations with https addresses. The
            // import proxy gets a binding built by hand, and only this branch creates a notifier,
            // over wss.
            if (useSSL)
            {
                this.userClient = new UserService.UserPortalServiceClient(UserService.UserPortalServiceClient.EndpointConfiguration.soap, "https://" + serverName + "/UserPortalService.svc");
                this.metaClient = new MetaService.MetaPortalServiceClient(MetaService.MetaPortalServiceClient.EndpointConfiguration.soap, "https://" + serverName + "/MetaPortalService.svc");
                this.assetClient = new AssetService.AssetPortalServiceClient(AssetService.AssetPortalServiceClient.EndpointConfiguration.soap, "https://" + serverName + "/AssetPortalService.svc");
                this.fileClient = new FileService.FilePortalServiceClient(FileService.FilePortalServiceClient.EndpointConfiguration.soap, "https://" + serverName + "/FilePortalService.svc");

                // Buffer and message limits are set to int.MaxValue with maximum reader quotas, so
                // large import payloads are not rejected by size. A send may take up to 5 minutes.
                // Transport security requires the https address given below.
                var binding = new BasicHttpBinding() { MaxBufferSize = int.MaxValue, ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max, MaxReceivedMessageSize = Int32.MaxValue, AllowCookies = true, SendTimeout = TimeSpan.FromMinutes(5) };
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
                this.importClient = new ImportService.ImportPortalServiceClient(binding, new EndpointAddress("https://" + serverName + "/ImportPortalService.svc"));

                this.reportClient = new ReportService.ReportPortalServiceClient(ReportService.ReportPortalServiceClient.EndpointConfiguration.soap, "https://" + serverName + "/ReportPortalService.svc");
                this.personnelClient = new PersonnelService.PersonnelPortalServiceClient(PersonnelService.PersonnelPortalServiceClient.EndpointConfiguration.soap, "https://" + serverName + "/PersonnelPortalService.svc");

                this.notifierCallbackClient = new NotifierClient();
                this.notifierServiceClient = new Notifier.NotifierServiceClient(this.notifierCallbackClient, new EndpointAddress("wss://" + serverName + "/NotifierService.svc"));

            }
            else
            {
                // The plain path uses the "httpsoap" configurations with http addresses. It
                // creates no notifier, so after this branch the notifier fields are null and the
                // subscription methods and notification events do nothing.
                this.userClient = new UserService.UserPortalServiceClient(UserService.UserPortalServiceClient.EndpointConfiguration.httpsoap, "http://" + serverName + "/UserPortalService.svc");
                this.metaClient = new MetaService.MetaPortalServiceClient(MetaService.MetaPortalServiceClient.EndpointConfiguration.httpsoap, "http://" + serverName + "/MetaPortalService.svc");
                this.assetClient = new AssetService.AssetPortalServiceClient(AssetService.AssetPortalServiceClient.EndpointConfiguration.httpsoap, "http://" + serverName + "/AssetPortalService.svc");
                this.fileClient = new FileService.FilePortalServiceClient(FileService.FilePortalServiceClient.EndpointConfiguration.httpsoap, "http://" + serverName + "/FilePortalService.svc");

                var binding = new BasicHttpBinding() { MaxBufferSize = int.MaxValue, ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max, MaxReceivedMessageSize = Int32.MaxValue, AllowCookies = true, SendTimeout = TimeSpan.FromMinutes(5) };
                binding.Security.Mode = BasicHttpSecurityMode.None;
                this.importClient = new ImportService.ImportPortalServiceClient(binding, new EndpointAddress("http://" + serverName + "/ImportPortalService.svc"));

                this.reportClient = new ReportService.ReportPortalServiceClient(ReportService.ReportPortalServiceClient.EndpointConfiguration.httpsoap, "http://" + serverName + "/ReportPortalService.svc");
                this.personnelClient = new PersonnelService.PersonnelPortalServiceClient(PersonnelService.PersonnelPortalServiceClient.EndpointConfiguration.httpsoap, "http://" + serverName + "/PersonnelPortalService.svc");
            }

            // A new behavior replaces the old one, so no cookie from the previous server carries
            // over. If only one of sessionID or cookieExpire is given, the behavior starts with no
            // session.
            this.cookie = new CookieBehavior();
            if (sessionID != null && cookieExpire != null)
            {
                this.cookie.SetCookie(sessionID, cookieExpire.Value);
            }

            // The same instance goes on all seven portal endpoints, so all of them share the
            // session state it holds. The notifier proxy gets no behavior and is passed
            // cookie.SessionID in Subscribe instead.
            this.userClient.Endpoint.EndpointBehaviors.Add(this.cookie);
            this.metaClient.Endpoint.EndpointBehaviors.Add(this.cookie);
            this.assetClient.Endpoint.EndpointBehaviors.Add(this.cookie);
            this.fileClient.Endpoint.EndpointBehaviors.Add(this.cookie);
            this.importClient.Endpoint.EndpointBehaviors.Add(this.cookie);
            this.reportClient.Endpoint.EndpointBehaviors.Add(this.cookie);
            this.personnelClient.Endpoint.EndpointBehaviors.Add(this.cookie);

            // Lets the loader dequeue again now that the proxies, scheme and cookie all belong to
            // the new server.
            this._blockThread = false;
        }

        /// <summary>
        /// These notification events forward handlers to the current callback client. They add
        /// nothing when no notifier exists, which is the case on plain http. ChangeServer creates a
        /// new callback client, so handlers added before it stay on the old one and must be added
        /// again.
        /// </summary>
        public event NotificationHandler EntityUpdatedNotification
        {
            add
            {
                if (this.notifierCallbackClient != null)
                    this.notifierCallbackClient.Updated += value;
            }
            remove
            {
                if (this.notifierCallbackClient != null)
                    this.notifierCallbackClient.Updated -= value;
            }
        }

        public event NotificationHandler EntityCreatedNotification
        {
            add
            {
                if (this.notifierCallbackClient != null)
                    this.notifierCallbackClient.Created += value;
            }
            remove
            {
                if (this.notifierCallbackClient != null)
                    this.notifierCallbackClient.Created -= value;
            }
        }

        public event NotificationHandler EntityDeletedNotification
        {
            add
            {
                if (this.notifierCallbackClient != null)
                    this.notifierCallbackClient.Deleted += value;
            }
            remove
            {
                if (this.notifierCallbackClient != null)
                    this.notifierCallbackClient.Deleted -= value;
            }
        }

        public event NotificationHandler EntityLockedNotification
        {
            add
            {
                if (this.notifierCallbackClient != null)
                    this.notifierCallbackClient.Locked += value;
            }
            remove
            {
                if (this.notifierCallbackClient != null)
                    this.notifierCallbackClient.Locked -= value;
            }
        }

        public event NotificationHandler EntityUnlockedNotification
        {
            add
            {
                if (this.notifierCallbackClient != null)
                    this.notifierCallbackClient.Unlocked += value;
            }
            remove
            {
                if (this.notifierCallbackClient != null)
                    this.notifierCallbackClient.Unlocked -= value;
            }
        }

        public event ActionNotificationHandler EntityActionNotification
        {
            add
            {
                if (this.notifierCallbackClient != null)
                    this.notifierCallbackClient.Action += value;
            }
            remove
            {
                if (this.notifierCallbackClient != null)
                    this.notifierCallbackClient.Action -= value;
            }
        }

        public event SubscriptionHandler SubscribedNotification
        {
            add
            {
                if (this.notifierCallbackClient != null)
                    this.notifierCallbackClient.Subscribed += value;
            }
            remove
            {
                if (this.notifierCallbackClient != null)
                    this.notifierCallbackClient.Subscribed -= value;
            }
        }

        public event SubscriptionHandler UnsubscribedNotification
        {
            add
            {
                if (this.notifierCallbackClient != null)
                    this.notifierCallbackClient.Unsubscribed += value;
            }
            remove
            {
                if (this.notifierCallbackClient != null)
                    this.notifierCallbackClient.Unsubscribed -= value;
            }
        }

        public event PingHandler PingNotification
        {
            add
            {
                if (this.notifierCallbackClient != null)
                    this.notifierCallbackClient.Ping += value;
            }
            remove
            {
                if (this.notifierCallbackClient != null)
                    this.notifierCallbackClient.Ping -= value;
            }
        }

        public event LivePositionNotificationHandler LivePositionNotification
        {
            add
            {
                if (this.notifierCallbackClient != null)
                    this.notifierCallbackClient.LivePosition += value;
            }
            remove
            {
                if (this.notifierCallbackClient != null)
                    this.notifierCallbackClient.LivePosition -= value;
            }
        }

        /// <summary>
        /// The queue is created first because ChangeServer polls _serviceRequestQueue.IsEmpty and
        /// would hit a null field otherwise. The loader starts only after the proxies and cookie
        /// exist, so its first upload has a server and session to use.
        /// </summary>
        public ServiceClient(string serverName, bool useSSL, string sessionID = null, DateTime? cookieExpire = null)
        {
            this._serviceRequestQueue = new ConcurrentQueue<ServiceRequest>();

            ChangeServer(serverName, useSSL, sessionID, cookieExpire);

            this._loaderThreadAbort = false;
            this._loaderThread = Task.Factory.StartNew(executeLoader, TaskCreationOptions.LongRunning);
        }

        /// <summary>
        /// Only raises the abort flag. The loader finishes its current iteration and leaves the
        /// loop at its next flag check, and the task is not awaited here.
        /// </summary>
        public void Dispose()
        {
            this._loaderThreadAbort = true;
        }

        /// <summary>
        /// The parameter order matches the object arrays the emit methods pass to
        /// CallDispatcherDelegate: service name, operation, status, message, stack trace.
        /// </summary>
        public delegate void ServiceErrorHandler(string service, string operationName, int status, string errormessage, string stacktrace);
        /// <summary>
        /// The multicast delegates are kept in private fields so the emit methods can test them for
        /// null and pass them as delegate values to CallDispatcherDelegate.
        /// </summary>
        private ServiceErrorHandler _onServiceError;
        public event ServiceErrorHandler OnServiceError
        {
            add
            {
                this._onServiceError += value;
            }
            remove
            {
                this._onServiceError -= value;
            }
        }
        private ServiceErrorHandler _onSessionError;
        public event ServiceErrorHandler OnSessionError
        {
            add
            {
                this._onSessionError += value;
            }
            remove
            {
                this._onSessionError -= value;
            }
        }
        private ServiceErrorHandler _onUserAlreadyExistsError;
        public event ServiceErrorHandler OnUserAlreadyExistsError
        {
            add
            {
                this._onUserAlreadyExistsError += value;
            }
            remove
            {
                this._onUserAlreadyExistsError -= value;
            }
        }
        private ServiceErrorHandler _onPermissionError;
        public event ServiceErrorHandler OnPermissionError
        {
            add
            {
                this._onPermissionError += value;
            }
            remove
            {
                this._onPermissionError -= value;
            }
        }
        private ServiceErrorHandler _onDatabaseError;
        public event ServiceErrorHandler OnDatabaseError
        {
            add
            {
                this._onDatabaseError += value;
            }
            remove
            {
                this._onDatabaseError -= value;
            }
        }

        /// <summary>
        /// The LastError_* properties hold the most recent error from any service; each emit call
        /// overwrites all five. Every setter raises PropertyChanged, so a bound view updates once
        /// per field.
        /// </summary>
        string _lastError_Service;
        public string LastError_Service
        {
            get
            {
                return this._lastError_Service;
            }
            private set
            {
                this._lastError_Service = value;
                OnPropertyChanged("LastError_Service");
            }
        }
        string _lastError_Operation;
        public string LastError_Operation
        {
            get
            {
                return this._lastError_Operation;
            }
            private set
            {
                this._lastError_Operation = value;
                OnPropertyChanged("LastError_Operation");
            }
        }
        int _lastError_Status;
        public int LastError_Status
        {
            get
            {
                return this._lastError_Status;
            }
            private set
            {
                this._lastError_Status = value;
                OnPropertyChanged("LastError_Status");
            }
        }
        string _lastError_Message;
        public string LastError_Message
        {
            get
            {
                return this._lastError_Message;
            }
            private set
            {
                this._lastError_Message = value;
                OnPropertyChanged("LastError_Message");
            }
        }
        string _lastError_StackTrace;
        public string LastError_StackTrace
        {
            get
            {
                return this._lastError_StackTrace;
            }
            private set
            {
                this._lastError_StackTrace = value;
                OnPropertyChanged("LastError_StackTrace");
            }
        }



        #region url parameters

        /// <summary>
        /// Hands back the same list reference unchanged, with no copy or reordering. Each of the
        /// three converters does the same.
        /// </summary>
        List<OrderByItem> ConvertToUserPortal(List<OrderByItem> items)
        {
            return items;
        }

        List<OrderByItem> ConvertToMetaPortal(List<OrderByItem> items)
        {
            return items;
        }

        List<OrderByItem> ConvertToAssetPortal(List<OrderByItem> items)
        {
            return items;
        }



        #endregion

        /// <summary>
        /// Filled by callers and drained by executeLoader one item per iteration. ChangeServer
        /// waits for it to be empty before switching servers.
        /// </summary>
        ConcurrentQueue<ServiceRequest> _serviceRequestQueue;
        public long LastOpTimeConsumed;



        /// <summary>
        /// When the notifier has faulted, a new proxy is built around the same callback client, so
        /// handlers already attached keep receiving events. A closed proxy is reopened instead. The
        /// subscription then uses the cookie's SessionID, and any failure is swallowed, so the
        /// caller gets no sign that subscribing failed.
        /// </summary>
        public void SubscribeNotifications()
        {
            if (this.notifierServiceClient != null)
            {

                try
                {
                    if (this.notifierServiceClient.State == CommunicationState.Faulted)
                    {
                        this.notifierServiceClient = new Notifier.NotifierServiceClient(this.notifierCallbackClient, new EndpointAddress("wss://" + this.ServerName + "/NotifierService.svc"));
                    }
                    else if (this.notifierServiceClient.State == CommunicationState.Closed)
                    {
                        this.notifierServiceClient.Open();
                    }

                    this.notifierServiceClient.Subscribe(this.cookie.SessionID);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Follows the same steps as SubscribeNotifications, but awaits SubscribeAsync. Faults
        /// during the await are also swallowed.
        /// </summary>
        public async Task SubscribeNotificationsAsync()
        {
            if (this.notifierServiceClient != null)
            {

                try
                {
                    if (this.notifierServiceClient.State == CommunicationState.Faulted)
                    {
                        this.notifierServiceClient = new Notifier.NotifierServiceClient(this.notifierCallbackClient, new EndpointAddress("wss://" + this.ServerName + "/NotifierService.svc"));
                    }
                    else if (this.notifierServiceClient.State == CommunicationState.Closed)
                    {
                        this.notifierServiceClient.Open();
                    }

                    await this.notifierServiceClient.SubscribeAsync(this.cookie.SessionID);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Errors from Unsubscribe are ignored. Nothing is done when no notifier exists.
        /// </summary>
        public void UnsubscribeNotifications()
        {
            if (this.notifierServiceClient != null)
            {
                try
                {
                    this.notifierServiceClient.Unsubscribe();
                }
                catch (Exception)
                { }
            }
        }

        /// <summary>
        /// Unlike the synchronous version, any exception from UnsubscribeAsync reaches the awaiting
        /// caller.
        /// </summary>
        public async Task UnsubscribeNotificationsAsync()
        {
            if (this.notifierServiceClient != null)
            {
                await this.notifierServiceClient.UnsubscribeAsync();
            }
        }

        /// <summary>
        /// Passes the entity reference straight to the notifier without error handling. It is a
        /// no-op when no notifier exists.
        /// </summary>
        public void SubscribeLivePosition(EntityReference entity)
        {
            if (this.notifierServiceClient != null)
            {
                this.notifierServiceClient.SubscribeLivePosition(entity);
            }
        }

        public void UnsubscribeLivePosition(EntityReference entity)
        {
            if (this.notifierServiceClient != null)
            {
                this.notifierServiceClient.UnsubscribeLivePosition(entity);
            }
        }



        OnUploadFileHandler _onUploadFile;

        /// <summary>
        /// The body of the background task. It takes at most one request per pass and sleeps 5 ms
        /// between passes, so at most about 200 requests per second are handled.
        /// </summary>
        private void executeLoader()
        {
            while (!this._loaderThreadAbort)
            {
                // While ChangeServer holds the block, the loop only sleeps, and queued requests
                // wait for the new server.
                if (!this._blockThread)
                {
                    ServiceRequest sr = null;
                    // TryDequeue returns false on an empty queue, so an idle pass does nothing but
                    // sleep.
                    if (this._serviceRequestQueue.TryDequeue(out sr))
                    {
                        try
                        {
                            if (sr != null)
                            {

                                    // For an upload request, the local file is posted to the
                                    // server's UploadFile.ashx handler. The XML reply is stored on
                                    // the request's state before FinalAction runs.
                                    if (sr.isUpload)
                                    {//Upload file to server
                                        Byte[] responseArray = null;
                                        string addr = "";

                                        if (this._useSSL == true)
                                        {
                                            addr = "https://" + this.ServerName + "/UploadFile.ashx?referenceID=" + sr.fileReferenceID.ToString();
                                        }
                                        else
                                        {
                                            addr = "http://" + this.ServerName + "/UploadFile.ashx?referenceID=" + sr.fileReferenceID.ToString();
                                        }

                                        try
                                        {
                                            // WebClient ignores WCF endpoint behaviors, so the
                                            // session cookie is copied into the header by hand.
                                            // UploadFile sends a POST and returns the whole
                                            // response body as bytes.
                                            var wc = new System.Net.WebClient();
                                            wc.Headers.Add(HttpRequestHeader.Cookie, this.cookie.Cookie);
                                            responseArray = wc.UploadFile(addr, sr.localFileName);
                                            XmlSerializer serializer = new XmlSerializer(typeof(UploadFileResponse));
                                            System.IO.MemoryStream stream = new System.IO.MemoryStream(responseArray);
                                            UploadFileResponse r = (UploadFileResponse)serializer.Deserialize(stream);
                                            // Result is assigned before FinalAction runs, so the
                                            // callback can read the parsed reply.
                                            var state = sr.state;
                                            state.Result = r;
                                            if (state.FinalAction != null)
                                                state.FinalAction();
                                        }
                                        catch (WebException we)
                                        {
                                            // A 400 reply carries an UploadFileResponse with the
                                            // server's status and message. It is delivered as the
                                            // request's Result, not as an Error. Any other status,
                                            // or a failure with no HTTP response, goes to
                                            // failRequest.
                                            if (we.Response != null && we.Response is HttpWebResponse)
                                            {
                                                HttpWebResponse resp = we.Response as HttpWebResponse;
                                                if (resp.StatusCode == HttpStatusCode.BadRequest)
                                                {
                                                    // The body is read with a single Read call of
                                                    // ContentLength bytes into a buffer of that size.
                                                    int len = (int)resp.ContentLength;
                                                    byte[] bytes = new byte[len];

                                                    resp.GetResponseStream().Read(bytes, 0, len);

                                                    XmlSerializer serializer = new XmlSerializer(typeof(UploadFileResponse));
                                                    UploadFileResponse errorResult = (UploadFileResponse)serializer.Deserialize(new System.IO.MemoryStream(bytes));

                                                    Trace.WriteLine("ServiceClient::UploadFile(" + sr.localFileName + ") ERROR: " + errorResult.Status.ToString() + " -> " + errorResult.ErrorMessage);

                                                    var state = sr.state;
                                                    state.Result = errorResult;
                                                    if (state.FinalAction != null)
                                                        state.FinalAction();
                                                }
                                                else
                                                    failRequest(sr, we);
                                            }
                                            else
                                                failRequest(sr, we);
                                        }
                                        catch (Exception ex)
                                        {
                                            // Any other failure, such as an unreadable local file
                                            // or a reply that is not valid XML, is handed on as
                                            // the request's Error.
                                            failRequest(sr, ex);
                                        }
                                    }

                            }
                        }
                        catch (Exception ex)
                        {
                            // A 400 body that can't be read fails here; the request still ends, with
                            // its error, unless its result or error was already handed on.
                            if (sr != null && sr.state.Result == null && sr.state.Error == null)
                                failRequest(sr, ex);
                        }
                    }
                }

                // The sleep is skipped once abort is set, so the task ends right after the current
                // pass.
                if (!this._loaderThreadAbort)
                    Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Hands a failed request's error to its FinalAction, so the caller learns of the failure.
        /// </summary>
        private static void failRequest(ServiceRequest sr, Exception error)
        {
            // Error is set before FinalAction runs, so the callback sees the failure. Result is
            // left as it was.
            sr.state.Error = error;
            if (sr.state.FinalAction != null)
                sr.state.FinalAction();
        }


        /// <summary>
        /// Records the asset service error in the LastError_* properties, writes a trace line, and
        /// then raises the event that matches the status. For example, status -300 calls
        /// OnPermissionError's handlers with ("AssetService", operationName, -300, message, stack
        /// trace) through CallDispatcherDelegate at Normal priority. Statuses other than the five
        /// listed are only recorded and traced.
        /// </summary>
        private void emitAssetServiceError(string operationName, AssetService.ResponseBase resp)
        {
            this.LastError_Message = resp.ErrorMessage;
            this.LastError_Operation = operationName;
            this.LastError_Service = "AssetService";
            this.LastError_StackTrace = resp.StackTrace;
            this.LastError_Status = resp.Status;
            // Gives a line such as "AssetService::SomeOp(-100): message", built from the
            // properties just set.
            Trace.WriteLine(this.LastError_Service + "::" + this.LastError_Operation + "(" + this.LastError_Status + "): " + this.LastError_Message);
            switch (resp.Status)
            {
                case -10:
                    if (this._onServiceError != null)
                        CallDispatcherDelegate(this._onServiceError, new object[] { "AssetService", operationName, resp.Status, resp.ErrorMessage, resp.StackTrace }, DispatcherPriority.Normal);
                    break;
                case -100:
                    if (this._onSessionError != null)
                        CallDispatcherDelegate(this._onSessionError, new object[] { "AssetService", operationName, resp.Status, resp.ErrorMessage, resp.StackTrace }, DispatcherPriority.Normal);
                    break;
                case -200:
                    if (this._onUserAlreadyExistsError != null)
                        CallDispatcherDelegate(this._onUserAlreadyExistsError, new object[] { "AssetService", operationName, resp.Status, resp.ErrorMessage, resp.StackTrace }, DispatcherPriority.Normal);
                    break;
                case -300:
                    if (this._onPermissionError != null)
                        CallDispatcherDelegate(this._onPermissionError, new object[] { "AssetService", operationName, resp.Status, resp.ErrorMessage, resp.StackTrace }, DispatcherPriority.Normal);
                    break;
                case -400:
                    if (this._onDatabaseError != null)
                        CallDispatcherDelegate(this._onDatabaseError, new object[] { "AssetService", operationName, resp.Status, resp.ErrorMessage, resp.StackTrace }, DispatcherPriority.Normal);
                    break;
            }
        }

        /// <summary>
        /// Mirrors emitAssetServiceError with the label "UserService" and the user service's
        /// ResponseBase type. The status-to-event mapping is the same: -10 service, -100 session,
        /// -200 user already exists, -300 permission, -400 database.
        /// </summary>
        private void emitUserServiceError(string operationName, UserService.ResponseBase resp)
        {
            this.LastError_Message = resp.ErrorMessage;
            this.LastError_Operation = operationName;
            this.LastError_Service = "UserService";
            this.LastError_StackTrace = resp.StackTrace;
            this.LastError_Status = resp.Status;
            Trace.WriteLine(this.LastError_Service + "::" + this.LastError_Operation + "(" + this.LastError_Status + "): " + this.LastError_Message);
            switch (resp.Status)
            {
                case -10:
                    if (this._onServiceError != null)
                        CallDispatcherDelegate(this._onServiceError, new object[] { "UserService", operationName, resp.Status, resp.ErrorMessage, resp.StackTrace }, DispatcherPriority.Normal);
                    break;
                case -100:
                    if (this._onSessionError != null)
                        CallDispatcherDelegate(this._onSessionError, new object[] { "UserService", operationName, resp.Status, resp.ErrorMessage, resp.StackTrace }, DispatcherPriority.Normal);
                    break;
                case -200:
                    if (this._onUserAlreadyExistsError != null)
                        CallDispatcherDelegate(this._onUserAlreadyExistsError, new object[] { "UserService", operationName, resp.Status, resp.ErrorMessage, resp.StackTrace }, DispatcherPriority.Normal);
                    break;
                case -300:
                    if (this._onPermissionError != null)
                        CallDispatcherDelegate(this._onPermissionError, new object[] { "UserService", operationName, resp.Status, resp.ErrorMessage, resp.StackTrace }, DispatcherPriority.Normal);
                    break;
                case -400:
                    if (this._onDatabaseError != null)
                        CallDispatcherDelegate(this._onDatabaseError, new object[] { "UserService", operationName, resp.Status, resp.ErrorMessage, resp.StackTrace }, DispatcherPriority.Normal);
                    break;
            }
        }



        /// <summary>
        /// Blocks on the task's Result, so a failure inside _GetLocations arrives wrapped in an
        /// AggregateException. A null list gives null, an empty list gives null through
        /// FirstOrDefault, and several matches give the first.
        /// </summary>
        public Location GetLocation(long locationID)
        {
            List<Location> list = this._GetLocations(locationID, null, null, false, null, null, false).Result;
            if (list == null)
                return null;
            return list.FirstOrDefault();
        }
        /// <summary>
        /// Same query as GetLocation(long), but awaited. Only the last argument of _GetLocations
        /// differs.
        /// </summary>
        public async Task<Location> GetLocationAsync(long locationID)
        {
            List<Location> list = await this._GetLocations(locationID, null, null, false, null, null, true);
            if (list == null)
                return null;
            return list.FirstOrDefault();
        }

        /// <summary>
        /// Looks the location up by importKey, with no id, in the same blocking way as
        /// GetLocation(long). A null or empty result gives null.
        /// </summary>
        public Location GetLocation(string importKey)
        {
            List<Location> list = this._GetLocations(null, importKey, null, false, null, null, false).Result;
            if (list == null)
                return null;
            return list.FirstOrDefault();
        }



        BusinessObjects.User _currentUser;

        string _lastUserName;
        string _lastPassword;
        ClientType? _lastType;
        string _lastVersion;

        bool? _serviceUpdateAvailable;
        string _serviceUpdateVersion;


        int _clientVersionState;
        string _availableClientVersion;
        string _clientInstaller;

        string _instanceIdentifier;

        bool _inventoryRunning;

        LicenseInfo _license;

        /// <summary>
        /// The setter is private. ChangeServer sets it to null, and listeners see the change
        /// through PropertyChanged.
        /// </summary>
        public User CurrentUser
        {
            get
            {
                return this._currentUser;
            }
            private set
            {
                this._currentUser = value;
                OnPropertyChanged("CurrentUser");
            }
        }

        public bool? ServiceUpdateAvailable
        {
            get
            {
                return this._serviceUpdateAvailable;
            }
            private set
            {
                this._serviceUpdateAvailable = value;
                OnPropertyChanged("ServiceUpdateAvailable");
            }
        }

        public string ServiceUpdateVersion
        {
            get
            {
                return this._serviceUpdateVersion;
            }
            private set
            {
                this._serviceUpdateVersion = value;
                OnPropertyChanged("ServiceUpdateVersion");
            }
        }

        public int ClientVersionState
        {
            get
            {
                return this._clientVersionState;
            }
            private set
            {
                this._clientVersionState = value;
                OnPropertyChanged("ClientVersionState");
            }
        }

        public string AvailableClientVersion
        {
            get
            {
                return this._availableClientVersion;
            }
            private set
            {
                this._availableClientVersion = value;
                OnPropertyChanged("AvailableClientVersion");
            }
        }

        public string ClientInstaller
        {
            get
            {
                return this._clientInstaller;
            }
            private set
            {
                this._clientInstaller = value;
                OnPropertyChanged("ClientInstaller");
            }
        }

        /// <summary>
        /// Private setter. Setting it raises PropertyChanged for "License".
        /// </summary>
        public LicenseInfo License
        {
            get
            {
                return this._license;
            }
            private set
            {
                this._license = value;
                OnPropertyChanged("License");
            }
        }

        /// <summary>
        /// Private setter. Setting it raises PropertyChanged for "InventoryRunning".
        /// </summary>
        public bool InventoryRunning
        {
            get
            {
                return this._inventoryRunning;
            }
            private set
            {
                this._inventoryRunning = value;
                OnPropertyChanged("InventoryRunning");
            }
        }

        /// <summary>
        /// The server version as GetVersion reports it.
        /// </summary>
        public class ServerVersion
        {
            public string Version { get; set; }
            public string VersionType { get; set; }
        }
    }
}
