using Daldevel.RemoteDesktopManager.Business;
using System.Collections.Generic;
using System;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Stands in for the host's entry actions (its edit, browse, license and dashboard screens, which
    /// are not shipped), as HostUIService does for its screens; registered at start as IActionService.
    /// </summary>
    public class HostActionService : IActionService
    {
        public string ServiceName => "ActionService";

        public bool SupportPasswordAnalyzer { get; }

        public bool AddConnection(Connection connection, bool selectConnection, bool refresh) => default;

        public Connection BrowseCredentials(Connection[] connections) => default;

        public bool CanCopyOTP(Connection connection) => default;

        public bool CanEdit(Connection connection) => default;

        public bool CanViewPassword(Connection connection, bool showMessage) => default;

        public bool ChangeMasterKey() => default;

        public void CheckIn(Connection connection, bool showMessage) { }

        public void CheckInAutomaticallyOnClose(Connection connection) { }

        public void CheckOut(Connection connection) { }

        public bool EditConnection(Connection connection, OpenConnectionMode? mode, ConnectionDataSourceDestination destination) => default;

        public void EditDataSourceSettings(DataSourceSettingsSections section) { }

        public void ExecuteMacroScript(Connection connection, Connection macroConnection, ExecuteMacroScriptMode mode) { }

        public void ExecuteTypingMacro(Connection macroConnection, ExecuteMacroScriptMode mode, Connection connection) { }

        public void ManageLicenses(bool showExpired, string licenseID) { }

        public void OpenConnection(Connection connection, OpenConnectionMode mode = default) { }

        public Connection ParentConnections(Connection parent, Connection[] connections, bool useParentCredentials, bool useInheritedVPN) => default;

        public void RefreshConnections(bool reload = false, bool keepSelection = false, bool refreshView = true, bool force = false) { }

        public void RefreshDashboard() { }

        public void RegisterVersion() { }

        public void ResolvePasswords(Connection connection) { }

        public string ResolveSensitiveOrPassword(string sensitiveOrPassword) => default;

        public string ResolveSensitiveOrPassword(Connection connection, string sensitiveOrPassword) => default;

        public void ResolveSensitivesAndPasswords(Connection connection) { }

        public void ResolveSensitivesAndPasswords(IEnumerable<Connection> connections) { }

        public void SelectConnection(string connectionID) { }

        public void SelectDataSource(Guid dataSourceID) { }

        public Connection[] UnParentSubConnections(Connection[] connections) => default;

        public bool ViewBackupSubscription() => default;

        public void ViewPassword(Connection connection) { }
    }
}
