using System;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Moves the entries of a user vault that still carry another repository into the vault's
    /// own, as the migration of the private vault leaves them.
    /// </summary>
    public static class UserVaultMigrationManager
    {
        public static bool MigrateEngine(ConnectionEngine engine)
        {
            string repositoryID = engine.DataSource.RepositoryID;
            Connection[] stale = engine.Connections
                .Where(c => c.IsPrivate && !string.Equals(c.RepositoryID, repositoryID, StringComparison.OrdinalIgnoreCase))
                .ToArray();

            foreach (Connection connection in stale)
            {
                connection.RepositoryID = repositoryID;
                engine.SaveConnection(connection);
            }

            return stale.Length > 0;
        }
    }
}
