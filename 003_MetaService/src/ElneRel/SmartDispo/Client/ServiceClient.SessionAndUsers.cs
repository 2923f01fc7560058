/*
 * Wraps the personnel, report and user service clients. Each operation builds a request, sends it
 * through personnelClient, reportClient or userClient, and maps the response Status to a result: 1
 * means ok and gives the returned object or true, anything else gives null or false. Most
 * operations come as a public sync and async pair sharing one private worker that takes an async
 * flag. Login and SessionInfo store the instance identifier, last credentials, version and license
 * state in shared fields and properties, which Relogin, ChangePassword and Logout later read or
 * reset. Errors go to emitPersonnelServiceError or emitUserServiceError and exceptions to Trace,
 * except in the report methods, where exceptions reach the caller.
 */
namespace ElneRel.SmartDispo.Client {
    using ElneRel.SmartDispo.BusinessObjects;
    using ElneRel.SmartDispo.BusinessObjects.Report;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Threading.Tasks;

    public partial class ServiceClient : PropertyNotifyBase, IDisposable {
        #region WorkTimeShift

        /// <summary>
        /// Sends the shift as given and returns the shift carried by the response, not the input
        /// object. A non-ok status is passed to emitPersonnelServiceError and yields null. A caught
        /// exception also yields null, so the result alone cannot tell the two cases apart.
        /// </summary>
        private async Task<WorkTimeShift> _CreateWorkTimeShift(WorkTimeShift workTimeShift, bool async) {
            try {
                var req = new PersonnelService.CreateWorkTimeShiftRequest();
                req.WorkTimeShift = workTimeShift;

                PersonnelService.CreateWorkTimeShiftResponse resp = null;
                // With async false no await is reached, so the worker's task is already complete
                // when a sync wrapper reads .Result and the wrapper does not wait on an unfinished
                // task.
                if (async) {
                    resp = await personnelClient.CreateWorkTimeShiftAsync(req);
                }
                else {
                    resp = personnelClient.CreateWorkTimeShift(req);
                }

                WorkTimeShift res = null;
                if (resp.Status == 1) { // ok
                    res = resp.WorkTimeShift;
                }
                else {
                    emitPersonnelServiceError("CreateWorkTimeShift", resp);
                }
                return res;
            }
            catch (Exception ex) {
                // Only the exception message is written to Trace before the method falls through
                // to return null.
                Trace.WriteLine("ServiceClient.CreateWorkTimeShift: " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Blocking form: runs the worker with async false, so the personnel call itself is made
        /// synchronously on the calling thread.
        /// </summary>
        public WorkTimeShift UpdateWorkTimeShift(WorkTimeShift workTimeShift) {
            return _UpdateWorkTimeShift(workTimeShift, false).Result;
        }

        public async Task<WorkTimeShift> UpdateWorkTimeShiftAsync(WorkTimeShift workTimeShift) {
            return await _UpdateWorkTimeShift(workTimeShift, true);
        }

        /// <summary>
        /// Same flow as _CreateWorkTimeShift: the updated shift from the response on status 1; null
        /// after an error emit or a traced exception.
        /// </summary>
        private async Task<WorkTimeShift> _UpdateWorkTimeShift(WorkTimeShift workTimeShift, bool async) {
            try {
                var req = new PersonnelService.UpdateWorkTimeShiftRequest();
                req.WorkTimeShift = workTimeShift;

                PersonnelService.UpdateWorkTimeShiftResponse resp = null;
                if (async) {
                    resp = await personnelClient.UpdateWorkTimeShiftAsync(req);
                }
                else {
                    resp = personnelClient.UpdateWorkTimeShift(req);
                }

                WorkTimeShift res = null;
                if (resp.Status == 1) { // ok
                    res = resp.WorkTimeShift;
                }
                else {
                    emitPersonnelServiceError("UpdateWorkTimeShift", resp);
                }
                return res;
            }
            catch (Exception ex) {
                Trace.WriteLine("ServiceClient.UpdateWorkTimeShift: " + ex.Message);
            }
            return null;
        }

        public bool DeleteWorkTimeShift(WorkTimeShift workTimeShift) {
            return _DeleteWorkTimeShift(workTimeShift, false).Result;
        }

        public async Task<bool> DeleteWorkTimeShiftAsync(WorkTimeShift workTimeShift) {
            return await _DeleteWorkTimeShift(workTimeShift, true);
        }

        /// <summary>
        /// Only WorkTimeShiftID is copied into the request, so every other field of the passed
        /// shift is ignored. A null argument throws on that read inside the try, and the exception
        /// is traced and turned into false.
        /// </summary>
        private async Task<bool> _DeleteWorkTimeShift(WorkTimeShift workTimeShift, bool async) {
            try {
                var req = new PersonnelService.DeleteWorkTimeShiftRequest();
                req.WorkTimeShiftID = workTimeShift.WorkTimeShiftID;

                PersonnelService.DeleteWorkTimeShiftResponse resp = null;
                if (async) {
                    resp = await personnelClient.DeleteWorkTimeShiftAsync(req);
                }
                else {
                    resp = personnelClient.DeleteWorkTimeShift(req);
                }

                // Starts as false so the non-ok branch returns false once the error has been
                // emitted.
                bool res = false;
                if (resp.Status == 1) { // ok
                    res = true;
                }
                else {
                    emitPersonnelServiceError("DeleteWorkTimeShift", resp);
                }

                return res;
            }
            catch (Exception ex) {
                Trace.WriteLine("ServiceClient.DeleteWorkTimeShift: " + ex.Message);
            }
            return false;
        }
        #endregion WorkTimeShift

        #region CreateReport

        /// <summary>
        /// Unlike the worker methods, this has no try/catch and no sync form. Exceptions from
        /// CostsReportAsync propagate to the caller, and a status other than 1 returns null without
        /// any error emit. Dates, location IDs, settings and language are passed through unchanged.
        /// </summary>
        public async Task<Report> CreateCostReport(DateTime fromDate, DateTime untilDate, List<long> locationIDs, CostsReportSettings settings, string lang) {
            var req = new ReportService.CostsReportRequest();
            req.FromDate = fromDate;
            req.UntilDate = untilDate;
            req.LocationIDs = locationIDs;
            req.Settings = settings;
            req.Language = lang;
            var resp = await reportClient.CostsReportAsync(req);
            if (resp.Status == 1) { // ok
                return resp.Report;
            }
            return null;
        }

        /// <summary>
        /// Same pattern as CreateCostReport, but the request carries no location list, only the
        /// date range, settings and language.
        /// </summary>
        public async Task<Report> CreateOperationTimeReport(DateTime fromDate, DateTime untilDate, OperationTimeReportSettings settings, string lang) {
            var req = new ReportService.OperationTimeReportRequest();
            req.FromDate = fromDate;
            req.UntilDate = untilDate;
            req.Settings = settings;
            req.Language = lang;
            var resp = await reportClient.OperationTimeReportAsync(req);
            if (resp.Status == 1) { // ok
                return resp.Report;
            }
            return null;
        }

        /// <summary>
        /// Same pattern as CreateCostReport with a CostsPerAssetReportRequest; exceptions propagate
        /// and a non-ok status gives null.
        /// </summary>
        public async Task<Report> CreateCostsPerAssetReport(DateTime fromDate, DateTime untilDate, List<long> locationIDs, CostsPerAssetSettings settings, string lang) {
            var req = new ReportService.CostsPerAssetReportRequest();
            req.FromDate = fromDate;
            req.UntilDate = untilDate;
            req.LocationIDs = locationIDs;
            req.Settings = settings;
            req.Language = lang;
            var resp = await reportClient.CostsPerAssetReportAsync(req);
            if (resp.Status == 1) { // ok
                return resp.Report;
            }
            return null;
            
        }

        /// <summary>
        /// All three filters are nullable and passed as given: startDate becomes FromDate and
        /// endDate becomes UntilDate. Returns the asset IDs from the response on status 1 and
        /// otherwise null; exceptions reach the caller.
        /// </summary>
        public async Task<List<long>> SearchAssetsWithNullLocations(long? trackerTypeID, DateTime? startDate, DateTime? endDate) {
            var req = new ReportService.SearchAssetsWithNullLocationsRequest();
            req.FromDate = startDate;
            req.UntilDate = endDate;
            req.TrackerTypeID = trackerTypeID;

            var resp = await reportClient.SearchAssetsWithNullLocationsAsync(req);
            if (resp.Status == 1) { // ok
                return resp.AssetIDs;
            }
            return null;
        }
        #endregion

        #region GetVersion

        /// <summary>
        /// Blocking form: the worker runs with async false, so no await happens and .Result reads a
        /// finished task.
        /// </summary>
        public ServerVersion GetVersion() {
            return _GetVersion(false).Result;
        }

        public async Task<ServerVersion> GetVersionAsync() {
            return await _GetVersion(true);
        }

        /// <summary>
        /// res stays null unless the status is 1, so both a non-ok status and a caught exception
        /// fall through to the single return at the end and yield null.
        /// </summary>
        private async Task<ServerVersion> _GetVersion(bool async) {
            ServerVersion res = null;
            try {
                var req = new UserService.GetVersionRequest();
                var userState = new ServiceUserState { Async = async };
                UserService.GetVersionResponse resp = null;
                if (async) {
                    resp = await userClient.GetVersionAsync(req);
                }
                else {
                    resp = userClient.GetVersion(req);
                }
                if (resp.Status == 1) { // ok
                    // Builds a new ServerVersion from two response fields instead of handing the
                    // response object to the caller.
                    res = new ServerVersion {
                        Version = resp.ServiceVersion,
                        VersionType = resp.VersionType,
                    };
                }
                else {
                    emitUserServiceError("GetVersion", resp);
                }
            }
            catch (Exception ex) {
                Trace.WriteLine("ServiceClient.GetVersion: " + ex.Message);
            }
            return res;
        }
        #endregion GetVersion

        #region Session

        /// <summary>
        /// Goes through the blocking Login, so a relogin replaces CurrentUser and the stored
        /// session fields under the same rules as a normal login.
        /// </summary>
        public User Relogin() {
            if (!string.IsNullOrEmpty(_lastUserName) && !string.IsNullOrEmpty(_lastPassword)) {
                // Relogin needs both a stored username and a stored password. They are stored only
                // after a successful login, so before that, or after a login whose credentials
                // were never accepted, it returns null without calling the service. A missing
                // stored type falls back to ClientType.stDesktop.
                return Login(_lastUserName, _lastPassword, _lastType != null ? _lastType.Value : ClientType.stDesktop, _lastVersion);
            }
            return null;
        }

        /// <summary>
        /// Blocking form of LoginAsync; the worker runs with async false and stores the same
        /// session state on success.
        /// </summary>
        public User Login(string username, string password, ClientType type, string version) {
            return _Login(username, password, type, version, false).Result;
        }

        public async Task<User> LoginAsync(string username, string password, ClientType type, string version) {
            return await _Login(username, password, type, version, true);
        }

        /// <summary>
        /// On status 1, returns the current user and records the session. On a non-ok status, emits
        /// the error, sets CurrentUser to null and returns null. On an exception, traces it and
        /// returns null without touching CurrentUser.
        /// </summary>
        private async Task<User> _Login(string username, string password, ClientType type, string version, bool async) {
            try {
                // Cleared before the request so that any failure, whether a non-ok status or an
                // exception, leaves no identifier from the previous session behind.
                _instanceIdentifier = null;

                var req = new UserService.LoginRequest();
                req.Username = username;
                req.Password = password;
                req.Type = type;
                req.Version = version;
                UserService.LoginResponse resp = null;
                if (async) {
                    resp = await userClient.LoginAsync(req);
                }
                else {
                    resp = userClient.Login(req);
                }

                User res = null;
                // On success the instance identifier, all four login inputs and the
                // server-reported update, client version, installer, license and inventory state
                // are stored together. Relogin reads the stored username, password, type and
                // version.
                if (resp.Status == 1) { // ok
                    _instanceIdentifier = resp.InstanceIdentifier;
                    _lastUserName = username;
                    _lastPassword = password;
                    _lastType = type;
                    _lastVersion = version;
                    res = resp.CurrentUser;
                    ServiceUpdateAvailable = resp.ServiceUpdateAvailable;
                    ServiceUpdateVersion = resp.ServiceUpdateVersion;
                    ClientVersionState = resp.ClientVersionState;
                    AvailableClientVersion = resp.AvailableClientVersion;
                    ClientInstaller = resp.ClientInstaller;
                    License = resp.License;
                    InventoryRunning = resp.InventoryRunning;
                }
                else {
                    emitUserServiceError("Login", resp);
                }
                // Runs after both branches of the status check, so a rejected login sets
                // CurrentUser to null; an exception skips this line and leaves CurrentUser
                // unchanged.
                CurrentUser = res;
                return res;

            }
            catch (Exception ex) {
                Trace.WriteLine("ServiceClient.Login: " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Blocking form of SessionInfoAsync; the worker runs with async false.
        /// </summary>
        public User SessionInfo(string version) {
            return _SessionInfo(version, false).Result;
        }

        public async Task<User> SessionInfoAsync(string version) {
            return await _SessionInfo(version, true);
        }

        /// <summary>
        /// Sends only the version, no credentials. Compared with _Login, success refreshes just the
        /// identifier, version, current user, license and inventory flag. The stored username,
        /// password and type, and the update and installer properties, are left as they were.
        /// </summary>
        private async Task<User> _SessionInfo(string version, bool async) {
            try {
                // As in _Login, cleared first so that a failed call leaves the identifier null.
                _instanceIdentifier = null;
                var req = new UserService.SessionInfoRequest();
                req.Version = version;
                UserService.SessionInfoResponse resp = null;
                if (async) {
                    resp = await userClient.SessionInfoAsync(req);
                }
                else {
                    resp = userClient.SessionInfo(req);
                }

                User res = null;
                if (resp.Status == 1) { // ok
                    _instanceIdentifier = resp.InstanceIdentifier;
                    _lastVersion = version;
                    res = resp.CurrentUser;
                    License = resp.License;
                    InventoryRunning = resp.InventoryRunning;
                }
                else {
                    emitUserServiceError("SessionInfo", resp);
                }
                // Set after both branches, so a non-ok status clears CurrentUser; an exception
                // skips this and keeps the previous value.
                CurrentUser = res;
                return res;
            }
            catch (Exception ex) {
                Trace.WriteLine("ServiceClient.SessionInfo: " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Blocking form of LogoutAsync; the local state is cleared before the call in both forms.
        /// </summary>
        public bool Logout() {
            return _Logout(false).Result;
        }

        public async Task<bool> LogoutAsync() {
            return await _Logout(true);
        }

        /// <summary>
        /// License and CurrentUser are cleared before the request is sent, so the local state is
        /// logged out even when the service rejects the call or throws; in those cases false is
        /// returned. The instance identifier and stored credentials are not reset here.
        /// </summary>
        private async Task<bool> _Logout(bool async) {
            try {
                License = null;
                CurrentUser = null;

                var req = new UserService.LogoutRequest();
                UserService.LogoutResponse resp = null;
                if (async) {
                    resp = await userClient.LogoutAsync(req);
                }
                else {
                    resp = userClient.Logout(req);
                }

                bool res = false;
                if (resp.Status == 1) { // ok
                    res = true;
                }
                else {
                    emitUserServiceError("Logout", resp);
                }

                return res;
            }
            catch (Exception ex) {
                Trace.WriteLine("ServiceClient.Logout: " + ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Blocking form of ChangePasswordAsync; the worker runs with async false.
        /// </summary>
        public bool ChangePassword(string oldPassword, string newPassword) {
            return _ChangePassword(oldPassword, newPassword, false).Result;
        }

        public async Task<bool> ChangePasswordAsync(string oldPassword, string newPassword) {
            return await _ChangePassword(oldPassword, newPassword, true);
        }

        /// <summary>
        /// true means the service accepted the change. The stored password that Relogin uses is
        /// replaced by the new one on success, so a later Relogin sends the new password.
        /// </summary>
        private async Task<bool> _ChangePassword(string oldPassword, string newPassword, bool async) {
            // Both passwords are sent as given, with no local check that they differ or are
            // non-empty.
            try {
                var req = new UserService.ChangePasswordRequest();
                req.OldPassword = oldPassword;
                req.NewPassword = newPassword;

                UserService.ChangePasswordResponse resp = null;
                if (async) {
                    resp = await userClient.ChangePasswordAsync(req);
                }
                else {
                    resp = userClient.ChangePassword(req);
                }

                bool res = false;
                if (resp.Status == 1) { // ok
                    res = true;
                    _lastPassword = newPassword;
                }
                else {
                    emitUserServiceError("ChangePassword", resp);
                }

                return res;
            }
            catch (Exception ex) {
                Trace.WriteLine("ServiceClient.ChangePassword: " + ex.Message);
            }
            return false;
        }
        #endregion Session

        #region Notifications

        /// <summary>
        /// Blocking form of RegisterNotificationsAsync; the worker runs with async false.
        /// </summary>
        public bool RegisterNotifications(string token, string language) {
            return _RegisterNotifications(token, language, false).Result;
        }

        public async Task<bool> RegisterNotificationsAsync(string token, string language) {
            return await _RegisterNotifications(token, language, true);
        }

        /// <summary>
        /// Sends the token together with a language. Returns true only on status 1; a non-ok status
        /// emits a user service error and a caught exception is traced, and both give false.
        /// </summary>
        private async Task<bool> _RegisterNotifications(string token, string language, bool async) {
            try {
                var req = new UserService.RegisterNotificationsRequest();
                req.Token = token;
                req.Language = language;

                UserService.RegisterNotificationsResponse resp = null;
                if (async) {
                    resp = await userClient.RegisterNotificationsAsync(req);
                }
                else {
                    resp = userClient.RegisterNotifications(req);
                }

                bool res = false;
                if (resp.Status == 1) { // ok
                    res = true;
                }
                else {
                    emitUserServiceError("RegisterNotifications", resp);
                }

                return res;
            }
            catch (Exception ex) {
                Trace.WriteLine("ServiceClient.RegisterNotifications: " + ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Blocking form of UnregisterNotificationsAsync; the worker runs with async false.
        /// </summary>
        public bool UnregisterNotifications(string token) {
            return _UnregisterNotifications(token, false).Result;
        }

        public async Task<bool> UnregisterNotificationsAsync(string token) {
            return await _UnregisterNotifications(token, true);
        }

        /// <summary>
        /// Sends only the token, with no language, and maps the result to true or false the same
        /// way as _RegisterNotifications.
        /// </summary>
        private async Task<bool> _UnregisterNotifications(string token, bool async) {
            try {
                var req = new UserService.UnregisterNotificationsRequest();
                req.Token = token;

                UserService.UnregisterNotificationsResponse resp = null;
                if (async) {
                    resp = await userClient.UnregisterNotificationsAsync(req);
                }
                else {
                    resp = userClient.UnregisterNotifications(req);
                }

                bool res = false;
                if (resp.Status == 1) { // ok
                    res = true;
                }
                else {
                    emitUserServiceError("UnregisterNotifications", resp);
                }

                return res;
            }
            catch (Exception ex) {
                Trace.WriteLine("ServiceClient.UnregisterNotifications: " + ex.Message);
            }
            return false;
        }
        #endregion

        #region User

        /// <summary>
        /// Looks up by ID or username with includeDeleted false, includeArchived true, and no
        /// version, ordering or limit, then returns the first user in the list. For example, a list
        /// of two users yields the first; an empty list or a failed call, which returns null,
        /// yields null.
        /// </summary>
        public User GetUser(long? userID, string username) {
            var res = _GetUsers(userID, username, null, false, true, null, null, false).Result;
            if (res != null && res.Count > 0) {
                return res[0];
            }
            return null;
        }

        /// <summary>
        /// Same filters and first-element rule as GetUser, with the worker running with async true.
        /// </summary>
        public async Task<User> GetUserAsync(long? userID, string username) {
            var res = await _GetUsers(userID, username, null, false, true, null, null, true);
            if (res != null && res.Count > 0) {
                return res[0];
            }
            return null;
        }

        /// <summary>
        /// Leaves userID and username null, so the list is filtered only by version and the deleted
        /// and archived flags. limit defaults to null.
        /// </summary>
        public List<User> GetUsers(long? version, bool includeDeleted, bool includeArchived, List<OrderByItem> orderBy, SelectLimit limit = null) {
            return _GetUsers(null, null, version, includeDeleted, includeArchived, orderBy, limit, false).Result;
        }

        public async Task<List<User>> GetUsersAsync(long? version, bool includeDeleted, bool includeArchived, List<OrderByItem> orderBy, SelectLimit limit = null) {
            return await _GetUsers(null, null, version, includeDeleted, includeArchived, orderBy, limit, true);
        }

        /// <summary>
        /// Shared by the single-user and list lookups: every filter goes into one GetUsersRequest.
        /// The list from the response is returned as is on status 1; otherwise null after an error
        /// emit or a traced exception.
        /// </summary>
        private async Task<List<User>> _GetUsers(long? userID, string username, long? version, bool includeDeleted, bool includeArchived, List<OrderByItem> orderBy, SelectLimit limit, bool async) {
            try {
                var req = new UserService.GetUsersRequest();
                req.UserID = userID;
                req.Username = username;
                req.Version = version;
                req.IncludeDeleted = includeDeleted;
                req.IncludeArchived = includeArchived;
                // The caller's ordering items are passed through ConvertToUserPortal before being
                // set on the request, instead of being assigned directly.
                req.OrderBy = ConvertToUserPortal(orderBy);
                req.Limit = limit;

                UserService.GetUsersResponse resp = null;
                if (async) {
                    resp = await userClient.GetUsersAsync(req);
                }
                else {
                    resp = userClient.GetUsers(req);
                }

                List<User> res = null;
                if (resp.Status == 1) { // ok
                    res = resp.Users;
                }
                else {
                    emitUserServiceError("GetUsers", resp);
                }

                return res;
            }
            catch (Exception ex) {
                Trace.WriteLine("ServiceClient.GetUsers: " + ex.Message);
            }
            return null;
        }

        public User CreateUser(User user) {
            return _CreateUser(user, false).Result;
        }

        public async Task<User> CreateUserAsync(User user) {
            return await _CreateUser(user, true);
        }

        /// <summary>
        /// Returns the user from the response, not the passed object, on status 1; otherwise null
        /// after an error emit or a traced exception.
        /// </summary>
        private async Task<User> _CreateUser(User user, bool async) {
            try {
                var req = new UserService.CreateUserRequest();
                req.User = user;

                UserService.CreateUserResponse resp = null;
                if (async) {
                    resp = await userClient.CreateUserAsync(req);
                }
                else {
                    resp = userClient.CreateUser(req);
                }

                User res = null;
                if (resp.Status == 1) { // ok
                    res = resp.User;
                }
                else {
                    emitUserServiceError("CreateUser", resp);
                }

                return res;
            }
            catch (Exception ex) {
                Trace.WriteLine("ServiceClient.CreateUser: " + ex.Message);
            }
            return null;
        }

        public User UpdateUser(User user) {
            return _UpdateUser(user, false).Result;
        }

        public async Task<User> UpdateUserAsync(User user) {
            return await _UpdateUser(user, true);
        }

        /// <summary>
        /// Same flow as _CreateUser with an UpdateUserRequest: the user from the response on status
        /// 1, otherwise null.
        /// </summary>
        private async Task<User> _UpdateUser(User user, bool async) {
            try {
                var req = new UserService.UpdateUserRequest();
                req.User = user;

                UserService.UpdateUserResponse resp = null;
                if (async) {
                    resp = await userClient.UpdateUserAsync(req);
                }
                else {
                    resp = userClient.UpdateUser(req);
                }

                User res = null;
                if (resp.Status == 1) { // ok
                    res = resp.User;
                }
                else {
                    emitUserServiceError("UpdateUser", resp);
                }

                return res;
            }
            catch (Exception ex) {
                Trace.WriteLine("ServiceClient.UpdateUser: " + ex.Message);
            }
            return null;
        }

        public bool DeleteUser(User user) {
            return _DeleteUser(user, false).Result;
        }

        public async Task<bool> DeleteUserAsync(User user) {
            return await _DeleteUser(user, true);
        }

        /// <summary>
        /// Unlike _DeleteWorkTimeShift, sends the whole User object rather than only an ID. Returns
        /// true on status 1 and false after an error emit or a traced exception.
        /// </summary>
        private async Task<bool> _DeleteUser(User user, bool async) {
            try {
                var req = new UserService.DeleteUserRequest();
                req.User = user;

                UserService.DeleteUserResponse resp = null;
                if (async) {
                    resp = await userClient.DeleteUserAsync(req);
                }
                else {
                    resp = userClient.DeleteUser(req);
                }

                bool res = false;
                if (resp.Status == 1) { // ok
                    res = true;
                }
                else {
                    emitUserServiceError("DeleteUser", resp);
                }

                return res;
            }
            catch (Exception ex) {
                Trace.WriteLine("ServiceClient.DeleteUser: " + ex.Message);
            }
            return false;
        }
        #endregion User

        #region UserGroup

        /// <summary>
        /// Same single-item pattern as GetUser: includeDeleted false and no version, ordering or
        /// limit. Returns the first group, or null when the list is empty or the call failed.
        /// </summary>
        public UserGroup GetUserGroup(long? userGroupID) {
            var res = _GetUserGroups(userGroupID, null, false, null, null, false).Result;
            if (res != null && res.Count > 0) {
                return res[0];
            }
            return null;
        }

        public async Task<UserGroup> GetUserGroupAsync(long? userGroupID) {
            var res = await _GetUserGroups(userGroupID, null, false, null, null, true);
            if (res != null && res.Count > 0) {
                return res[0];
            }
            return null;
        }

        /// <summary>
        /// Leaves userGroupID null so the list is filtered only by version and includeDeleted.
        /// Unlike GetUsers there is no archived flag.
        /// </summary>
        public List<UserGroup> GetUserGroups(long? version, bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit = null) {
            return _GetUserGroups(null, version, includeDeleted, orderBy, limit, false).Result;
        }

        public async Task<List<UserGroup>> GetUserGroupsAsync(long? version, bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit = null) {
            return await _GetUserGroups(null, version, includeDeleted, orderBy, limit, true);
        }

        /// <summary>
        /// Builds one GetUserGroupsRequest from all filters, converting orderBy through
        /// ConvertToUserPortal. Returns the response's groups on status 1, otherwise null after an
        /// error emit or a traced exception.
        /// </summary>
        private async Task<List<UserGroup>> _GetUserGroups(long? userGroupID, long? version, bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit, bool async) {
            try {
                var req = new UserService.GetUserGroupsRequest();
                req.UserGroupID = userGroupID;
                req.Version = version;
                req.IncludeDeleted = includeDeleted;
                req.OrderBy = ConvertToUserPortal(orderBy);
                req.Limit = limit;

                UserService.GetUserGroupsResponse resp = null;
                if (async) {
                    resp = await userClient.GetUserGroupsAsync(req);
                }
                else {
                    resp = userClient.GetUserGroups(req);
                }

                List<UserGroup> res = null;
                if (resp.Status == 1) { // ok
                    res = resp.UserGroups;
                }
                else {
                    emitUserServiceError("GetUserGroups", resp);
                }

                return res;
            }
            catch (Exception ex) {
                Trace.WriteLine("ServiceClient.GetUserGroups: " + ex.Message);
            }
            return null;
        }

        public UserGroup CreateUserGroup(UserGroup userGroup) {
            return _CreateUserGroup(userGroup, false).Result;
        }

        public async Task<UserGroup> CreateUserGroupAsync(UserGroup userGroup) {
            return await _CreateUserGroup(userGroup, true);
        }

        /// <summary>
        /// Returns the group from the response on status 1; otherwise null after
        /// emitUserServiceError or a traced exception.
        /// </summary>
        private async Task<UserGroup> _CreateUserGroup(UserGroup userGroup, bool async) {
            try {
                var req = new UserService.CreateUserGroupRequest();
                req.UserGroup = userGroup;

                UserService.CreateUserGroupResponse resp = null;
                if (async) {
                    resp = await userClient.CreateUserGroupAsync(req);
                }
                else {
                    resp = userClient.CreateUserGroup(req);
                }

                UserGroup res = null;
                if (resp.Status == 1) { // ok
                    res = resp.UserGroup;
                }
                else {
                    emitUserServiceError("CreateUserGroup", resp);
                }

                return res;
            }
            catch (Exception ex) {
                Trace.WriteLine("ServiceClient.CreateUserGroup: " + ex.Message);
            }
            return null;
        }

        public UserGroup UpdateUserGroup(UserGroup userGroup) {
            return _UpdateUserGroup(userGroup, false).Result;
        }

        public async Task<UserGroup> UpdateUserGroupAsync(UserGroup userGroup) {
            return await _UpdateUserGroup(userGroup, true);
        }

        /// <summary>
        /// Same flow as _CreateUserGroup with an UpdateUserGroupRequest: the group from the
        /// response on status 1, otherwise null.
        /// </summary>
        private async Task<UserGroup> _UpdateUserGroup(UserGroup userGroup, bool async) {
            try {
                var req = new UserService.UpdateUserGroupRequest();
                req.UserGroup = userGroup;

                UserService.UpdateUserGroupResponse resp = null;
                if (async) {
                    resp = await userClient.UpdateUserGroupAsync(req);
                }
                else {
                    resp = userClient.UpdateUserGroup(req);
                }

                UserGroup res = null;
                if (resp.Status == 1) { // ok
                    res = resp.UserGroup;
                }
                else {
                    emitUserServiceError("UpdateUserGroup", resp);
                }

                return res;
            }
            catch (Exception ex) {
                Trace.WriteLine("ServiceClient.UpdateUserGroup: " + ex.Message);
            }
            return null;
        }
        #endregion UserGroup
    }
}
