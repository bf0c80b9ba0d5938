/*
 * Backs up the connections of the active data source to a file. The target path joins the data
 * source's backup directory and file name. Backup first validates the settings and the existence
 * of the target. It then encrypts the connections with the backup master key and writes the text
 * either through System.IO or through ScopedStorageHelper, depending on whether the target is
 * found as a plain file or only as an Android URI.
 */
using System;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class FileExportBackupDescriptor : BackupDescriptor
    {
        public static readonly string BackupExtension = ".rdm";

        /// <summary>
        /// Built from ConnectionService.DataSource, not from any data source passed to Backup or
        /// ValidateDataSource. Empty when either part is missing.
        /// </summary>
        public string Destination
        {
            get
            {
                if (!string.IsNullOrEmpty(ConnectionService.DataSource.BackupFileName) && !string.IsNullOrEmpty(ConnectionService.DataSource.BackupDirectory))
                {
                    return FileUtils.Combine(ConnectionService.DataSource.BackupDirectory, ConnectionService.DataSource.BackupFileName);
                }

                return string.Empty;
            }
        }


        public override string DestinationName
        {
            get
            {
                if (!string.IsNullOrEmpty(ConnectionService.DataSource.BackupFileName) && !string.IsNullOrEmpty(ConnectionService.DataSource.BackupDirectory))
                {
                    return FileUtils.Combine(ConnectionService.DataSource.BackupDirectory, ConnectionService.DataSource.BackupFileName);
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Checks the file name and directory after global variable formatting, but tests existence
        /// on Destination, which uses the unformatted values.
        /// </summary>
        public override bool IsConfigured
        {
            get
            {
                string fileName = Env(ConnectionService.DataSource.BackupFileName);
                string directory = Env(ConnectionService.DataSource.BackupDirectory);
                if (string.IsNullOrEmpty(fileName))
                {
                    return false;
                }
                if (string.IsNullOrEmpty(directory))
                {
                    return false;
                }
                Android.Net.Uri fileUri = Android.Net.Uri.Parse(Destination);
                // A plain file path is accepted first. Otherwise the text is treated as an Android
                // URI, which must parse and exist in scoped storage.
                if (System.IO.File.Exists(Destination))
                {
                    return true;
                }
                if (fileUri == null)
                {
                    return false;
                }
                if (!ScopedStorageHelper.FileExits(fileUri))
                {
                    return false;
                }

                return true;
            }
        }

        public override bool Backup(BaseConnectionDataSource dataSource, string connections, int entryCount, int itemCount, bool manualBackup)
        {
            if (!ValidateDataSource(dataSource))
            {
                return false;
            }

            // With a key, the text is encrypted using the key and the text of Guid.Empty as the
            // salt argument. Without one, it is written as given.
            string key = dataSource.BackupMasterkey;
            string content = connections;
            if (!string.IsNullOrEmpty(key))
            {
                content = UnsafeEncryptionService.EncryptWithSalt(connections, key, Guid.Empty.ToString());
            }

            // Writes through the same route on which ValidateDataSource found the file: System.IO
            // for a plain path, otherwise the URI in scoped storage.
            if (System.IO.File.Exists(Destination))
            {
                System.IO.File.WriteAllText(Destination, content);
            }
            else
            {
                ScopedStorageHelper.WriteAllText(Android.Net.Uri.Parse(Destination), content);
            }

            return true;
        }

        /// <summary>
        /// Checks run in order, and each failure shows one validation message and stops, so the
        /// user sees only the first problem.
        /// </summary>
        public override bool ValidateDataSource(BaseConnectionDataSource dataSource)
        {
            if (string.IsNullOrEmpty(dataSource.BackupFileName))
            {
                UIService.ShowValidationMessage(MsgResources.BackupFileNameIsInvalid);
                return false;
            }

            if (string.IsNullOrEmpty(dataSource.BackupDirectory))
            {
                UIService.ShowValidationMessage(MsgResources.BackupDestinationDoesNotExist);
                return false;
            }

            // The file must already exist, either as a plain path or as a scoped-storage URI,
            // because Backup overwrites the file and never creates it.
            if (!System.IO.File.Exists(Destination))
            {
                Android.Net.Uri fileUri = Android.Net.Uri.Parse(Destination);
                if (fileUri == null || !ScopedStorageHelper.FileExits(fileUri))
                {
                    UIService.ShowValidationMessage(MsgResources.BackupFileNotCreated + ": " + Destination);
                    return false;
                }
            }

            // An empty master key fails validation.
            if (string.IsNullOrEmpty(dataSource.BackupMasterkey))
            {
                UIService.ShowValidationMessage(MsgResources.BackupMasterkeyIsEmpty);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Expands global variables in a setting through VariableManager.FormatGlobal.
        /// </summary>
        private static string Env(string var)
        {
            return VariableManager.FormatGlobal(var);
        }

        /// <summary>
        /// Registers this descriptor as the File backup type, with its display name taken from
        /// BusinessResources.
        /// </summary>
        public FileExportBackupDescriptor()
            : base(BackupConnectionType.File)
        {
            Name = BusinessResources.BackupConnectionType_File;
        }
    }
}
