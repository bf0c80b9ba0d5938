#if !RDM_REBRAND
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Managers
{
    internal static class ActionServiceFacade
    {
        internal static Connection BrowseCredentials(Connection[] connections = null)
        {
            return ActionService.BrowseCredentials(connections);
        }

        internal static bool CanCopyOtp(Connection connection)
        {
            return ActionService.CanCopyOTP(connection);
        }

        internal static void EditDataSourceSettings(DataSourceSettingsSections section = default)
        {
            ActionService.EditDataSourceSettings(section);
        }

        internal static string ResolveSensitiveOrPassword(string sensitiveOrPassword)
        {
            return ActionService.ResolveSensitiveOrPassword(sensitiveOrPassword);
        }

        internal static void ResolveConnectionSensitives(Connection connection)
        {
            ActionService.ResolveSensitivesAndPasswords(connection);
        }

        internal static void ResolveConnectionsSensitives(IEnumerable<Connection> connections)
        {
            ActionService.ResolveSensitivesAndPasswords(connections.ToArray());
        }

        internal static void ResolveConnectionArraySensitives(Connection[] connections)
        {
            ActionService.ResolveSensitivesAndPasswords(connections);
        }

        internal static bool CanViewPassword(Connection connection, bool showMessage = true)
        {
            return ActionService.CanViewPassword(connection, showMessage);
        }
    }
}
#endif
