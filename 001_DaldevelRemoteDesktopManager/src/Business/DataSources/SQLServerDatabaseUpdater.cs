/*
 * Runs named upgrade tokens for SQL Server. Only FixReadOnlyUserDBGrants has an effect, and only
 * when the updater is an SQL Server data source whose Security is the SQL Server security sub data
 * source.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.SSWebService;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class SQLServerDatabaseUpdater : DatabaseUpdater
    {
        public SQLServerDatabaseUpdater(IDatabaseUpdater updater) : base(updater)
        {
            
        }

        /// <summary>
        /// Null actions, empty tokens, other updaters and unknown tokens all return silently.
        /// </summary>
        public override void ExecuteToken(DatabaseUpgradeAction action)
        {
            if (action == null)
                return;
            if (string.IsNullOrEmpty(action.Token))
                return;

            var dataSource = Updater as SQLServerConnectionDataSource;

            if (dataSource?.Security is SQLServerSecuritySubDataSource securitySub && action.Token == "FixReadOnlyUserDBGrants")
                securitySub.FixReadOnlyUserDBGrants();
        }
    }
}
