/*
 * Decides whether a connection may be opened or acted on, warning or asking the user through
 * dialogs and doing check-outs on the way. ProcessStatus is the entry point: it runs
 * ProcessConnectionState (private, offline and check-out rules for the connection and for the
 * entry it takes credentials from), then CheckTimeBasedAccess (time-window rules resolved up the
 * group chain by GetInheritedTimeBasedUsageSettings and FindValidCredentialConnection), then the
 * status checks such as disabled, locked, warning and expired. Each step returns false as soon as
 * it refuses, so later checks and check-outs run only when earlier ones pass. StatusEdit is
 * separate: it sets status messages on selected connections inside one data source batch.
 */
using Daldevel.RemoteDesktopManager.Business;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using System;
using System.Linq;
using static Daldevel.RemoteDesktopManager.Managers.RootConnectionManager;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class ConnectionStatusUIManager
    {
        /// <summary>
        /// Returns true when the connection may proceed, and false after showing a warning or when
        /// the user declines. It checks, in order: whether the connection exists, privacy, the
        /// credential entry's offline and check-out rules, whether another user holds the
        /// credential's check-out, the connection's own offline and check-out rules, check-out
        /// support, and whether another user holds the session's check-out. Last come automatic and
        /// prompted check-outs. This means a call with true as the result may have checked out the
        /// credential entry, the connection, or both.
        /// </summary>
        public static Boolean ProcessConnectionState(Connection connection, Boolean automaticCheckOutPossible = true)
        {
            // A connection the data source cannot find is let through with no check at all.
            if (EngineCurrencyManager.DataSourceEngine.FindConnection(connection.ID, null) == null)
            {
                return true;
            }

            // The entry the connection inherits its credentials from. It is null when there is
            // none, and then the credential checks below are skipped.
            var connectionWithCredential = CredentialTypeManager.GetInheritedCredentialConnection(connection);

            if (connectionWithCredential == null)
            {
                // A private connection, or one whose direct parent is private, skips every offline
                // and check-out rule. Only the immediate parent is examined.
                if (connection.IsPrivate || (connection.Parent != null && connection.Parent.IsPrivate))
                {
                    return true;
                }
            }
            else if (connectionWithCredential.IsPrivate || (connectionWithCredential.Parent != null && connectionWithCredential.Parent.IsPrivate))
            {
                return true;
            }

            /////////////////////////////////////////////////////////
            // Check Credential Checkout impact
            // Credential impact -> Offline
            if (connectionWithCredential != null && ConnectionStateManager.IsAllowedOffline(connectionWithCredential) == false)
            {
                if (OfflineManager.IsOffline)
                {
                    UIService.ShowWarningMessage(string.Format(MsgResources.CantDoTheSelectedActionOnASessionLinkedToTheCredentialEntryXWhileInOfflineMode, 
                                                               VariableManager.ReplaceVariables(connectionWithCredential.Name, connectionWithCredential, 0, true)));
                    return false;
                }
            }

            // Credential impact -> Checkout
            if (connectionWithCredential != null && ConnectionStateManager.IsCheckOutRequired(connectionWithCredential))
            {
                if (OfflineManager.IsOffline)
                {
                    UIService.ShowWarningMessage(string.Format(MsgResources.CantOpenASessionUsingTheCredentialEntryXInOfflineModeWhenACheckOutIsRequired, 
                                                               VariableManager.ReplaceVariables(connectionWithCredential.Name, connectionWithCredential, 0, true)));
                    return false;
                }
            }

            // Kept for the automatic check-out step further down. That step runs only when this
            // stays null, meaning nobody holds the credential's check-out.
            Business.Results.ConnectionStateInformationDetail connectionWithCredentialCheckOut = null;
            if (connectionWithCredential != null)
            {
                // Check who checked out the credential entry
                connectionWithCredentialCheckOut = ConnectionManager.DataSource.State.GetCheckOut(connectionWithCredential.ID.ToString(), true);
                // An administrator can override another user's check-out by answering Yes. Anyone
                // else is refused with the name of the user who holds it.
                if (ConnectionStateManager.IsCheckedOutByOtherUser(connectionWithCredentialCheckOut))
                {
                    if (SecurityManager.IsAdministrator)
                    {
                        if (UIService.ShowYesNoQuestionMessage(string.Format(MsgResources.TheCredentialEntryXIsCheckedOutByAnotherUseDoYouStillWantToProceed, 
                            VariableManager.ReplaceVariables(connectionWithCredential.Name, connectionWithCredential, 0, true))) != System.Windows.Forms.DialogResult.Yes)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        UIService.ShowWarningMessage(string.Format(MsgResources.TheCredentialEntryXIsCurrentlyCheckedOutByY, 
                            VariableManager.ReplaceVariables(connectionWithCredential.Name, connectionWithCredential, 0, true), 
                            connectionWithCredentialCheckOut.CreationLoggedUserName));
                        return false;
                    }
                }

            }
            /////////////////////////////////////////////////////////

            // Connection status
            if (ConnectionStateManager.IsAllowedOffline(connection) == false)
            {
                if (OfflineManager.IsOffline)
                {
                    UIService.ShowWarningMessage(string.Format(MsgResources.CantDoTheSelectedActionOnXWhileInOfflineMode, VariableManager.ReplaceVariables(connection.Name, connection, 0, true)));
                    return false;
                }
            }


            // Check Session Checkout impact
            if (ConnectionStateManager.IsCheckOutRequired(connection))
            {
                if (OfflineManager.IsOffline)
                {
                    UIService.ShowWarningMessage(string.Format(MsgResources.CantOpenXInOfflineModeWhenACheckOutIsRequired, VariableManager.ReplaceVariables(connection.Name, connection, 0, true)));
                    return false;
                }
            }

            // When check-out state is not supported, the remaining check-out queries are skipped.
            // ProcessStatus still runs its time and status checks afterwards.
            if (!ConnectionStateManager.IsSupported)
            {
                return true;
            }

            // For a child connection that has a parent, the check-out is looked up under the
            // parent's ID rather than its own.
            var info = ConnectionManager.DataSource.State.GetCheckOut(connection.IsChild && connection.Parent != null ? connection.Parent.ID.ToString() : connection.ID.ToString(), true);

            // Credential-type connections are exempt from this other-user check.
            if (ConnectionStateManager.IsCheckedOutByOtherUser(info) && connection.ConnectionType != ConnectionType.Credential)
            {
                if (SecurityManager.IsAdministrator)
                {
                    if (UIService.ShowYesNoQuestionMessage(string.Format(MsgResources.TheSessionXIsCheckedOutByAnotherUseDoYouStillWantToProceed, 
                                                           VariableManager.ReplaceVariables(connection.Name, connection, 0, true))) != System.Windows.Forms.DialogResult.Yes)
                    {
                        return false;
                    }
                }
                else
                {
                    UIService.ShowWarningMessage(string.Format(MsgResources.TheSessionXIsCurrentlyCheckedOutByY, VariableManager.ReplaceVariables(connection.Name, connection, 0, true), info.CreationLoggedUserName));
                    return false;
                }
            }

            // Records whether this call checked out the credential itself. If so, the check-out
            // can be undone when the user later declines the session check-out.
            bool credentialCheckedOutAutomatically = false;

            if (connectionWithCredential != null)
            {
                // only if we didn't find the checkout in the normal place
                if (connectionWithCredentialCheckOut == null)
                {
                    // Automatic check-out happens only when online and when the caller allows it.
                    // CheckOut is called even if the entry is already checked out, but the flag is
                    // set only when it was not. That way an existing check-out is never released
                    // by the rollback below.
                    if (ConnectionStateManager.IsAutomaticCheckOut(connectionWithCredential) && OfflineManager.IsOffline == false && automaticCheckOutPossible == true)
                    {
                        if (ConnectionStateManager.IsCheckedOut(connectionWithCredential, true) == false)
                        {
                            credentialCheckedOutAutomatically = true;
                        }

                        ActionService.CheckOut(connectionWithCredential);
                    }

                    // If the requirement is still unmet, the user is asked. Yes checks the entry
                    // out and No refuses; any other result neither checks out nor refuses.
                    if (ConnectionStateManager.IsRequiredCheckOutFulfilled(connectionWithCredential) == false)
                    {
                        System.Windows.Forms.DialogResult result = UIService.ShowYesNoQuestionMessage(string.Format(MsgResources.TheCredentialEntryXRequiresACheckOutDoYouWantToProceedByCheckingItOut,
                                                                                                                     VariableManager.ReplaceVariables(connectionWithCredential.Name, connectionWithCredential, 0, true)));
                        if (result == System.Windows.Forms.DialogResult.Yes)
                        {
                            ActionService.CheckOut(connectionWithCredential);
                        }

                        if (result == System.Windows.Forms.DialogResult.No)
                        {
                            return false;
                        }
                    }
                }
            }


            // A null info means no check-out record was found for the session, so the same
            // automatic-then-prompt sequence is applied to the connection itself.
            if (info == null)
            {
                if (ConnectionStateManager.IsAutomaticCheckOut(connection) && OfflineManager.IsOffline == false && automaticCheckOutPossible == true)
                {
                    ActionService.CheckOut(connection);
                }

                if (ConnectionStateManager.IsRequiredCheckOutFulfilled(connection) == false)
                {
                    System.Windows.Forms.DialogResult result = UIService.ShowYesNoQuestionMessage(String.Format(MsgResources.TheSessionXRequiresACheckOutDoYouWantToProceedByCheckingItOut, 
                                                                                                                 VariableManager.ReplaceVariables(connection.Name, connection, 0, true)));
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        ActionService.CheckOut(connection);
                    }

                    if (result == System.Windows.Forms.DialogResult.No)
                    {
                        // Undoes only the credential check-out this call made. Example: the
                        // credential was not checked out, was auto-checked-out, and the user then
                        // answers No for the session, so it is checked back in.
                        if (credentialCheckedOutAutomatically)
                        {
                            ActionService.CheckIn(connectionWithCredential, true);
                        }

                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// A null connection gives false. Otherwise the connection must pass
        /// ProcessConnectionState, then CheckTimeBasedAccess, then the status rules, and the first
        /// refusal ends the call.
        /// </summary>
        public static Boolean ProcessStatus(Connection connection, Boolean automaticCheckOutPossible = true)
        {
            if (connection == null)
            {
                return false;
            }

            if (!ProcessConnectionState(connection, automaticCheckOutPossible))
            {
                return false;
            }

            if (!CheckTimeBasedAccess(connection))
            {
                return false;
            }

            // Early accept for an expired connection that is not disabled, locked, warning or
            // default, when the policy's EnableConnectionAfterExpiration is set. The refusal test
            // below reads that flag from the data source settings instead.
            if (!ConnectionStatusManager.IsDisabled(connection) && !ConnectionStatusManager.IsLocked(connection, SecurityManager.CurrentLoggedUserName, SecurityManager.IsAdministrator) && !ConnectionStatusManager.IsWarning(connection) && ConnectionStatusManager.IsExpired(connection) && PolicyManager.Policy.EnableConnectionAfterExpiration && !ConnectionStatusManager.IsDefault(connection))
            {
                return true;
            }

            // Default status counts only when a status message is present; an expired connection
            // counts only when the data source settings do not enable it.
            if (ConnectionStatusManager.IsDisabled(connection) || ConnectionStatusManager.IsLocked(connection, SecurityManager.CurrentLoggedUserName, SecurityManager.IsAdministrator) || ConnectionStatusManager.IsWarning(connection) || (ConnectionStatusManager.IsExpired(connection) && !ConnectionManager.DataSourceSettings.EnableConnectionAfterExpiration) || (!String.IsNullOrEmpty(connection.StatusMessage) && ConnectionStatusManager.IsDefault(connection)))
            {
                String message = connection.StatusMessage;
                // With no custom message, a generic text naming the current status is used.
                if (String.IsNullOrEmpty(message))
                {
                    message = string.Format(MsgResources.ThisSessionCantBeOpenedWithTheStatus, ConnectionStatusManager.GetConnectionStatusText(connection.Status));
                }

                if (ConnectionStatusManager.IsLocked(connection))
                {
                    message = message + ": " + MsgResources.LockedBy + connection.StatusLockedBy;
                }

                // Default status returns the confirmation's result directly, and warning status
                // returns true only on OK. Every other status shows a warning and refuses.
                if (ConnectionStatusManager.IsDefault(connection))
                {
                    return UIService.ShowOKCancelConfirmationMessage(message);
                }
                else if (ConnectionStatusManager.IsWarning(connection))
                {
                    if (UIService.ShowOKCancelWarningMessage(message) == System.Windows.Forms.DialogResult.OK)
                    {
                        return true;
                    }

                    return false;
                }

                UIService.ShowWarningMessage(message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Walks inheritedGroup from index down to 0 and returns the first non-null group whose day
        /// rule is neither Inherited nor AnyDay. Because index is passed by ref, the caller sees
        /// where the search stopped. Example: with three groups and index 2, if group 2 is
        /// Inherited and group 1 has specific days, it returns group 1 with index 1. If no group
        /// qualifies, it returns the root connection with index -1.
        /// </summary>
        private static Connection FindValidCredentialConnection(ref int index, Connection[] inheritedGroup)
        {
            for (; index > -1; index--)
            {
                Connection group = inheritedGroup[index];
                if (group != null)
                {
                    if (group.Security.TimeBasedUsageDays != TimeBasedConnectionUsageDays.Inherited && group.Security.TimeBasedUsageDays != TimeBasedConnectionUsageDays.AnyDay)
                    {
                        return group;
                    }
                }
            }

            return RootConnectionManager.RootConnection;
        }

        /// <summary>
        /// Null gives false. A data source without time-based access, or an administrator, is
        /// always allowed.
        /// </summary>
        private static bool CheckTimeBasedAccess(Connection connection)
        {
            if (connection == null)
            {
                return false;
            }

            if (!ConnectionManager.DataSource.SupportTimeBasedAccess)
            {
                return true;
            }

            if (SecurityManager.IsAdministrator)
            {
                return true;
            }

            // Whether access is granted now; when offline, the refusal takes the offline wording.
            var currentTimeBasedUsage = TimeBasedConnectionUsageManager.HasAccess(GetInheritedTimeBasedUsageSettings(connection), ConnectionManager.DataSourceSettings.ToTimeBasedUsageSettings(), ConnectionManager.DataSource.CurrentUtcTime, OfflineManager.IsOffline);

            if (currentTimeBasedUsage)
            {
                return true;
            }

            // Reached only when access was refused, so the return below is always false. The
            // wording of the warning depends on offline mode.
            if (OfflineManager.IsOffline)
            {
                UIService.ShowWarningMessage(string.Format(MsgResources.XIsNotAvailableInOfflineModeDueToTheTimeBasedUsageConfiguration, connection.Name));
            }
            else
            {
                UIService.ShowWarningMessage(string.Format(MsgResources.XCannotBeOpenedAtThisTime, connection.Name));
            }

            return currentTimeBasedUsage;
        }

        /// <summary>
        /// A connection whose own day rule is not Inherited uses its own settings whole. Otherwise
        /// the day rule comes from the first qualifying group found by searching the inherited
        /// groups from the last element backwards. The hours may then come from a further group.
        /// </summary>
        private static TimeBasedUsageSettings GetInheritedTimeBasedUsageSettings(Connection connection)
        {
            TimeBasedUsageSettings settings = new TimeBasedUsageSettings();

            if (connection.Security.TimeBasedUsageDays != TimeBasedConnectionUsageDays.Inherited)
            {
                return connection.Security.ToTimeBasedUsageSettings();
            }

            Connection[] inheritedGroup = GroupConnectionTypeManager.GetInheritedGroups(connection, true);
            int index = inheritedGroup.Length - 1;

            Connection result = FindValidCredentialConnection(ref index, inheritedGroup);

            if (result != null)
            {
                // FindValidCredentialConnection returns either a group with specific days or the
                // root. So the data source settings are used only when the root came back and its
                // day rule is Inherited.
                if (result.Security.TimeBasedUsageDays != TimeBasedConnectionUsageDays.Inherited || !object.ReferenceEquals(result, RootConnectionManager.RootConnection))
                {
                    settings = result.Security.ToTimeBasedUsageSettings();
                }
                else
                {
                    settings = ConnectionManager.DataSourceSettings.ToTimeBasedUsageSettings();
                }

                // Steps past the group just used, so the hours search starts at the next element.
                // When the root was returned, index goes from -1 to -2, the loop is skipped, and
                // the root comes back again.
                index--;
            }

            // Inherited hours are filled from the next group found. That group is still chosen by
            // its day rule, and only the start time, hours mode and end time are copied from it.
            if (settings.TimeBasedUsageHours == TimeBasedConnectionUsageHours.Inherited)
            {
                result = FindValidCredentialConnection(ref index, inheritedGroup);

                if (result != null)
                {
                    TimeBasedUsageSettings resultTimeSettings = result.Security.ToTimeBasedUsageSettings();
                    settings.TimeBasedUsageStartTime = resultTimeSettings.TimeBasedUsageStartTime;
                    settings.TimeBasedUsageHours = resultTimeSettings.TimeBasedUsageHours;
                    settings.TimeBasedUsageEndTime = resultTimeSettings.TimeBasedUsageEndTime;
                }
            }

            return settings;
        }

        /// <summary>
        /// Prompts for and saves status messages on the editable, non-group connections. When
        /// isGroupSelected is set, the user is asked once and that message is reused for the rest.
        /// Cancelling a prompt stops the loop, but connections saved before it stay saved. The
        /// batch is always ended, even on an exception, and the view is refreshed afterwards.
        /// </summary>
        public static void StatusEdit(Connection[] connections, Boolean isGroupSelected)
        {
            if (connections == null || connections.Length == 0)
            {
                return;
            }

            string message = String.Empty;
            Boolean messageChanged = false;

            // The connections are cloned, and the clones are edited and saved, not the array
            // passed in.
            Connection[] customizedClone = connections.Select(x => x.Clone(true, true)).ToArray();
            try
            {
                DataSourceManager.GetCurrentDataSource().BeginBatch();

                for (var i = 0; i < customizedClone.Length; i++)
                {
                    Connection connection = customizedClone[i];

                    if (connection.ConnectionType == ConnectionType.Group || !SecurityManager.EnableEdit(connection))
                    {
                        continue;
                    }

                    // Without group selection, each connection gets its own prompt, prefilled with
                    // its current message.
                    if (!isGroupSelected || !messageChanged)
                    {
                        var statusMessageResult = UIService.ShowConnectionStatusMessage(connection, connection.StatusMessage);
                        if (!statusMessageResult.Canceled)
                        {
                            message = statusMessageResult.Message;
                            messageChanged = true;
                        }
                        else
                            break;
                    }

                    connection.StatusMessage = message;
                    // Saved to the CustomsOnly destination inside the open batch.
                    ConnectionManager.SaveConnection(ConnectionManager.DataSource, connection, null, ConnectionDataSourceDestination.CustomsOnly, true, false);
                }
            }
            finally
            {
                DataSourceManager.GetCurrentDataSource().EndBatch();
            }

            UIService.RefreshView(true);
        }
    }
}
