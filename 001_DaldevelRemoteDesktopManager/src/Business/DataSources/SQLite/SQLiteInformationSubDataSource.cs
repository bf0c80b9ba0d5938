/*
 * Writes SQLite details into a StringBuilder for the inherited information sub data source, which
 * is told to show its general and session parts. When the parent is a SQLiteConnectionDataSource
 * it adds a header and a table with rows for the database file name, version and file size, full
 * path, data source type, whether a password is required, and whether a backup is configured.
 */
namespace Daldevel.RemoteDesktopManager.Business.DataSources.SQLite
{
    using System.Text;
    using Daldevel.RemoteDesktopManager;
    using Daldevel.RemoteDesktopManager.Managers;
    using Daldevel.RemoteDesktopManager.Properties;
    using Daldevel.Utils;
    using System.IO;

    public class SQLiteInformationSubDataSource : InformationSubDataSource
    {
        protected override bool ShowGeneral
        {
            get { return true; }
        }

        protected override bool ShowSessions
        {
            get { return true; }
        }

        protected override void AddDetails(StringBuilder sb, OfflineMode offlineMode, string offlineFilePath, string department)
        {
            var sqliteDataSource = this.Parent as SQLiteConnectionDataSource;
            // Nothing is written when the parent is not a SQLite connection.
            if (sqliteDataSource != null)
            {
                // Prefixing an empty string gives a string even when Version is null; the file
                // size is appended only when GetFileSize returns something other than -1.
                var newVersion = "" + this.Version;
                var databasePath = sqliteDataSource.DatabasePathExpanded;
                var dbSize = FileUtils.GetFileSize(databasePath);
                if (dbSize != -1)
                {
                    newVersion += " " + FormatManager.FormatFileSize(dbSize);
                }

                DataSourceInformationManager.AddHeader(sb, UIResources.mnuMyDataSourceInfo, "info");

                DataSourceInformationManager.BeginTable(sb);

                DataSourceInformationManager.AddRow(sb, UIResources.lblDatabase, Path.GetFileName(databasePath), newVersion, databasePath, null);

                DataSourceInformationManager.AddRow(sb, UIResources.gbDataSourceType, EnumExtensions.GetEnumDescription(sqliteDataSource.DataSourceType));

                DataSourceInformationManager.AddRow(sb, UIResources.lblRequiresPassword, sqliteDataSource.RequiresPassword);

                // Any backup connection type whose value is greater than None counts as
                // configured.
                DataSourceInformationManager.AddRow(sb, UIResources.lblBackupConfigured, sqliteDataSource.BackupConnectionType > BackupConnectionType.None);

                DataSourceInformationManager.EndTable(sb);
            }
        }
    }
}
