/*
 * Prepares connections to be opened. It adds loaded connections to an engine and can merge them
 * with offline data, and it filters them through a data source's filters. It adjusts a connection
 * for the requested open mode and can prompt for credentials. It refreshes clear-text passwords
 * and password histories, and it asks the user before reopening a connection that the log reports
 * as already open. It decides whether a VPN must be opened first and offers offline mode once per
 * data source. Several methods read shared static state, namely DataSource,
 * OfflineManager.IsOffline and IsReady.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class ConnectionManager
    {
        /// <summary>
        /// A null engine skips only the add. When merge is true, OfflineManager.Merge is still
        /// called and receives that null engine.
        /// </summary>
        private static void MergeConnection(ConnectionEngine engine, Connection conn, bool merge)
        {
            if (engine != null)
            {
                engine.InternalConnectionList.Add(conn);
            }

            if (merge)
            {
                OfflineManager.Merge(engine, conn);
            }
        }

        /// <summary>
        /// Returns the very same array instance when there is no data source, the array is null or
        /// empty, or no filters are set. Otherwise it builds a new array of the connections the
        /// filters include, in their original order.
        /// </summary>
        private static Connection[] FilterResults(BaseConnectionDataSource dataSource, Connection[] conn)
        {
            if (dataSource == null)
            {
                return conn;
            }

            if (ArrayUtils.IsNullOrEmpty(conn))
            {
                return conn;
            }

            // The filter check and the filtering both use the data source that was passed in.
            if (!dataSource.Filters.HasFilters)
            {
                return conn;
            }

            return conn.Where(c => dataSource.Filters.Include(c)).ToArray();
        }

        /// <summary>
        /// Changes conn in place for the chosen mode. It returns false only when the user cancels
        /// the login prompt or custom preparation fails. Because mode is passed by ref, the caller
        /// may get it back reset to Default.
        /// </summary>
        private static bool PrepareOpen(Connection conn, ref OpenConnectionMode mode)
        {
            IUserLoginResult result = null;

            OpenConnectionMode currentOpenMode = mode;

			switch (currentOpenMode)
            {
                case OpenConnectionMode.ForcePrompt:
                case OpenConnectionMode.ForcePromptExternal:
                case OpenConnectionMode.ForcePromptEmbedded:
                    // Clears every stored credential reference so that nothing saved on the
                    // connection is used for this open.
                    conn.HostDomain = string.Empty;
                    conn.HostPassword = string.Empty;
                    conn.HostUserName = string.Empty;
                    conn.CredentialConnectionID = string.Empty;
                    conn.PersonalConnectionID = string.Empty;
                    conn.PromptCredentials = true;

                    // The prompt is shown here unless the connection is RDPConfigured and the
                    // option lets the host handle it. In that case PromptCredentials stays true,
                    // mode is unchanged and the host asks for credentials. For example, an SSH
                    // connection, or an RDP one with the option off, is prompted here.
                    if (conn.ConnectionType != ConnectionType.RDPConfigured || OptionManager.Options.RDPOpenPromptCredentialHandleByHost == false)
                    {
                        conn.PromptCredentials = false;
                        // Once the credentials are collected here, the caller continues as a
                        // normal open with no host-side prompt.
                        mode = OpenConnectionMode.Default;

                        // The dialog is pre-filled with the RDP user name and domain, and the
                        // password starts blank.
                        result = UIService.ShowUserLogin(conn.RDP.UserName, conn.RDP.Domain, string.Empty);
                        if (result.Cancel)
                        {
                            return false;
                        }

                        conn.HostUserName = result.UserName;
                        conn.HostDomain = result.Domain;
                        conn.HostPassword = result.Password;
                    }
                    break;

                case OpenConnectionMode.ForceAlternateHost:
                    conn.AlternateHostMode = AlternateHostMode.Always;
                    break;

                case OpenConnectionMode.AdvancedCustom:
                    var res = ConnectionTypeManager.PrepareCustomOpen(conn);
                    if (!res)
                        return false;
                    break;

                case OpenConnectionMode.NoUserSpecificSettings:
                    conn.DisableUserSpecificSettings = true;
                    break;

                case OpenConnectionMode.NoUserSpecificSettingsWithDefaultCredentials:
                    conn.DisableUserSpecificSettings = true;
                    conn.CredentialConnectionID = "<unreadable-credential-id-1>";
                    break;

                case OpenConnectionMode.NoUserSpecificSettingsWithInheritedCredentials:
                    conn.DisableUserSpecificSettings = true;
                    conn.CredentialConnectionID = Guid.Empty.ToString();
                    conn.CredentialConnectionGroup = conn.Group;
                    break;

                case OpenConnectionMode.NoUserSpecificSettingsWithOtherCredentials:
                    conn.DisableUserSpecificSettings = true;
                    conn.CredentialConnectionID = "<unreadable-credential-id-2>";
                    break;
            }

            return true;
        }

        /// <summary>
        /// The clear-text mode comes from the global DataSource, not from the dataSource argument,
        /// which is used only in FromDataSource mode. Any other mode value leaves ClearTextPassword
        /// as it was.
        /// </summary>
        private static void NormalizePasswordHistories(BaseConnectionDataSource dataSource, Connection conn)
        {
            if (conn == null)
            {
                return;
            }

            switch (DataSource.ClearTextPasswordMode)
            {
                case ClearTextPasswordMode.Disabled:
                    conn.ClearTextPassword = string.Empty;
                    break;
                case ClearTextPasswordMode.FromMemory:
                    conn.ClearTextPassword = StringUtils.NullToEmpty(ConnectionTypeManager.GetHostPassword(conn, true));
                    break;
                case ClearTextPasswordMode.FromDataSource:
                    conn.ClearTextPassword = StringUtils.NullToEmpty(dataSource.GetClearTextPassword(conn));
                    break;
            }

            // For a multi remote desktop connection using host credentials, the whole password
            // list becomes the history. In every other case the old password is saved only when
            // the history is empty, and then the current host password is appended.
            if (conn.ConnectionType == ConnectionType.MultiRemoteDesktop && conn.Credentials.CredentialType == CredentialResolverConnectionType.Host)
            {
                conn.MetaInformation.SavePasswordHistory(conn.Credentials.PasswordList);
            }
            else
            {
                if (conn.MetaInformation.PasswordHistory.Length == 0)
                {
                    conn.MetaInformation.SavePasswordHistory(conn.OldPassword, true, "", "");
                }
                conn.MetaInformation.SavePasswordHistory(ConnectionTypeManager.GetHostPassword(conn, false), false, "", "");
            }

            // Children get the same seeding and appending whatever the parent's type. Group
            // normalization runs only after all histories are saved.
            foreach (var c in conn.Children)
            {
                if (c.MetaInformation.PasswordHistory.Length == 0)
                {
                    c.MetaInformation.SavePasswordHistory(c.OldPassword, true, "", "");
                }

                c.MetaInformation.SavePasswordHistory(ConnectionTypeManager.GetHostPassword(c, false), false, "", "");
            }
            GroupConnectionTypeManager.NormalizeGroup(conn);
        }

        /// <summary>
        /// Returning true means opening may proceed; false is returned only when the user declines
        /// the confirmation. The check is skipped when the warning is disabled, the log cannot
        /// report open sessions, or the application is offline.
        /// </summary>
        private static bool WarnAlreadyOpened(Connection conn)
        {
            if (conn == null || conn.Events.WarnIfAlreadyOpened == false || DataSource.Log.IsSupported == false || OfflineManager.IsOffline)
            {
                return true;
            }

            var connInfo = DataSource.Log.GetOpenedConnectionInfo(conn.ID);

            if (connInfo == null || connInfo.Length == 0)
            {
                return true;
            }

            // Only the first open-session entry is shown, even when the log returns several.
            string userName = connInfo[0].Username;
            string loggedUserName = connInfo[0].LoggedUserName;
            string connectionUserName = connInfo[0].ConnectionUsername;
            string machineName = connInfo[0].MachineName;
            // A missing start time is formatted as DateTime.MinValue rather than left empty.
            string dateTime = (connInfo[0].StartDateTime ?? DateTime.MinValue).ToString(FormatManager.GetDateTimeFormat(false, false));
            string prompt = connInfo[0].Prompt;
            string connectionName = string.Empty;

            // A name "Web01" with GroupMain "Prod" gives "Web01 \ Prod". An empty name leaves the
            // label empty even when a group exists.
            if (!string.IsNullOrEmpty(conn.Name))
            {
                connectionName = conn.Name;

                if (!string.IsNullOrEmpty(conn.GroupMain))
                {
                    connectionName = $"{connectionName} \\ {conn.GroupMain}";
                }
            }

            if (UIService.ShowConnectionAlreadyOpenedConfirmation(conn, userName, loggedUserName, connectionUserName, machineName, dateTime, prompt, connectionName) == false)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The finally block puts VPN.Mode back to Default after every check, including early
        /// returns and exceptions, so a mode set for one open does not carry over.
        /// </summary>
        private static bool ValidateVpn(Connection conn)
        {
            try
            {
                VpnResult vpnResult = null;
                return ValidateVpn(conn, 
                    ref vpnResult);
            }
            finally 
            {
                //Reset vpn mode after operation
                conn.VPN.Mode = VPNMode.Default;
            }
        }

        /// <summary>
        /// Returns true when the VPN should be opened before the connection. An enabled VPN that is
        /// not yet open returns true at once. An enabled VPN that is already open still goes
        /// through the mode rules.
        /// </summary>
        private static bool ValidateVpn(Connection conn, ref VpnResult vpnResult)
        {
            if (conn == null || conn.VPN.Application == VPNApplication.NotAVPNApplication)
            {
                return false;
            }

            if (conn.VPN.Enabled)
            {
                if (!VPNManager.IsOpened(conn))
                {
                    return true;
                }
            }

            switch (conn.VPN.Mode)
            {
                case VPNMode.AlwaysConnect:
                    // The VPN is opened only when DoPingConnectionMethod returns false, and that
                    // method may fill vpnResult through the shared ref.
                    return !DoPingConnectionMethod(conn, ref vpnResult);
                case VPNMode.Manual:
                    return UIService.ShowYesNoQuestionMessage(MsgResources.DoYouWantToOpenTheVPN) == System.Windows.Forms.DialogResult.Yes;
                case VPNMode.Detected:
                    if (string.IsNullOrEmpty(conn.VPN.DetectNetworkAdapterName))
                    {
                        return false;
                    }
                    // Returns true when no local adapter's name exactly matches the configured
                    // one, using an ordinal, case-sensitive comparison. An empty adapter name
                    // always answers false.
                    return NetworkInterface.GetAllNetworkInterfaces().All(ni => ni.Name != conn.VPN.DetectNetworkAdapterName);
                case VPNMode.DetectedAndAutomaticWithSpecificLocation:
                    // A successful ping means the VPN is not needed, and the user is asked only
                    // when the ping fails.
                    if (DoPingConnectionMethod(conn, ref vpnResult))
                    {
                        return false;
                    }
                    return UIService.ShowYesNoQuestionMessage(MsgResources.DoYouWantToOpenTheVPN) == System.Windows.Forms.DialogResult.Yes;
                default:
                    return false;
            }
        }
        
        /// <summary>
        /// Returns true only when the user accepts and OfflineManager then reports offline, in
        /// which case IsReady is also set.
        /// </summary>
        private static bool PrepareOfflineMode(ConnectionEngine engine)
        {
	        var dataSource = engine?.DataSource;
	        if (dataSource == null)
		        return false;
	        if (engine.DataSourceSettings == null)
                LoadDataSourceSettingsFromOffline(engine);
	        if (dataSource.PromptForOfflineMode == false)
                return false;
	        if (dataSource.HasVerifiedPromptForOfflineMode)
                return false;
	        // The flag is set before the remaining checks, so the question is considered at most
	        // once per data source even when later checks fail or the user answers no.
	        dataSource.HasVerifiedPromptForOfflineMode = true;
	        if (dataSource.IsGoingOnline)
                return false;
	        if (dataSource.IsOffline)
                return false;
	        if (OfflineManager.OfflineModeAvailable(dataSource, true, null) == false || dataSource.OfflineEngine.HasSessions == false)
		        return false;

	        // The stopwatch is suspended around the modal question, and the finally block resumes
	        // it even if GoOffline throws.
	        DebugStopwatchManager.Suspend(null);
	        try
	        {
		        if (UIService.ShowYesNoQuestionMessage(MsgResources.DoYouWantToConnectInOfflineMode) == System.Windows.Forms.DialogResult.Yes)
		        {
			        OfflineManager.GoOffline(engine, true);
			        // GoOffline does not guarantee the switch, so IsOffline is checked before
			        // reporting success.
			        if (OfflineManager.IsOffline)
			        {
				        IsReady = true;
				        return true;
			        }
		        }
	        }
	        finally
	        {
		        DebugStopwatchManager.Resume(null);
	        }
            return false;
        }
    }
}
