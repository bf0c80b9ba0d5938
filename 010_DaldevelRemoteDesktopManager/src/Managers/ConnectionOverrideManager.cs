/*
 * Keeps two in-memory lists of per-connection overrides. Local overrides are saved as an encrypted
 * string in the option extension. User overrides are saved through the current data source and
 * also pushed to OfflineManager's cache. EditConnectionOverride shows a view chosen by connection
 * type and clears PAM fields the type cannot use; AddConnectionOverride then replaces any override
 * for that connection ID and saves the whole list. Lookups search snapshots of both lists by
 * connection ID, and data source settings decide which override wins when the mode is All.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.Utils;
using Exception = System.Exception;

namespace Daldevel.RemoteDesktopManager.Managers;

public static class ConnectionOverrideManager
{
    #region Variables

    /// <summary>
    /// Both lists are created once in the static constructor and never reassigned.
    /// AddConnectionOverride keeps at most one entry per connection ID by removing before adding,
    /// but the Set methods and the saver-string setters add entries exactly as given.
    /// </summary>
    private static readonly List<BaseConnectionOverride> connectionLocalOverrides;
    private static readonly List<BaseConnectionOverride> connectionUserOverrides;

    #endregion

    #region Properties

    /// <summary>
    /// Neither AddConnectionOverride nor SaveConnectionLocalOverrides checks this flag.
    /// </summary>
    public static bool ConnectionLocalOverrideEnabled => RegistrationManager.IsEnterpriseEdition;

    /// <summary>
    /// Returns a copy, so callers cannot change the stored list through it.
    /// </summary>
    public static BaseConnectionOverride[] ConnectionLocalOverrides => connectionLocalOverrides.ToArray();

    public static string ConnectionLocalOverridesSaverString
    {
        get
        {
            // An empty list is saved as an empty string here, while the user-override getter
            // returns null for the same case.
            if (connectionLocalOverrides.Count == 0)
            {
                return string.Empty;
            }

            return ConnectionOverrideSaver.ToStringEncrypted(connectionLocalOverrides, OverrideMode.Local);
        }

        set
        {
            // Clearing first means a null or empty value leaves no local overrides; any other
            // value is decrypted in Local mode and added to the list.
            connectionLocalOverrides.Clear();

            if (string.IsNullOrEmpty(value))
            {
                return;
            }

            ConnectionOverrideSaver.FromEncryptedString(value, OverrideMode.Local).Fill(connectionLocalOverrides);
        }
    }

    public static bool ConnectionUserOverrideEnabled
    {
        get
        {
            // Checks run in order and return false at the first failure: no UI engine, a data
            // source that does not support user overrides, or private vault mode. When offline,
            // the result is whatever OfflineManager.AllowOfflineEdit says.
            var currentEngine = EngineCurrencyManager.CurrentUIEngine;
            if (currentEngine == null)
            {
                return false;
            }

            if (!currentEngine.DataSource.Security.IsConnectionUserOverrideSupported)
            {
                return false;
            }

            if (currentEngine.DataSource.PrivateVaultMode)
            {
                return false;
            }

            if (OfflineManager.IsOffline)
            {
                return OfflineManager.AllowOfflineEdit;
            }

            return true;
        }
    }

    public static BaseConnectionOverride[] ConnectionUserOverrides => connectionUserOverrides.ToArray();

    public static string ConnectionUserOverridesSaverString
    {
        get
        {
            if (connectionUserOverrides.Count == 0)
            {
                // This null is what SaveConnectionUserOverrides sends to the data source and to
                // the offline cache when no user overrides remain.
                return null;
            }

            return ConnectionOverrideSaver.ToStringEncrypted(connectionUserOverrides, OverrideMode.User);
        }

        set
        {
            connectionUserOverrides.Clear();

            // The offline cache gets the raw value even when it is null or empty, but the data
            // source security cache is only updated with a non-empty value.
            OfflineManager.SetUserOverrides(value);

            if (!string.IsNullOrEmpty(value))
            {
                ConnectionManager.DataSource.Security.SetCachedUserOverrides(value);
            }

            if (string.IsNullOrEmpty(value))
            {
                return;
            }

            ConnectionOverrideSaver.FromEncryptedString(value, OverrideMode.User).Fill(connectionUserOverrides);
        }
    }

    /// <summary>
    /// Unlike ConnectionUserOverrideEnabled, this looks only at the data source's capability and
    /// ignores vault mode and offline state.
    /// </summary>
    public static bool IsConnectionUserOverrideSupported => ConnectionManager.DataSource.Security.IsConnectionUserOverrideSupported;

    #endregion

    static ConnectionOverrideManager()
    {
        connectionLocalOverrides = new List<BaseConnectionOverride>();
        connectionUserOverrides = new List<BaseConnectionOverride>();

        // The subscription lives for the whole process, so every offline save also refreshes the
        // cached user-override string through OnOfflineSaving.
        OfflineManager.Saving += OnOfflineSaving;
    }

    #region Methods

    /// <summary>
    /// A null connection does nothing. A null or empty override works as a removal: the old entry
    /// is removed, nothing is added, and the list is still saved.
    /// </summary>
    public static void AddConnectionOverride(Connection connection, BaseConnectionOverride connectionOverride, OverrideMode overrideMode)
    {
        if (connection == null)
        {
            return;
        }
        GroupConnectionTypeManager.EnsureNonVirtualGroup(connection);

        if (overrideMode == OverrideMode.User)
        {
            // Remove every entry for this ID first, so the list holds at most one override per
            // connection after the add.
            var existingOverride = RemoveConnectionOverride(connection.ID, connectionUserOverrides);

            if (connectionOverride != null && !connectionOverride.IsEmpty)
            {
                // The override is stamped with the connection ID because every lookup in this
                // class matches on ConnectionID.
                connectionOverride.ConnectionID = connection.ID;
                connectionUserOverrides.Add(connectionOverride);
            }

            var userDataSource = DataSourceManager.GetCurrentDataSource().ConnectionOverride;

            // Data sources that save overrides one by one also get the single override, which may
            // be null or empty here. The whole list is still saved by SaveConnectionUserOverrides
            // right after.
            if (userDataSource.AreSavedIndividually)
            {
                userDataSource.AddConnectionOverride(connectionOverride);
            }

            SaveConnectionUserOverrides();
        }
        else
        {
            var existingOverride = RemoveConnectionOverride(connection.ID, connectionLocalOverrides);

            if (connectionOverride != null && !connectionOverride.IsEmpty)
            {
                connectionOverride.ConnectionID = connection.ID;
                connectionLocalOverrides.Add(connectionOverride);
            }

            SaveConnectionLocalOverrides();
        }
    }

    public static void ApplyOverride(Connection connection, OverrideMode mode, bool applyCredentials)
    {
        // A null connection passes this check because ?. yields null, and then stops at the next
        // one, since GetConnectionOverride returns null for it.
        if (connection?.DisableUserSpecificSettings == true)
        {
            return;
        }

        var connectionOverride = GetConnectionOverride(connection, mode);
        if (connectionOverride == null)
        {
            return;
        }

        connection.ApplyOverride(connectionOverride, applyCredentials);
    }

    public static void EditConnectionOverride(Connection currentConnection, OverrideMode overrideMode)
    {
        BaseConnectionOverride existingOverride = GetConnectionOverride(currentConnection, overrideMode);

        // Maps the mode for the view: User becomes UserSpecific, Local becomes ConnectionSettings,
        // and anything else, such as All, stays CurrentSettings.
        var mode = ConnectionOverrideMode.CurrentSettings;

        if (overrideMode == OverrideMode.User)
        {
            mode = ConnectionOverrideMode.UserSpecific;
        }

        if (overrideMode == OverrideMode.Local)
        {
            mode = ConnectionOverrideMode.ConnectionSettings;
        }

        // Whether PAM credentials are supported depends on the connection's type. Each branch
        // below clears the PAM fields when they are not supported.
        var supportPam = ConnectionTypeManager.Find(currentConnection).SupportPAMCredential;

        BaseConnectionOverride editOverride;

        switch (currentConnection.ConnectionType)
        {
            case ConnectionType.DataEntry:
                editOverride = UIService.ShowDataEntryOverrideView(currentConnection, existingOverride, mode);

                // A null result means the view was cancelled. The method then returns without
                // saving or refreshing.
                if (editOverride == null)
                {
                    return;
                }

                // Without PAM support, the PAM id and name are blanked. The marker for the None
                // credential choice becomes an empty string, so the stored override links to no
                // credential entry.
                if (!supportPam)
                {
                    editOverride.PamCredentialId = string.Empty;
                    editOverride.PamCredentialName = string.Empty;

                    if (editOverride.CredentialConnectionID == $"/V:{DataEntryView.None}")
                    {
                        editOverride.CredentialConnectionID = string.Empty;
                    }
                }

                AddConnectionOverride(currentConnection, editOverride, overrideMode);
                break;

            case ConnectionType.Group:
                var groupOverride = UIService.ShowGroupOverrideView(currentConnection, existingOverride, mode);
                if (groupOverride == null)
                {
                    return;
                }

                if (!supportPam)
                {
                    groupOverride.PamCredentialId = string.Empty;
                    groupOverride.PamCredentialName = string.Empty;

                    if (groupOverride.CredentialConnectionID == $"/V:{DataEntryView.None}")
                    {
                        groupOverride.CredentialConnectionID = string.Empty;
                    }
                }

                AddConnectionOverride(currentConnection, groupOverride, overrideMode);
                break;

            case ConnectionType.Credential:
                // With no override yet, a new blank one is shown; an existing one is always
                // switched to overriding credentials. The view edits a copy, so a cancelled view
                // leaves the stored one as it was.
                if (existingOverride == null)
                {
                    existingOverride = new BaseConnectionOverride();
                }
                else
                {
                    existingOverride = existingOverride.Clone();
                    existingOverride.OverrideCredential = true;
                }

                if (existingOverride.OverrideCredential)
                {
                    // When the override points at a linked credential entry, that entry's
                    // credentials are moved onto the override itself. CredentialConnectionID is
                    // set to the CredentialOverride marker and the link is dropped, so the view
                    // shows the credentials inline.
                    if (existingOverride.CredentialsConnection != null)
                    {
                        existingOverride.CredentialConnectionID = $"/V:{DataEntryView.CredentialOverride}";
                        existingOverride.Credentials = existingOverride.CredentialsConnection.Credentials;
                        existingOverride.CredentialsConnection = null;
                    }
                }

                var credentialOverride = UIService.ShowCredentialOverrideView(currentConnection, existingOverride, mode);

                if (credentialOverride == null)
                {
                    return;
                }

                // If credential overriding was turned off in the view, any credentials it holds
                // are cleared, so none are stored.
                if (!credentialOverride.OverrideCredential)
                {
                    credentialOverride.ClearConnectionCredentials();
                }

                if (!supportPam)
                {
                    credentialOverride.PamCredentialId = string.Empty;
                    credentialOverride.PamCredentialName = string.Empty;

                    if (credentialOverride.CredentialConnectionID == $"/V:{DataEntryView.None}")
                    {
                        credentialOverride.CredentialConnectionID = string.Empty;
                    }
                }

                AddConnectionOverride(currentConnection, credentialOverride, overrideMode);
                break;

            default:

                // Unlike the other branches, this view is given the PAM flag directly.
                BaseConnectionOverride baseOverride = UIService.ShowConnectionOverrideView(currentConnection, existingOverride, mode, supportPam);

                if (baseOverride == null)
                {
                    return;
                }

                if (!supportPam)
                {
                    baseOverride.PamCredentialId = string.Empty;
                    baseOverride.PamCredentialName = string.Empty;

                    if (baseOverride.CredentialConnectionID == $"/V:{DataEntryView.None}")
                    {
                        baseOverride.CredentialConnectionID = string.Empty;
                    }
                }

                AddConnectionOverride(currentConnection, baseOverride, overrideMode);
                break;
        }

        // Reached only when the view was not cancelled, after the override has been saved.
        RefreshDashboardAndMainForm(new[] { currentConnection });
    }

    /// <summary>
    /// Searches snapshot arrays of both lists, skipping null entries, and takes the first match by
    /// ID in each. For example, with mode All, a user override present but
    /// AllowUserSpecificSettings false, and AllowLocalSpecificSettings true, the local override is
    /// returned. Any exception is logged at debug level and gives null.
    /// </summary>
    public static BaseConnectionOverride GetConnectionOverride(Connection connection, OverrideMode mode)
    {
        if (connection == null)
        {
            return null;
        }

        try
        {
            BaseConnectionOverride userOverride = null;
            BaseConnectionOverride localOverride = null;

            BaseConnectionOverride[] currentConnectionOverrides = connectionUserOverrides.ToArray();
            for (var i = 0; i < currentConnectionOverrides.Length; i++)
            {
                BaseConnectionOverride currentConnectionOverride = currentConnectionOverrides[i];
                if (currentConnectionOverride == null)
                {
                    continue;
                }

                if (currentConnectionOverride.ConnectionID == connection.ID)
                {
                    userOverride = currentConnectionOverride;
                    break;
                }
            }

            currentConnectionOverrides = connectionLocalOverrides.ToArray();
            for (var i = 0; i < currentConnectionOverrides.Length; i++)
            {
                BaseConnectionOverride currentConnectionOverride = currentConnectionOverrides[i];
                if (currentConnectionOverride == null)
                {
                    continue;
                }

                if (currentConnectionOverride.ConnectionID == connection.ID)
                {
                    localOverride = currentConnectionOverride;
                    break;
                }
            }

            switch (mode)
            {
                case OverrideMode.User:
                    return userOverride;
                case OverrideMode.Local:
                    return localOverride;
                case OverrideMode.All:
                    if (userOverride != null && ConnectionManager.DataSourceSettings.AllowUserSpecificSettings)
                    {
                        return userOverride;
                    }
                    return ConnectionManager.DataSourceSettings.AllowLocalSpecificSettings ? localOverride : null;
                default:
                    return null;
            }
        }
        catch (Exception ex)
        {
            LogManager.LogDebug(ex);
        }

        return null;
    }

    /// <summary>
    /// Unlike GetConnectionOverride, this has no null check, so the connection must not be null.
    /// Override modes such as All are not used here; both lists are always searched.
    /// </summary>
    public static ConnectionSettingOverrideMode GetOverrideMode(Connection connection)
    {
        BaseConnectionOverride userOverride = null;
        // Searches a copy so that empty user overrides can be removed from the live list during
        // the loop. Pruning stops at the first match, leaves later empty entries in place, and is
        // not saved.
        foreach (var tmpOverride in new List<BaseConnectionOverride>(connectionUserOverrides))
        {
            if (tmpOverride.IsEmpty)
            {
                connectionUserOverrides.Remove(tmpOverride);
                continue;
            }

            if (tmpOverride.ConnectionID == connection.ID)
            {
                userOverride = tmpOverride;
                break;
            }
        }

        BaseConnectionOverride localOverride = null;
        // The local list is searched directly and is not pruned of empty entries.
        foreach (var connectionOverride in connectionLocalOverrides)
        {
            if (connectionOverride.ConnectionID == connection.ID)
            {
                localOverride = connectionOverride;
                break;
            }
        }

        ConnectionSettingOverrideMode res;

        if (userOverride != null && localOverride != null)
        {
            res = ConnectionSettingOverrideMode.Both;
        }
        else if (userOverride != null)
        {
            res = ConnectionSettingOverrideMode.User;
        }
        else if (localOverride != null)
        {
            res = ConnectionSettingOverrideMode.Local;
        }
        else
        {
            res = ConnectionSettingOverrideMode.None;
        }

        return res;
    }

    /// <summary>
    /// With the default mode All, the answer follows the same user-or-local rule as
    /// GetConnectionOverride, including the data source settings.
    /// </summary>
    public static bool HasCredentialsOverride(Connection connection, OverrideMode mode = OverrideMode.All)
    {
        BaseConnectionOverride connectionOverride = GetConnectionOverride(connection, mode);
        if (connectionOverride == null)
        {
            return false;
        }

        return connectionOverride.OverrideCredential;
    }

    public static bool HasOverride(Connection connection, OverrideMode mode = OverrideMode.All)
    {
        return GetConnectionOverride(connection, mode) != null;
    }

    /// <summary>
    /// True when the entry's override carries its credentials itself, so applying it needs no
    /// lookup of a linked entry in the data source.
    /// </summary>
    public static bool DoesNotNeedDataSourceRepositoryResolution(Connection connection, OverrideMode mode = OverrideMode.All)
    {
        BaseConnectionOverride connectionOverride = GetConnectionOverride(connection, mode);
        return connectionOverride != null && connectionOverride.OverrideCredential && string.IsNullOrEmpty(connectionOverride.CredentialConnectionID);
    }

    public static void RefreshDashboardAndMainForm(Connection[] connections)
    {
        // If any given connection is a shortcut, every loaded connection sharing one of the given
        // IDs has its override mode reset, not just the objects passed in. Otherwise only the
        // passed objects are reset.
        if (!Daldevel.Utils.ArrayUtils.IsNullOrEmpty(connections))
        {
            if (Array.Exists(connections, (c) => c.IsShortcut))
            {
                ConnectionManager.Connections.Where(c => connections.Any((cc) => cc.ID == c.ID)).ForEach((c) => c.ResetOverrideMode());
            }
            else
            {
                Array.ForEach(connections, (c) => c.ResetOverrideMode());
            }
        }

        // Offline, only the main form view is redrawn; online, the connections are refreshed
        // instead. The dashboard is refreshed either way.
        if (OfflineManager.IsOffline)
        {
            UIService.FrmMain.RefreshView();
        }
        else
        {
            ActionService.RefreshConnections();
        }

        ActionService.RefreshDashboard();
    }

    /// <summary>
    /// Handles both user and local modes despite its name. Any other mode, such as All, removes
    /// nothing but still refreshes when asked.
    /// </summary>
    public static void RemoveUserOverride(Connection currentConnection, OverrideMode mode, bool refreshDashboardAndMainForm = true)
    {
        if (currentConnection == null)
        {
            return;
        }

        // user override
        if (mode == OverrideMode.User)
        {
            var existingOverride = RemoveConnectionOverride(currentConnection.ID, connectionUserOverrides);

            var dataSource = DataSourceManager.GetCurrentDataSource().ConnectionOverride;

            // Data sources that save overrides one by one are told only when an entry was actually
            // removed. The full list is saved in every case.
            if (existingOverride != null)
            {
                if (dataSource.AreSavedIndividually)
                {
                    dataSource.RemoveConnectionOverride(existingOverride);
                }
            }

            SaveConnectionUserOverrides();
        }
        else if (mode == OverrideMode.Local)
        {
            var existingOverride = RemoveConnectionOverride(currentConnection.ID, connectionLocalOverrides);

            SaveConnectionLocalOverrides();
        }

        if (refreshDashboardAndMainForm)
        {
            var arr = new[] { currentConnection };
            RefreshDashboardAndMainForm(arr);
        }
    }

    public static void SaveConnectionLocalOverrides()
    {
        // Writes the encrypted string, which is empty when there are no overrides, into the option
        // extension, then saves the options.
        OptionManager.OptionExtension.ConnectionLocalOverrides = ConnectionLocalOverridesSaverString;
        OptionManager.SaveOptionExtension();
    }

    public static void SaveConnectionUserOverrides()
    {
        var dataSource = ConnectionManager.DataSource;
        // With no data source, nothing is saved at all, not even to the offline cache.
        if (dataSource == null)
        {
            return;
        }

        var usetOverridesSaverString = ConnectionUserOverridesSaverString;

        // Offline, the data source is skipped, but the offline cache below is updated in both
        // cases, with null when the list is empty.
        if (OfflineManager.IsOffline == false)
        {
            ConnectionManager.DataSource.SaveConnectionOverrides(usetOverridesSaverString);
        }

        OfflineManager.SetUserOverrides(usetOverridesSaverString);
    }

    public static void SetLocalConnectionOverrides(BaseConnectionOverride[] localOverrides)
    {
        // Replaces the whole list with the given array, so null or empty clears it. No ID check is
        // done before the list is saved.
        connectionLocalOverrides.Clear();

        if (!ArrayUtils.IsNullOrEmpty(localOverrides))
        {
            connectionLocalOverrides.AddRange(localOverrides);
        }

        SaveConnectionLocalOverrides();
    }

    public static void SetUserConnectionOverrides(BaseConnectionOverride[] userOverrides)
    {
        connectionUserOverrides.Clear();

        if (!ArrayUtils.IsNullOrEmpty(userOverrides))
        {
            connectionUserOverrides.AddRange(userOverrides);
        }

        SaveConnectionUserOverrides();
    }

    /// <summary>
    /// Walks backwards so that removing an entry does not shift the ones still to be visited. Every
    /// match is removed, and the one returned is the last removed, which is the earliest in the
    /// list. For example, [A(id1), B(id2), C(id1)] with id1 removes C, then A, returns A, and
    /// leaves [B]. Returns null when nothing matches.
    /// </summary>
    private static BaseConnectionOverride RemoveConnectionOverride(Guid connectionId, List<BaseConnectionOverride> overrides)
    {
        BaseConnectionOverride result = null;

        for (var i = overrides.Count - 1; i >= 0; i--)
        {
            var connectionOverride = overrides[i];

            if (connectionOverride.ConnectionID == connectionId)
            {
                overrides.Remove(connectionOverride);
                result = connectionOverride;
            }
        }

        return result;
    }

    private static void OnOfflineSaving(BaseConnectionDataSource dataSource)
    {
        // The profiler scope is disposed when the method returns, timing the whole handler.
        using var profilerLogger = DebugStopwatchManager.Create(nameof(OfflineManager), true, ProfilerLevel.BusinessLogic);

        // Skipped when the data source cannot hold user overrides, or when already offline. In
        // that state SaveConnectionUserOverrides keeps the offline cache up to date on each save.
        if (dataSource.Security.IsConnectionUserOverrideSupported == false)
        {
            return;
        }

        if (OfflineManager.IsOffline)
        {
            return;
        }

        OfflineManager.SetUserOverrides(ConnectionUserOverridesSaverString);
    }

    #endregion
}
