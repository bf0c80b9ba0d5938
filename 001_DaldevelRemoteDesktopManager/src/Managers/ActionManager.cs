using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Static facade over Kernel.ActionService; every member forwards its arguments unchanged, so
    /// null handling and side effects come from that service.
    /// </summary>
    internal static class ActionManager
    {
        /// <summary>
        /// Browses for potential credentials
        /// </summary>
        /// <param name="connections">Connections that will be added on top of the selected one</param>
        /// <returns>The selected connection</returns>
        internal static Connection BrowseCredentials(Connection[] connections = null) => Kernel.ActionService.BrowseCredentials(connections);

        /// <summary>
        /// Check if the connection has otp enabled
        /// </summary>
        internal static bool CanCopyOTP(Connection connection) => Kernel.ActionService.CanCopyOTP(connection);
        /// <summary>
        /// Launches the data source settings page
        /// </summary>
        internal static void EditDataSourceSettings(DataSourceSettingsSections targetSection = DataSourceSettingsSections.General) => Kernel.ActionService.EditDataSourceSettings(targetSection);

        /// <summary>
        /// Resolves the sensitive or a password to a plain text format.
        /// </summary>
        /// <param name="sper">The sensitive or password.</param>
        /// <returns>A plain text password</returns>
        internal static string ResolveSensitiveOrPassword(string sper) => Kernel.ActionService.ResolveSensitiveOrPassword(sper);
        /// <summary>
        /// Resolves the sensitive and passwords. Useful if you need to export or display raw data
        /// </summary>
        internal static void ResolveSensitivesAndPasswords(Connection connection) => Kernel.ActionService.ResolveSensitivesAndPasswords(connection);

        /// <summary>
        /// Resolves the sensitives and passwords. Useful if you need to export or display raw data
        /// </summary>
        /// <param name="connections">The connections.</param>
        internal static void ResolveSensitivesAndPasswords(IEnumerable<Connection> connections) => Kernel.ActionService.ResolveSensitivesAndPasswords(connections.ToArray());

        /// <summary>
        /// Resolves the sensitives and passwords. Useful if you need to export or display raw data
        /// </summary>
        /// <param name="connections">The connections.</param>
        internal static void ResolveSensitivesAndPasswords(Connection[] connections) => Kernel.ActionService.ResolveSensitivesAndPasswords(connections);


        /// <summary>
        /// Checks if the profile can view password
        /// </summary>
        internal static bool CanViewPassword(Connection connection, bool includeEmptyCheck = true)
        {
            // includeEmptyCheck defaults to true and is forwarded unchanged; pass false to leave
            // the choice to the service without that flag.
            return Kernel.ActionService.CanViewPassword(connection, includeEmptyCheck);
        }
    }
}
