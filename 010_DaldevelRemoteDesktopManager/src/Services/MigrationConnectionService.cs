/*
 * Exposes the available migration actions and runs a data source migration for a given
 * ConnectionEngine, both through MigrationConnectionManager. MigrateDataSource returns the
 * manager's bool unchanged.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class MigrationConnectionService : IMigrationConnectionService
	{
		public MigrateConnectionAction[] Actions => MigrationConnectionManager.Actions;

		public string ServiceName => nameof(MigrationConnectionService);

		public bool MigrateDataSource(ConnectionEngine engine)
		{
			return MigrationConnectionManager.MigrateDataSource(engine);
		}
	}
}
