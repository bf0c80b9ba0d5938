using System;
using System.Data;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// What the database updater needs from the data source whose schema it creates and upgrades.
    /// </summary>
    public interface IDatabaseUpdater
    {
        ServerType ServerType { get; }

        string SQLTablePrefix { get; }

        bool SilentUpdate { get; }

        IDbConnection CreateDbConnection(int? connectTimeout = null);

        void OpenConnection(IDbConnection dbConnection);

        int ExecuteScript(string script, IDbTransaction dbTransaction);

        void BeforeUpgrade(bool silent);

        void AfterUpgrade(bool silent);

        bool UpgradeConfirmationPrompt();

        void ShowUpgradeError(Exception ex, DatabaseUpgradeAction action);

        void DatabaseVersionInit(int dbVersion);

        void LogDebug(Exception ex);
    }
}
