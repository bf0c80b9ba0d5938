/*
 * Exposes the connection migration actions and data-source migration of
 * Kernel.MigrationConnectionService through static members, forwarding every call unchanged.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    internal static class MigrationConnectionManager
    {
        internal static MigrateConnectionAction[] Actions => Kernel.MigrationConnectionService.Actions;

        internal static bool MigrateDataSource(ConnectionEngine engine) => Kernel.MigrationConnectionService.MigrateDataSource(engine);
    }
}
