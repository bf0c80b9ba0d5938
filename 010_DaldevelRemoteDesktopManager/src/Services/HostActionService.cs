using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using System.Collections.Generic;
using System;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// The host's entry actions, registered at start as IActionService. Its screens are not shipped
    /// and stand in here as HostUIService's do (they return default or do nothing): edit, browse
    /// credentials, open, select an entry, data source settings, licences, dashboard, register,
    /// backup subscription, change master key, view password, macros and typing, parent and
    /// un-parent (no manager holds that work). The other members forward to the managers and the
    /// current data source: resolving passwords and sensitives, check-out and check-in (with no
    /// comment or expiration, as a host that asks nothing), the edit, view password and OTP rules,
    /// adding and reloading entries, and selecting a data source.
    /// </summary>
    public class HostActionService : IActionService
    {
        public string ServiceName => "ActionService";

        public bool SupportPasswordAnalyzer { get; }

        public bool AddConnection(Connection connection, bool selectConnection, bool refresh)
        {
            // Selecting the entry and refreshing are the host's screens.
            return ConnectionManager.AddConnection(ConnectionManager.DataSource, connection, connection.SharedTemplate, false, false);
        }

        public Connection BrowseCredentials(Connection[] connections) => default;

        public bool CanCopyOTP(Connection connection) => OtpHelper.UsesOTP(connection);

        public bool CanEdit(Connection connection) => SecurityManager.CanEdit(connection).Result;

        public bool CanViewPassword(Connection connection, bool showMessage) => SecurityManager.CanViewPassword(connection);

        public bool ChangeMasterKey() => default;

        public void CheckIn(Connection connection, bool showMessage)
        {
            ConnectionStateManager.CheckInState(connection);
            ConnectionStateManager.RefreshConnectionStates();
        }

        public void CheckInAutomaticallyOnClose(Connection connection)
        {
            if (ConnectionStateManager.IsAutomaticCheckOut(connection) && ConnectionStateManager.IsCheckOutFromCurrentUser(connection))
            {
                CheckIn(connection, false);
            }
        }

        public void CheckOut(Connection connection)
        {
            // As CheckInState does: the state is kept on the parent entry.
            if (connection.IsChild)
            {
                connection = connection.Parent;
            }

            if (ConnectionStateManager.IsSupported && ConnectionManager.DataSource.State.CheckOut(connection, null, null))
            {
                LogManager.LogConnectionCheckedOut(connection, null, null);
                ConnectionStateManager.RefreshConnectionStates();
            }
        }

        public bool EditConnection(Connection connection, OpenConnectionMode? mode, ConnectionDataSourceDestination destination) => default;

        public void EditDataSourceSettings(DataSourceSettingsSections section) { }

        public void ExecuteMacroScript(Connection connection, Connection macroConnection, ExecuteMacroScriptMode mode) { }

        public void ExecuteTypingMacro(Connection macroConnection, ExecuteMacroScriptMode mode, Connection connection) { }

        public void ManageLicenses(bool showExpired, string licenseID) { }

        public void OpenConnection(Connection connection, OpenConnectionMode mode = default) { }

        public Connection ParentConnections(Connection parent, Connection[] connections, bool useParentCredentials, bool useInheritedVPN) => default;

        public void RefreshConnections(bool reload = false, bool keepSelection = false, bool refreshView = true, bool force = false) => ConnectionManager.RefreshConnections();

        public void RefreshDashboard() { }

        public void RegisterVersion() { }

        public void ResolvePasswords(Connection connection) => DataSourceManager.ResolvePasswords(connection);

        public string ResolveSensitiveOrPassword(string sensitiveOrPassword) => DataSourceManager.ResolveSensitiveOrPassword(sensitiveOrPassword);

        public string ResolveSensitiveOrPassword(Connection connection, string sensitiveOrPassword) => DataSourceManager.ResolveSensitiveOrPassword(connection, sensitiveOrPassword);

        public void ResolveSensitivesAndPasswords(Connection connection)
        {
            DataSourceManager.ResolveSensitives(connection);
            DataSourceManager.ResolvePasswords(connection);
        }

        public void ResolveSensitivesAndPasswords(IEnumerable<Connection> connections)
        {
            foreach (var connection in connections)
            {
                ResolveSensitivesAndPasswords(connection);
            }
        }

        public void SelectConnection(string connectionID) { }

        public void SelectDataSource(Guid dataSourceID) => DataSourceManager.SelectDataSource(dataSourceID);

        public Connection[] UnParentSubConnections(Connection[] connections) => default;

        public bool ViewBackupSubscription() => default;

        public void ViewPassword(Connection connection) { }
    }
}
