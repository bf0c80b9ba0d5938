/*
 * Manages temporary access requests for connections. A user without rights to an action can send a
 * request, and an authorized user or an administrator can approve, deny or cancel it; each change
 * is written through SqlServerEngine. All requests are held in a static cache that RefreshCache
 * reloads, marking expired approvals as revoked, and a timer started by the first
 * GetAccessRequests call repeats that refresh. GetAccessRequests then filters the cache down to
 * requests made by, or addressed to, the current user. ValidateTemporaryAccess checks the resolved
 * mode, looks for an approved request, and otherwise starts StartRequestProcedure in the
 * background. Approve, deny and cancel all run in the same order: readiness check, lock, dialog,
 * engine update, then unlock in finally.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;

using Daldevel.Utils;

using static Daldevel.RemoteDesktopManager.DataSourceContext;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class TemporaryAccessManager
    {
        /// <summary>
        /// Periodic refresh timer shared by the whole class. GetAccessRequests starts it lazily,
        /// and RefreshCache stops and restarts it around every reload, so each interval is measured
        /// from the end of the previous refresh.
        /// </summary>
        private static readonly System.Timers.Timer timer = new System.Timers.Timer();

        public const string REQUESTED_TO_ADMIN_ID = "93CEF4C5-B871-45AA-912C-A6C8C6673E62";
        /// <summary>
        /// Marker value for RequestedToID. When a request carries it, IsRequestedToCurrentUserRole
        /// replaces the marker with the connection's resolved custom authorizer IDs.
        /// </summary>
        public const string REQUESTED_TO_ALL_ID = "0E825E9E-5138-454C-A825-7775A8C9772B";

        /// <summary>
        /// Unfiltered list of every request the engine returned, newest RequestedDate first. It
        /// stays null until the first RefreshCache and can only be replaced through RefreshCache
        /// via the private setter.
        /// </summary>
        private static AccessRequestEntity[] accessRequestsCache;
        public static AccessRequestEntity[] AccessRequestsCache
        {
            get { return accessRequestsCache; }
            private set { accessRequestsCache = value; }
        }

        public static bool IsReady
        {
            get
            {
                // A null engine skips this block, but IsSupported then returns false, so no engine
                // always means not ready.
                if (SqlServerEngine != null)
                {
                    bool isSqlServerEngineReady = SqlServerEngine.IsReady;
                    // Both engine flags must hold; either one being false makes the feature
                    // unavailable before support, offline state or root mode are considered.
                    if (!isSqlServerEngineReady || !SqlServerEngine.IsAccessRequestReady)
                        return false;
                }

                if (!IsSupported)
                    return false;

                if (OfflineManager.IsOffline)
                    return false;

                // Final gate: the root connection must exist and must not have the mode set to
                // Disabled.
                return IsTemporaryAccessEnabled;
            }
        }

        public static bool IsSupported
        {
            get
            {
                if (SqlServerEngine == null)
                    return false;

                // No temporary access is offered while the "none" repository is current, even if
                // the engine itself supports access requests.
                if (RepositoryManager.IsNoneRepositoryCurrent)
                    return false;

                return SqlServerEngine.IsAccessRequestSupported;
            }
        }

        public static void ApproveRequest(AccessRequestEntity request)
        {
            // The ID is captured before the dialog call because the dialog returns a possibly
            // different object, or null, and the same ID is still needed to unlock.
            string requestID = request.ID;

            // IsRequestReadyForUpdate shows its own error message when it refuses, so this method
            // returns silently.
            if (!IsRequestReadyForUpdate(request))
                return;

            // The request is locked in the engine before the dialog opens, so another user sees it
            // as being processed while the approver edits it.
            LockRequest(requestID.ToGuid());

            request = UIService.PromptTemporaryAccessResponseDialog(request, AccessRequestStatus.Approved);

            try
            {
                //User cancelled the temporary rights modification
                if (request == null) return;

                // The approver's message and expiration date come from the dialog's returned
                // object, and the approver is recorded by Windows user name.
                SqlServerEngine.ApproveAccessRequest(requestID.ToGuid(), request.AuthorizationMessage, SecurityManager.CurrentWindowsUserName, request.AuthorizationExpirationDate);
            }
            catch (Exception ex)
            {
                // On failure the user sees one generic error and the exception is only logged; the
                // success message and the approval log entry are skipped.
                UIService.ShowErrorMessage(MsgResources.AnErrorOccuredWhileApprovingTheRequest);
                LogManager.LogSilentError(ex);
                return;
            }
            finally
            {
                // Runs on success, on failure and on dialog cancel alike, so a lock taken above is
                // released on each of these paths.
                UnlockRequest(requestID.ToGuid());
            }

            //Notify the user of the request state
            UIService.ShowMessage(MsgResources.TheRequestHasBeenApproved);
            LogManager.LogTemporaryAccessRequestApproved(request);
        }

        /// <summary>
        /// A user can never approve a request they made themselves, even as an administrator;
        /// otherwise the role check decides.
        /// </summary>
        public static bool CanApproveRequest(AccessRequestEntity request)
        {
            if (IsRequestedByCurrentUser(request))
                return false;

            return IsRequestedToCurrentUserRole(request);
        }

        public static void CancelRequest(AccessRequestEntity request)
        {
            if (!IsRequestReadyForUpdate(request))
                return;

            LockRequest(request.ID.ToGuid());

            try
            {
                // Declining the confirmation returns here, but the finally block below still
                // unlocks the request.
                if (!UIService.ShowConfirmationMessage(MsgResources.AreYouSureYouWantToCancelThisAccessRequest))
                    return;

                SqlServerEngine.UpdateAccessRequestStatus(request.ID.ToGuid(), AccessRequestStatus.Cancelled);
            }
            catch (Exception ex)
            {
                UIService.ShowErrorMessage(MsgResources.AnErrorOccuredWhileCancellingTheRequest);
                LogManager.LogSilentError(ex);
                return;
            }
            finally
            {
                UnlockRequest(request.ID.ToGuid());
            }

            //Notify the user of the request state
            UIService.ShowMessage(MsgResources.TheRequestHasBeenCancelled);
            LogManager.LogTemporaryAccessRequestCancelled(request);
        }

        public static bool CheckForAccessApproved(Guid connectionID, AccessRequestAction action)
        {
            // Reads the cache without refreshing it. Expiry is applied only when the cache is
            // refreshed, so an approval that has just passed its end time still counts here until
            // the next refresh.
            return GetAccessRequests().Any(x => x.ConnectionID == connectionID && x.Action == action && x.Status == AccessRequestStatus.Approved && IsRequestedByCurrentUser(x));
        }

        /// <returns>True if the request was successfully sent, false otherwise</returns>
        public static bool CreateRequest(Guid connectionID, AccessRequestAction action)
        {
            AccessRequestEntity request;

            try
            {
                // The dialog builds the request entity; it returns null when the user cancels,
                // which gives false with no message.
                request = UIService.PromptTemporaryAccessRequestDialog(connectionID, action);
                if (request == null)
                    return false;

                // The cache is not refreshed here, so the new request shows up in the cached lists
                // only after the next refresh.
                SqlServerEngine.CreateAccessRequest(request);
            }
            catch (Exception ex)
            {
                UIService.ShowErrorMessage(MsgResources.AnErrorOccuredWhileSendingTheRequest);
                // This uses a different log call from ApproveRequest; the difference between the
                // two log methods is not visible in this code.
                LogManager.LogSilentErrorWithoutErrorHandling(ex);
                return false;
            }

            //Notify the user of the request state
            UIService.ShowMessage(MsgResources.TheRequestHasBeenSent);
            LogManager.LogTemporaryAccessRequestSent(request);

            return true;
        }

        public static void DenyRequest(AccessRequestEntity request)
        {
            string requestID = request.ID;

            if (!IsRequestReadyForUpdate(request))
                return;

            LockRequest(requestID.ToGuid());

            // The dialog is opened with Denied as the target status, and its result supplies the
            // message stored with the denial.
            request = UIService.PromptTemporaryAccessResponseDialog(request, AccessRequestStatus.Denied);

            try
            {
                //User cancelled the temporary rights modification
                if (request == null)
                    return;

                // Unlike approval, no expiration date is passed when a request is denied.
                SqlServerEngine.DenyAccessRequest(requestID.ToGuid(), request.AuthorizationMessage, SecurityManager.CurrentWindowsUserName);
            }
            catch (Exception ex)
            {
                UIService.ShowErrorMessage(MsgResources.AnErrorOccuredWhileDenyingTheRequest);
                LogManager.LogSilentErrorWithoutErrorHandling(ex);
                return;
            }
            finally
            {
                UnlockRequest(requestID.ToGuid());
            }

            //Notify the user of the request state
            UIService.ShowMessage(MsgResources.TheRequestHasBeenDenied);
            LogManager.LogTemporaryAccessRequestDenied(request);
        }

        /// <summary>
        /// Fetches a single request straight from the engine, bypassing the cache. Any exception is
        /// logged and turned into a null result, so callers must handle null.
        /// </summary>
        public static AccessRequestEntity GetAccessRequest(Guid id)
        {
            try
            {
                return SqlServerEngine.GetAccessRequest(id);
            }
            catch (Exception ex)
            {
                LogManager.LogSilentError(ex);
                return null;
            }
        }

        public static AccessRequestEntity[] GetAccessRequests(bool refreshCache = false)
        {
            // Starting the timer on first use is what begins periodic cache refreshes at all;
            // nothing else in this class starts it before RefreshCache runs.
            if (!timer.Enabled)
            {
                // The interval is 11500 ms, which is 11.5 seconds between the end of one refresh
                // and the start of the next.
                timer.Interval = 11500;
                // Removing the handler before adding it keeps exactly one subscription, even if
                // the timer is started again later.
                timer.Elapsed -= refreshTimer_Elapsed;
                timer.Elapsed += refreshTimer_Elapsed;
                timer.Start();
            }

            if (refreshCache)
            {
                // When a requested refresh fails, the method returns an empty result instead of
                // falling back to the old cache.
                if (!RefreshCache())
                    return new AccessRequestEntity[0];
            }

            var requests = new List<AccessRequestEntity>();

            // The cache is still null if no refresh has run yet, for example when refreshCache is
            // false on the very first call; the result is then empty.
            if (AccessRequestsCache != null)
            {
                foreach (var request in AccessRequestsCache)
                {
                    // Keeps requests the current user made plus requests they may act on; for
                    // administrators the role check is always true, so they see every cached
                    // request.
                    if (IsRequestedToCurrentUserRole(request) || IsRequestedByCurrentUser(request))
                    {
                        requests.Add(request);
                    }
                }
            }

            return requests.ToArray();
        }

        public static AccessRequestEntity[] GetActiveAccessRequests(Guid connectionID, Guid? userID, bool refreshCache = true)
        {
            // With no user ID there is nothing to match, so the cache is neither refreshed nor
            // read.
            if (userID == null)
                return new AccessRequestEntity[0];

            // Unlike GetAccessRequests, this refreshes by default, and it compares the requester
            // ID as a string against the Guid's ToString form.
            return GetAccessRequests(refreshCache).Where(x => x.ConnectionID == connectionID && x.Action == AccessRequestAction.ConnectionEdit && x.RequestedUserID == userID.ToString()).ToArray();
        }

        /// <summary>
        /// Rounds down to the largest duration bucket that does not exceed the span. For example, 2
        /// days gives Day, 5 hours gives Hours3, and 45 minutes or any smaller or negative span
        /// gives Minutes30.
        /// </summary>
        public static TemporaryAccessDurationLength GetEnumValueTimeSpan(TimeSpan timeSpan)
        {
            if (timeSpan >= TimeSpan.FromDays(7))
                return TemporaryAccessDurationLength.Week;
            if (timeSpan >= TimeSpan.FromDays(3))
                return TemporaryAccessDurationLength.Days3;
            if (timeSpan >= TimeSpan.FromDays(1))
                return TemporaryAccessDurationLength.Day;
            if (timeSpan >= TimeSpan.FromHours(3))
                return TemporaryAccessDurationLength.Hours3;
            if (timeSpan >= TimeSpan.FromHours(1))
                return TemporaryAccessDurationLength.Hour;

            return TemporaryAccessDurationLength.Minutes30;
        }

        /// <summary>
        /// Resolves who may authorize requests for a connection. Admin or Custom set on the
        /// connection wins directly; Default defers to the root; Inherited searches the groups.
        /// </summary>
        public static TemporaryAccessAuthorizer GetTemporaryAccessAuthorizer(Connection connection)
        {
            // A missing connection or a missing root falls back to administrators as authorizers.
            if (connection == null || !RootConnectionManager.HasRootConnection)
                return TemporaryAccessAuthorizer.Admin;

            // Child entries take their settings from their parent, so the parent's Security is the
            // one examined below.
            if (connection.IsChild && connection.Parent != null)
                connection = connection.Parent;

            switch (connection.Security.TemporaryAccessAuthorizer)
            {
                case TemporaryAccessAuthorizer.Admin:
                    return TemporaryAccessAuthorizer.Admin;

                case TemporaryAccessAuthorizer.Custom:
                    return TemporaryAccessAuthorizer.Custom;

                case TemporaryAccessAuthorizer.Default:
                    // The root decides unless it is also set to Default; in that case, and for any
                    // other root value, the result is Admin.
                    if (RootConnectionManager.RootConnection.Security.TemporaryAccessAuthorizer != TemporaryAccessAuthorizer.Default)
                        return RootConnectionManager.RootConnection.Security.TemporaryAccessAuthorizer;

                    return TemporaryAccessAuthorizer.Admin;

                case TemporaryAccessAuthorizer.Inherited:

                    var groups = GroupConnectionTypeManager.GetInheritedGroups(connection, true);

                    // Walks the group array from its last element down to index 0, and the first
                    // group set to Admin or Custom decides. Groups set to Default or Inherited are
                    // skipped.
                    for (int i = groups.Length - 1; i > -1; i--)
                    {
                        var parent = groups[i];

                        if (parent == null)
                            continue;

                        var parentTemporaryAccessAuthorizer = parent.Security.TemporaryAccessAuthorizer;

                        switch (parentTemporaryAccessAuthorizer)
                        {
                            case TemporaryAccessAuthorizer.Admin:
                                return TemporaryAccessAuthorizer.Admin;

                            case TemporaryAccessAuthorizer.Custom:
                                return TemporaryAccessAuthorizer.Custom;
                        }
                    }

                    // No group gave an explicit value, so control falls through to the Admin
                    // fallback below.
                    break;
            }

            return TemporaryAccessAuthorizer.Admin;
        }

        /// <summary>
        /// Mirrors GetTemporaryAccessAuthorizer, but returns the ID list of the level that decides;
        /// an empty array means no custom authorizers apply.
        /// </summary>
        public static string[] GetTemporaryAccessCustomAuthorizers(Connection connection)
        {
            if (connection == null || !RootConnectionManager.HasRootConnection)
                return new string[0];

            if (connection.IsChild && connection.Parent != null)
                connection = connection.Parent;

            switch (connection.Security.TemporaryAccessAuthorizer)
            {
                case TemporaryAccessAuthorizer.Admin:
                    return new string[0];

                case TemporaryAccessAuthorizer.Custom:
                    // Only Custom returns the connection's own IDs; Admin and every fallback give
                    // an empty array.
                    return connection.Security.TemporaryAccessAuthorizerIDs;

                case TemporaryAccessAuthorizer.Default:
                    // Unlike GetTemporaryAccessAuthorizer, the Default case returns the root's ID
                    // list without checking the root's own authorizer setting.
                    return RootConnectionManager.RootConnection.Security.TemporaryAccessAuthorizerIDs;

                case TemporaryAccessAuthorizer.Inherited:

                    var groups = GroupConnectionTypeManager.GetInheritedGroups(connection, true);

                    // Same backward search as in GetTemporaryAccessAuthorizer: the first group
                    // with an explicit Admin or Custom value decides the IDs.
                    for (int i = groups.Length - 1; i > -1; i--)
                    {
                        var parent = groups[i];

                        if (parent == null)
                            continue;

                        switch (parent.Security.TemporaryAccessAuthorizer)
                        {
                            case TemporaryAccessAuthorizer.Admin:
                                return new string[0];

                            case TemporaryAccessAuthorizer.Custom:
                                return parent.Security.TemporaryAccessAuthorizerIDs;
                        }
                    }

                    break;
            }

            return new string[0];
        }

        /// <summary>
        /// Resolves whether temporary access is Manual or Disabled for a connection.
        /// IsTemporaryAccessAllowed treats only Manual as allowing requests.
        /// </summary>
        public static TemporaryAccessMode GetTemporaryAccessMode(Connection connection)
        {
            if (connection == null || !RootConnectionManager.HasRootConnection)
                return TemporaryAccessMode.Disabled;

            if (connection.IsChild && connection.Parent != null)
                connection = connection.Parent;

            switch (connection.Security.TemporaryAccessMode)
            {
                case TemporaryAccessMode.Manual:
                    return TemporaryAccessMode.Manual;

                case TemporaryAccessMode.Disabled:
                    return TemporaryAccessMode.Disabled;

                case TemporaryAccessMode.Default:
                    // A root set to Default resolves to Disabled, so Default on both connection
                    // and root means temporary access is off.
                    if (RootConnectionManager.RootConnection.Security.TemporaryAccessMode != TemporaryAccessMode.Default)
                        return RootConnectionManager.RootConnection.Security.TemporaryAccessMode;

                    return TemporaryAccessMode.Disabled;

                case TemporaryAccessMode.Inherited:

                    var groups = GroupConnectionTypeManager.GetInheritedGroups(connection, true);

                    // The first group from the end of the array with Manual or Disabled decides;
                    // if none has one, the result falls through to Disabled.
                    for (int i = groups.Length - 1; i > -1; i--)
                    {
                        var parent = groups[i];

                        if (parent == null)
                            continue;

                        switch (parent.Security.TemporaryAccessMode)
                        {
                            case TemporaryAccessMode.Manual:
                                return TemporaryAccessMode.Manual;

                            case TemporaryAccessMode.Disabled:
                                return TemporaryAccessMode.Disabled;
                        }
                    }

                    break;
            }

            return TemporaryAccessMode.Disabled;
        }

        /// <summary>
        /// Inverse of GetEnumValueTimeSpan for each named bucket; for example, Days3 gives 3 days,
        /// and that maps back to Days3. Minutes30 and any unlisted value give 30 minutes.
        /// </summary>
        public static TimeSpan GetTimeSpanFromEnumValue(TemporaryAccessDurationLength duration)
        {
            switch (duration)
            {
                case TemporaryAccessDurationLength.Hour: return new TimeSpan(0, 1, 0, 0);
                case TemporaryAccessDurationLength.Hours3: return new TimeSpan(0, 3, 0, 0);
                case TemporaryAccessDurationLength.Day: return new TimeSpan(1, 0, 0, 0);
                case TemporaryAccessDurationLength.Days3: return new TimeSpan(3, 0, 0, 0);
                case TemporaryAccessDurationLength.Week: return new TimeSpan(7, 0, 0, 0);

                default:
                    return new TimeSpan(0, 0, 30, 0);
            }
        }

        public static bool IsRequestedByCurrentUser(AccessRequestEntity request)
        {
            // A user without a user ID can never be treated as the requester.
            Guid? userID = SecurityManager.UserInfoID;

            if (userID == null)
                return false;

            return request.RequestedUserID.ToGuid() == userID.Value;
        }

        public static bool IsRequestedToCurrentUserRole(AccessRequestEntity request)
        {
            // Administrators may act on any request, whatever its RequestedToID.
            if (SecurityManager.IsAdministrator)
                return true;

            // The list starts with the single addressee ID, which may be a user ID or a role ID.
            List<string> authorizers = new List<string>() { request.RequestedToID };

            // A request addressed with the all marker ID is matched against the connection's
            // resolved custom authorizers instead of the marker itself. Administrators have
            // already returned true above, so only listed users or roles can pass this check.
            if (request.RequestedToID == TemporaryAccessManager.REQUESTED_TO_ALL_ID)
            {
                // If the connection cannot be found, the custom authorizer lookup returns an empty
                // array, so only administrators pass.
                Connection connection = EngineCurrencyManager.DataSourceEngine.FindConnection(request.ConnectionID);
                authorizers = TemporaryAccessManager.GetTemporaryAccessCustomAuthorizers(connection).ToList();
            }

            //Check for custom authorizers
            if (authorizers.Contains(SecurityManager.UserInfoID.ToString()))
                return true;

            // Each authorizer ID is also tried as a role; the current user matches when one of
            // their role names equals that role's security name.
            foreach (string authorizer in authorizers)
            {
                //Check for authorizing groups
                UserEntity userEntity = RoleManager.GetRole(authorizer, getAllRoleInformation: true);
                if (userEntity != null && SecurityManager.CurrentRoles.Contains(userEntity.UserSecurity.Name))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Checks if the specified request is ready for update.
        /// </summary>
        /// <param name="request">The request to check for update readiness.</param>
        /// <returns>True, if the request is ready for update.</returns>
        public static bool IsRequestReadyForUpdate(AccessRequestEntity request)
        {
            // A null request is refused without any message; every other refusal below also shows
            // an error to the user.
            if (request == null)
                return false;

            if (request.Locked)
            {
                // A lock held by the current user does not block, so the same user can resume a
                // request they locked earlier.
                if (!string.Equals(request.LockedByID, SecurityManager.UserInfoIDValue))
                {
                    UIService.ShowErrorMessage(MsgResources.ThisRequestIsCurrentlyBeingProcessedByAnotherUser);
                    return false;
                }
            }

            // Only requests still in Requested status can change. For example, an Approved request
            // is refused with a message naming its current status.
            if (request.Status != AccessRequestStatus.Requested)
            {
                UIService.ShowErrorMessage(string.Format(MsgResources.ThisRequestIsAlreadyX, LocalizationManager.GetEnumText(request.Status)));
                return false;
            }

            return true;
        }

        public static bool IsTemporaryAccessAllowed(Connection connection)
        {
            if (connection == null)
                return false;

            // IsReady covers engine availability, support, offline state and the root mode before
            // the connection's own mode is checked.
            if (!IsReady)
                return false;

            if (connection.IsChild)
                if (connection.Parent != null)
                    connection = connection.Parent;

            // GetTemporaryAccessMode resolves the parent again, so this redirection does not
            // change the result.
            var tempAccessManager = GetTemporaryAccessMode(connection);
            return tempAccessManager == TemporaryAccessMode.Manual;
        }

        public static void LockRequest(Guid id)
        {
            try
            {
                // Lock errors are logged and swallowed, so callers continue to the dialog even if
                // the lock was not recorded.
                SqlServerEngine.LockAccessRequest(id);
            }
            catch (Exception ex)
            {
                LogManager.LogSilentError(ex);
            }
        }

        /// <returns>Returns a value indicating whether the cache has been refreshed succesfully.</returns>
        public static bool RefreshCache()
        {
            // Stopping the timer first keeps a tick from starting another refresh while this one
            // runs; finally restarts it on every path.
            timer.Stop();

            try
            {
                // When the feature is unavailable, an existing cache is kept as it is, and a null
                // cache becomes empty; this still counts as a successful refresh.
                if (!IsReady)
                {
                    if (AccessRequestsCache == null)
                        AccessRequestsCache = new AccessRequestEntity[0];

                    return true;
                }

                var result = SqlServerEngine.GetAccessRequests();
                // Approvals past their expiration date are switched to Revoked on the fetched
                // entities before they are cached, so every cache reader sees them as revoked.
                result.ForEach(EnsureRequestNotExpired);
                // Newest requests come first, which list displays built on GetAccessRequests
                // inherit.
                AccessRequestsCache = result.OrderByDescending(x => x.RequestedDate).ToArray();
                return true;
            }
            catch (Exception ex)
            {
                LogManager.LogSilentErrorWithoutErrorHandling(ex);
                return false;
            }
            finally
            {
                timer.Start();
            }
        }

        public static bool RequestPreviouslyDenied(Guid connectionID, AccessRequestAction action)
        {
            //Check if there is a previous request
            var request = GetAccessRequests().Where(x => x.ConnectionID == connectionID && x.Action == action)
                .OrderByDescending(x => x.AuthorizationDate)
                .FirstOrDefault();

            if (request == null)
                return false;

            return request.Status == AccessRequestStatus.Denied;
        }

        public static bool RequestWaitingForApproval(Guid connectionID, AccessRequestAction action)
        {
            return GetAccessRequests().Any(x => x.ConnectionID == connectionID && x.Action == action && x.Status == AccessRequestStatus.Requested && IsRequestedByCurrentUser(x));
        }

        public static bool RevokeTemporaryAccess(AccessRequestEntity request)
        {
            // Declining the confirmation returns false without touching the engine or the cache.
            if (!UIService.ShowConfirmationMessage(MsgResources.AreYouSureYouWantToRevokeYourTemporaryAccessRightToThisEntry))
                return false;

            try
            {
                SqlServerEngine.UpdateAccessRequestStatus(request.ID.ToGuid(), AccessRequestStatus.Revoked);
            }
            catch (Exception ex)
            {
                UIService.ShowErrorMessage(MsgResources.AnErrorOccuredWhileRevokingYourRightsToThisEntry);
                LogManager.LogSilentError(ex);
                return false;
            }

            //Notify the user of the request state
            UIService.ShowMessage(MsgResources.YourTemporaryAccessRightHasBeenRevoked);
            LogManager.LogTemporaryAccessRequestCancelled(request);
            // The cache is refreshed right away so the revoked right stops counting as approved
            // without waiting for the timer.
            RefreshCache();
            return true;
        }

        public static void StartRequestProcedure(Guid connectionID, AccessRequestAction action)
        {
            // The checks run in order: a pending request blocks a new one outright, and a previous
            // denial changes the question shown before a new request is allowed.
            if (RequestWaitingForApproval(connectionID, action))
            {
                UIService.ShowWarningMessage(MsgResources.ARequestForThisActionIsCurrentlyWaitingForApproval);
                return;
            }

            if (RequestPreviouslyDenied(connectionID, action))
            {
                if(UIService.ShowYesNoQuestionMessage(MsgResources.ARequestForThisActionWasPreviouslyDeniedDoYouWantToSendAnotherRequest) == DialogResult.Yes)
                    CreateRequest(connectionID, action);

                return;
            }

            // The general prompt is reached only when there is neither a pending request nor a
            // last-denied request.
            if (UIService.ShowYesNoQuestionMessage(MsgResources.YouDoNotHaveTheRightsToPerformThisActionWouldYouLikeToSendARequestToGetTemporaryAccess) == DialogResult.Yes)
                CreateRequest(connectionID, action);
        }

        public static void UnlockRequest(Guid id)
        {
            try
            {
                // Unlock errors are also logged and swallowed, so a failed unlock never hides the
                // result of the operation that called it.
                SqlServerEngine.UnlockAccessRequest(id);
            }
            catch (Exception ex)
            {
                LogManager.LogSilentError(ex);
            }
        }

        public static TemporaryAccessResult ValidateTemporaryAccess(Connection connection, AccessRequestAction action, bool showPrompt = true, bool refreshCache = false)
        {
            // A null connection fails this check, so connection.ID below is only read for a
            // non-null connection.
            if (!IsTemporaryAccessAllowed(connection))
                return TemporaryAccessResult.Denied;

            if (refreshCache)
                RefreshCache();

            // An approved, unexpired request made by the current user for this exact action grants
            // access immediately.
            if (CheckForAccessApproved(connection.ID, action))
                return TemporaryAccessResult.Granted;

            // Callers that must not show dialogs get Denied here rather than Pending.
            if (!showPrompt)
                return TemporaryAccessResult.Denied;

            // The request procedure runs on a background task and is not awaited, so the action is
            // not performed now; Pending tells the caller to stop and let the user request access.
            Task.Run(() => StartRequestProcedure(connection.ID, action));

            return TemporaryAccessResult.Pending;
        }

        private static void refreshTimer_Elapsed(object sender, EventArgs e)
        {
            // Timer ticks arrive on a thread pool thread, so the refresh is passed to
            // ThreadManager.Invoke instead of running directly in the handler.
            ThreadManager.Invoke(() => RefreshCache());
        }

        /// <summary>
        /// Prompts for the temporary access approval.
        /// </summary>
        /// <param name="request">The request to prompt for.</param>
        public static void PromptTemporaryAccessResponseDialog(AccessRequestEntity request)
        {
            if (request == null)
                return;

            if (!IsRequestReadyForUpdate(request))
                return;

            // The ID is kept because the dialog can return null, and the unlock below still needs
            // it.
            Guid requestId = request.ID.ToGuid();

            LockRequest(requestId);

            // Prompts the administrator dialog
            request = UIService.PromptTemporaryAccessResponseDialog(request, request.Status);

            if (request == null)
            {
                // Cancelling happens before the try block, so the unlock must be done here; the
                // finally below does not cover this path.
                UnlockRequest(requestId);
                return;
            }

            try
            {
                // Any status other than Approved from the dialog is written as a denial.
                if (request.Status == AccessRequestStatus.Approved)
                    SqlServerEngine.ApproveAccessRequest(request.ID.ToGuid(), request.AuthorizationMessage, SecurityManager.CurrentWindowsUserName, request.AuthorizationExpirationDate);
                else
                    SqlServerEngine.DenyAccessRequest(request.ID.ToGuid(), request.AuthorizationMessage, SecurityManager.CurrentWindowsUserName);
            }
            catch (Exception ex)
            {
                LogManager.LogSilentErrorWithoutErrorHandling(ex);

                // The error text follows the status the dialog chose, so the user is told which
                // operation failed.
                UIService.ShowErrorMessage(request.Status == AccessRequestStatus.Approved ? MsgResources.AnErrorOccuredWhileApprovingTheRequest : MsgResources.AnErrorOccuredWhileDenyingTheRequest);
                return;
            }
            finally
            {
                UnlockRequest(request.ID.ToGuid());
            }

            // Notify the User of the request state
            if (request.Status == AccessRequestStatus.Approved)
            {
                UIService.ShowMessage(MsgResources.TheRequestHasBeenApproved);
                LogManager.LogTemporaryAccessRequestApproved(request);
            }
            else
            {
                UIService.ShowMessage(MsgResources.TheRequestHasBeenDenied);
                LogManager.LogTemporaryAccessRequestDenied(request);
            }
        }

        /// <summary>
        /// Temporary access is on unless the root turns it off.
        /// </summary>
        private static bool IsTemporaryAccessEnabled => RootConnectionManager.HasRootConnection && RootConnectionManager.RootConnection.Security.TemporaryAccessMode != TemporaryAccessMode.Disabled;

        /// <summary>
        /// An approved request whose granted time is over no longer grants access: it is marked
        /// revoked in the cache.
        /// </summary>
        private static void EnsureRequestNotExpired(AccessRequestEntity request)
        {
            // Compared with local DateTime.Now; for example, an approval that expired at 10:00 is
            // marked revoked by any refresh after 10:00, and only the cached entity changes.
            if (request.Status == AccessRequestStatus.Approved && request.AuthorizationExpirationDate < DateTime.Now)
                request.Status = AccessRequestStatus.Revoked;
        }
    }
}
