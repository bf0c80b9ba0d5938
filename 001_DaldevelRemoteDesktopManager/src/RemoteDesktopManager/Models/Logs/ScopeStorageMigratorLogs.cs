/*
 * Records one storage migration log entry and renders it as a localized line of text. The entry
 * holds the kind of item migrated, its data source and repository, the old and new paths, whether
 * the migration succeeded, and when it happened. All fields are read-only and are set by the
 * constructor. ToString picks a resource format string according to the entry type.
 */
using System;

namespace RemoteDesktopManager.Models.Logs
{
    using Resources = Daldevel.RemoteDesktopManager.Properties.UIResources;
    public class ScopeStorageMigratorLogs
    {
        public readonly string DataSourceName;
        public readonly bool MigrationSucceeded;

        public readonly string OldPath;
        public readonly string NewPath;
        public readonly string RepositoryName;
        public readonly string EntryName;
        public readonly DateTime DateTime;

        public readonly MigrationTypeLog MigrationTypeLogEnum;

        /// <summary>
        /// Leaves every field at its default: MigrationTypeLogEnum is Empty, MigrationSucceeded is
        /// false and the strings are null. ToString then renders the Empty template with a null
        /// path and the failed label.
        /// </summary>
        public ScopeStorageMigratorLogs()
        {
        }

        public ScopeStorageMigratorLogs(MigrationTypeLog logType, string datasourceName, string repositoryName, string oldPath, string newPath, bool migrationSucceeded, string entryName)
        {
            MigrationTypeLogEnum = logType;
            DataSourceName = datasourceName;
            MigrationSucceeded = migrationSucceeded;
            RepositoryName = repositoryName;
            OldPath = oldPath;
            NewPath = newPath;
            EntryName = entryName;
            // The timestamp is taken when the entry is created, not when it is rendered.
            DateTime = DateTime.Now;
        }

        /// <summary>
        /// Joins the data source and repository with a dot, so "Main" and "Team" give "Main.Team".
        /// A null or empty repository leaves just "Main".
        /// </summary>
        private string PathString => string.IsNullOrEmpty(RepositoryName) ? DataSourceName : DataSourceName + '.' + RepositoryName;

        /// <summary>
        /// Every template receives the timestamp as {0}. Most then get the path as {1}, the success
        /// or failed label as {2}, and the old and new paths after that. The two linked-file
        /// entries insert the entry name before the paths. An unknown enum value renders as an
        /// empty string.
        /// </summary>
        public override string ToString()
        {
            switch (MigrationTypeLogEnum)
            {
                case MigrationTypeLog.Skipped:
                    return string.Format('['+"UTC"+']' + " " + Resources.lblMigrationSkipped, DateTime, PathString);
                case MigrationTypeLog.Empty:
                    return string.Format('['+"UTC"+']' + " " + Resources.lblMigrationEmpty, DateTime, PathString, MigrationSucceeded ? Resources.lblSuccess : Resources.lblFailed);
                case MigrationTypeLog.DatasourceXML:
                    return string.Format('['+"UTC"+']' + " " + Resources.lblScopeStorageMigratedDatasourceXML, DateTime, PathString, MigrationSucceeded ? Resources.lblSuccess : Resources.lblFailed, OldPath, NewPath);
                case MigrationTypeLog.DatasourceBackup:
                    return string.Format('['+"UTC"+']' + " " + Resources.lblScopeStorageMigratedDatasourceBackup, DateTime, PathString, MigrationSucceeded ? Resources.lblSuccess : Resources.lblFailed, OldPath, NewPath);
                case MigrationTypeLog.PersonalPrivateKey:
                    // This entry carries no data source path, so the status moves to {1} and the
                    // paths to {2} and {3}.
                    return string.Format('['+"UTC"+']' + " " + Resources.lblScopeStorageMigratedPersonalPrivatekeyPath, DateTime, MigrationSucceeded ? Resources.lblSuccess : Resources.lblFailed, OldPath, NewPath);
                case MigrationTypeLog.DocumentLinkFile:
                    return string.Format('['+"UTC"+']' + " " + Resources.lblMigrationLinkedFile, DateTime, PathString, MigrationSucceeded ? Resources.lblSuccess : Resources.lblFailed, EntryName, OldPath, NewPath);
                case MigrationTypeLog.PrivateKeyLinkFile:
                    return string.Format('['+"UTC"+']' + " " + Resources.lblMigrationLinkedPrivateKeyFile, DateTime, PathString, MigrationSucceeded ? Resources.lblSuccess : Resources.lblFailed, EntryName, OldPath, NewPath);
                default:
                    return string.Empty;
            }
        }

        public enum MigrationTypeLog
        {
            Empty,
            Skipped,
            DatasourceXML,
            DatasourceBackup,
            PersonalPrivateKey,
            DocumentLinkFile,
            PrivateKeyLinkFile
        }
    }
}
