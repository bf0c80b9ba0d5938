using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// Creates and upgrades the schema of a database data source. The schema version is kept in
    /// the DatabaseInfo table; each upgrade step is a script (statements separated by
    /// UpgradeScriptSeparator) of the data source's server type, run in one transaction with the
    /// new version written at its end.
    /// </summary>
    public partial class DatabaseUpdater
    {
        public DatabaseUpdater(IDatabaseUpdater updater)
        {
            Updater = updater;
        }

        public IDatabaseUpdater Updater { get; }

        public string UpgradeScriptSeparator => ";";

        /// <summary>The script that creates the whole current schema in an empty database.</summary>
        public string DBScriptInit => Prefix(GetInitScript(Updater.ServerType)) + UpgradeScriptSeparator + VersionScript(CurrentVersion);

        /// <summary>The version the newest upgrade step brings the schema to.</summary>
        public int CurrentVersion => GetUpgradeActions(Updater.ServerType).Select(a => a.Version).DefaultIfEmpty(InitVersion).Max();

        /// <summary>The schema version the database holds; 0 when it holds none or can't be read.</summary>
        public int DatabaseVersion
        {
            get
            {
                try
                {
                    using (var connection = Updater.CreateDbConnection())
                    {
                        if (connection == null)
                            return 0;

                        Updater.OpenConnection(connection);
                        using (var command = connection.CreateCommand())
                        {
                            command.CommandText = $"SELECT MAX(DatabaseVersion) FROM {Updater.SQLTablePrefix}DatabaseInfo";
                            var value = command.ExecuteScalar();
                            return value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Updater.LogDebug(ex);
                    return 0;
                }
            }
        }

        public bool IsUpgradeRequired => DatabaseVersion < CurrentVersion;

        public bool Upgrade()
        {
            return Upgrade(Updater.SilentUpdate, null);
        }

        /// <summary>
        /// Runs every step above the database's version in order. Without silent the user is asked
        /// first; false means declined or failed, and the schema stays at the last finished step.
        /// </summary>
        public bool Upgrade(bool silent, global::Core.IWindow parentWindow)
        {
            int version = DatabaseVersion;

            // The MySQL/MariaDB kind has no create step of its own (the SQLite kind runs
            // DBScriptInit when it creates its file): an empty database gets the whole schema here.
            if (version == 0 && Updater.ServerType == ServerType.Dedicated)
            {
                try
                {
                    using (var connection = Updater.CreateDbConnection())
                    {
                        Updater.OpenConnection(connection);
                        using (var transaction = connection.BeginTransaction())
                        {
                            Updater.ExecuteScript(DBScriptInit, transaction);
                            transaction.Commit();
                        }
                    }

                    version = CurrentVersion;
                    Updater.DatabaseVersionInit(version);
                }
                catch (Exception ex)
                {
                    Updater.ShowUpgradeError(ex, new DatabaseUpgradeAction(CurrentVersion, DBScriptInit));
                    return false;
                }
            }

            var actions = GetUpgradeActions(Updater.ServerType).Where(a => a.Version > version).OrderBy(a => a.Version).ToList();

            if (actions.Count == 0)
                return true;

            if (!silent && !Updater.UpgradeConfirmationPrompt())
                return false;

            Updater.BeforeUpgrade(silent);

            foreach (var action in actions)
            {
                try
                {
                    using (var connection = Updater.CreateDbConnection())
                    {
                        Updater.OpenConnection(connection);
                        using (var transaction = connection.BeginTransaction())
                        {
                            if (!string.IsNullOrEmpty(action.Script))
                                Updater.ExecuteScript(Prefix(action.Script), transaction);

                            ExecuteToken(action);

                            Updater.ExecuteScript(VersionScript(action.Version), transaction);
                            transaction.Commit();
                        }
                    }

                    Updater.DatabaseVersionInit(action.Version);
                }
                catch (Exception ex)
                {
                    Updater.ShowUpgradeError(ex, action);
                    return false;
                }
            }

            Updater.AfterUpgrade(silent);
            return true;
        }

        /// <summary>Carries out an upgrade step that is done in code; the kinds of server that have one override it.</summary>
        public virtual void ExecuteToken(DatabaseUpgradeAction action)
        {
        }

        private string Prefix(string script)
        {
            return script.Replace("{prefix}", Updater.SQLTablePrefix ?? string.Empty);
        }

        private string VersionScript(int version)
        {
            return $"DELETE FROM {Updater.SQLTablePrefix}DatabaseInfo{UpgradeScriptSeparator}INSERT INTO {Updater.SQLTablePrefix}DatabaseInfo (DatabaseVersion) VALUES ({version})";
        }
    }
}
