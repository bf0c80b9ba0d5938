/*
 * Declares the host interface's entry commands: adding, editing, opening, checking in and out,
 * resolving passwords and sensitive values, and refreshing the entry list, the selection and the
 * dashboard. Most methods take a Connection plus behaviour flags. Several return bool, and a few
 * return the Connection or array of connections they pick or rearrange.
 */
using System;
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the Action service, as the callers reach it through Kernel: the commands of
    /// the host's interface that act on entries.
    /// </summary>
    public interface IActionService : IService
    {
        bool SupportPasswordAnalyzer { get; }

        bool AddConnection(Connection connection, bool selectConnection, bool refresh);
        Connection BrowseCredentials(Connection[] connections);
        bool CanCopyOTP(Connection connection);
        bool CanEdit(Connection connection);
        bool CanViewPassword(Connection connection, bool showMessage);
        bool ChangeMasterKey();
        void CheckIn(Connection connection, bool showMessage);
        void CheckInAutomaticallyOnClose(Connection connection);
        void CheckOut(Connection connection);
        /// <summary>
        /// The mode is nullable, so a caller can leave the open mode unset by passing null.
        /// </summary>
        bool EditConnection(Connection connection, OpenConnectionMode? mode, ConnectionDataSourceDestination destination);
        void EditDataSourceSettings(DataSourceSettingsSections section);
        void ExecuteMacroScript(Connection connection, Connection macroConnection, ExecuteMacroScriptMode mode);
        void ExecuteTypingMacro(Connection macroConnection, ExecuteMacroScriptMode mode, Connection connection);
        void ManageLicenses(bool showExpired, string licenseID);
        /// <summary>
        /// When omitted, mode is default(OpenConnectionMode), the enum's zero value.
        /// </summary>
        void OpenConnection(Connection connection, OpenConnectionMode mode = default);
        Connection ParentConnections(Connection parent, Connection[] connections, bool useParentCredentials, bool useInheritedVPN);
        /// <summary>
        /// Every flag is optional, so a bare call equals RefreshConnections(false, false, true,
        /// false).
        /// </summary>
        void RefreshConnections(bool reload = false, bool keepSelection = false, bool refreshView = true, bool force = false);
        void RefreshDashboard();
        void RegisterVersion();
        void ResolvePasswords(Connection connection);
        /// <summary>
        /// There are two overloads: this one takes only the value, and the next also takes the
        /// Connection it belongs to.
        /// </summary>
        string ResolveSensitiveOrPassword(string sensitiveOrPassword);
        string ResolveSensitiveOrPassword(Connection connection, string sensitiveOrPassword);
        /// <summary>
        /// Overloaded for a single entry and for any sequence of entries.
        /// </summary>
        void ResolveSensitivesAndPasswords(Connection connection);
        void ResolveSensitivesAndPasswords(IEnumerable<Connection> connections);
        void SelectConnection(string connectionID);
        void SelectDataSource(Guid dataSourceID);
        Connection[] UnParentSubConnections(Connection[] connections);
        bool ViewBackupSubscription();
        void ViewPassword(Connection connection);
    }
}
