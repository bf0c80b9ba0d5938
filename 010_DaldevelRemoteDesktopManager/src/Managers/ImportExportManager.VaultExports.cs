/*
 * Builds vault exports from the current data source's entries and reads them back from files.
 * GetRDMExportStringForCurrentVault picks the entries, logs the export and builds export settings
 * from the user's chosen mode. It hands these to ConvertToRDMVaultExport, which runs
 * ExportConnections and wraps the result with vault and database identity. DeserializeRDXFile
 * reads a file by URI, unprotects it with the master key, deserializes an array of vault exports
 * and rejects data above version 4. The private helpers pull referenced credential and VPN entries
 * into an export list, gather CSV columns and row counts, and ask for an import password.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.Utils;
using RemoteDesktopManager.AddOn;


namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class ImportExportManager
    {
        public static RDMVaultExport GetRDMExportStringForCurrentVault(IExportModeResult exportSelectMode, RepositoryEntity vault, RDMVaultExport[] rdmVaultExports, bool isLastVault, SerializationFormat serializationFormat = SerializationFormat.Xml)
        {
            // Keeps every entry whose type is neither File nor Group; the single & evaluates both
            // comparisons, which changes nothing here.
            var localConnections = ConnectionManager.Connections.Where(p => p.ConnectionType != ConnectionType.File & p.ConnectionType != ConnectionType.Group).ToList();
            // Select(p => p) adds nothing; the flag is set on the items the query yields from
            // ConnectionManager.Connections.
            localConnections.Select(p => p).ForEach(p => p.UseCredentialGlobal = false);

            // Xml is the fallback, so any format other than Json or Csv is logged as Xml.
            var logExportFormat = LogConnectionExportedFormat.Xml;

            switch (serializationFormat)
            {
                case SerializationFormat.Json:
                    {
                        logExportFormat = LogConnectionExportedFormat.Json;
                        break;
                    }
                case SerializationFormat.Csv:
                    {
                        logExportFormat = LogConnectionExportedFormat.Csv;
                        break;
                    }
            }


            // This runs before the empty check, so an export with no entries is still logged; the
            // second flag is true only when a master key was given.
            LogManager.LogExportAll(exportSelectMode.IncludeCredentials, !string.IsNullOrEmpty(exportSelectMode.MasterKey), logExportFormat);

            // No exportable entries yields null rather than an empty export.
            if (ArrayUtils.IsNullOrEmpty(localConnections) || localConnections.Count == 0)
                return null;

            // IncludeRelated, LogExport and ExcludeShortcuts are fixed to false; the remaining
            // settings come from the export mode, with the master key turned into a SecureString.
            var connectionExportSettings = new ConnectionExportSettings
                                           {
                                               ExcludeShortcuts = false,
                                               ExportSerializationFormat = serializationFormat,
                                               IncludeAttachments = exportSelectMode.IncludeAttachments,
                                               IncludeCredentials = exportSelectMode.IncludeCredentials,
                                               IncludeRelated = false,
                                               LogExport = false,
                                               IncludeSecurityGroups = exportSelectMode.IncludeSecurityGroups,
                                               MasterKey = StringUtils.ToSecureString(exportSelectMode.MasterKey),
                                               RemoveAllGroups = exportSelectMode.RemoveAllFolders,
                                               Version = exportSelectMode.ExportFileVersion
                                           };

            // The repository passed on is RepositoryManager.Repository, which supplies the vault
            // ID, name, description and offline flag, and the wait progress is turned off.
            return ConvertToRDMVaultExport(RepositoryManager.Repository, localConnections.ToArray(), connectionExportSettings, false);
        }

        public static RDMVaultExport ConvertToRDMVaultExport(RepositoryEntity vault, Connection[] connections, ConnectionExportSettings connectionExportSettings, bool showWaitProgress = true)
        {
            // A null vault and a failed ExportConnections both give null, so callers cannot tell
            // the two apart.
            if (vault == null)
                return null;

            List<Connection> exportedConnections = new List<Connection>();

            List<AttachmentItem> exportedAttachmentItems = new List<AttachmentItem>();

            // ExportConnections fills both lists; when it reports false, nothing partial is
            // returned.
            if (!ExportConnections(exportedConnections, exportedAttachmentItems, connections, connectionExportSettings))
                return null;

            // Version 4 is the highest version DeserializeRDXFile accepts, and both objects carry
            // the same DatabaseID.
            var rDMExport = new RDMExport()
            {
                Version = 4,
                AttachmentItems = exportedAttachmentItems.ToArray(),

                Connections = exportedConnections.ToArray(),
                DatabaseID = DataSourceManager.DBID
            };

            var vaultExported = new RDMVaultExport()
            {
                DatabaseID = DataSourceManager.DBID,
                VaultID = vault.ID.ToString(),
                VaultName = vault.Name,
                VaultDescription = vault.Description,
                VaultAllowOffline = vault.IsAllowedOffline,
                RDMExport = rDMExport
            };

            return vaultExported;
        }


        public static RDMVaultExport[] DeserializeRDXFile(string fileName, string masterkey = null)
        {
            RDMVaultExport[] exportedData = null;

            if (string.IsNullOrEmpty(fileName))
                return null;

            // The name is treated as an Android URI, so scoped-storage content URIs work as well
            // as paths.
            var fileUri = Android.Net.Uri.Parse(fileName);

            if (fileUri == null || !ScopedStorageHelper.FileExits(fileUri))
            {
                MsgBox.Show(string.Format(MsgResources.TheFileXisEmptyOrInvalid, Path.GetFileName(fileName)));
                return null;
            }

            string shareFile = ScopedStorageHelper.ReadAllTextFromUri(fileUri);
            // The text is unprotected with the given master key before parsing; a null result ends
            // the import with null.
            shareFile = Unprotect(shareFile, masterkey);

            if (shareFile == null)
                return null;

            try
            {
                // A parse failure is logged, shown to the user and turned into null instead of
                // being thrown.
                exportedData = (RDMVaultExport[])SerializationManager.LoadObjectFromString(shareFile, typeof(RDMVaultExport[]), false, null);
            }
            catch (Exception ex)
            {
                LogManager.LogDebug(ex);

                MsgBox.Show(MsgResources.UnableToImportTheDataPleaseMakeSureTheFileIsAValidRDXFile);

                return null;
            }

            // A null or empty array is returned as it is, without the version check.
            if (exportedData == null || exportedData.Length == 0)
                return exportedData;

            // Only the first vault's version is checked; for example, a file whose first export
            // says Version 5 is refused while Version 4 passes.
            if (exportedData[0].RDMExport.Version > 4)
            {
                MsgBox.Show(MsgResources.UnableToImportTheDataMoreRecentVersionOfRDM);
                return null;
            }

            return exportedData;
        }

        public static void RegisterAddOn(ISessionImportAddOn sessionImportAddOn, bool isAddOn)
        {
            // Add-ons without an ID are skipped without notice.
            if (sessionImportAddOn == null || sessionImportAddOn.AddOnID == Guid.Empty)
                return;

            SessionImportAddOns.Add(sessionImportAddOn);
        }

        #region MeThod

        internal static void CreateMissingTags(List<Connection> connections, List<Connection> validConnections, bool createExternalConnections = true)
        {
            if (connections == null)
                return;

            // The loop walks a snapshot because entries are added to connections inside it; those
            // added entries are not scanned for their own references.
            var connectionsArray = connections.ToArray();

            foreach (var currentConnection in connectionsArray)
            {
                //check
                CheckMissingCreds(currentConnection.CredentialConnectionID, connections);
                CheckMissingCreds(currentConnection.RDP.GatewayCredentialConnectionID, connections);
                CheckMissingCreds(currentConnection.DataEntry.CredentialConnectionID, connections);
                CheckMissingCreds(currentConnection.Tools.CredentialConnectionID, connections);
                CheckMissingCreds(currentConnection.RunAsConnection.CredentialConnectionID, connections);

                // A VPN that reuses another session needs that session in the export too, found by
                // ID in the data source.
                var existingSessionID = currentConnection.VPN.ExistingSessionID;

                if (!string.IsNullOrEmpty(existingSessionID))
                {
                    Connection existingSession = EngineCurrencyManager.DataSourceEngine.FindConnection(existingSessionID);
                    if (existingSession != null && !connections.Exists(_ => _.ID == existingSession.ID))
                    {
                        // A clone is added, so the detach step below acts on the added copy and
                        // not on the found session.
                        var existingSessionClone = existingSession.Clone(true, true);
                        connections.Add(existingSessionClone);

                        if (!createExternalConnections)
                        {
                            DetachExternalConnection(existingSessionClone);
                        }

                        // Only the found session's main credential is pulled in, not its gateway,
                        // data entry, tools or run-as credentials.
                        CheckMissingCreds(existingSession.CredentialConnectionID, connections);
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds the credential entry the ID names to the exported entries when it is not there yet
        /// and the data source holds it; an empty ID adds nothing.
        /// </summary>
        private static void CheckMissingCreds(string credentialConnectionID, List<Connection> connections)
        {
            // An empty ID means no credential link, so nothing is looked up.
            if (string.IsNullOrEmpty(credentialConnectionID))
                return;

            Connection credential = EngineCurrencyManager.DataSourceEngine.FindConnection(credentialConnectionID);
            // The match is on the found entry's ID, so a credential already in the list is not
            // added twice.
            if (credential != null && !connections.Exists(_ => _.ID == credential.ID))
                connections.Add(credential.Clone(true, true));
        }

        /// <summary>
        /// The entry no longer counts as one of another repository.
        /// </summary>
        private static void DetachExternalConnection(Connection connection)
        {
            connection.IsExternalRepository = false;
        }

        private static void WriteCsvHeader(Connection connection, Csv export, List<string> requiredColumns, Dictionary<DataEntryConnectionTypeDescriptor, string[]> columnsByConnectionType, int requiredColumnsCount, CsvRow headerRow)
        {
            // Appends the column names of each connection type in the entry; a descriptor missing
            // from columnsByConnectionType makes the dictionary indexer throw
            // KeyNotFoundException.
            connection.DataEntry.ConnectionTypes.ForEach(_ => requiredColumns.AddRange(columnsByConnectionType[_.Descriptor]));
        }

        private static int GetCsvRowCount(Connection connection)
        {
            // Entries that are not credential entries always take one CSV row.
            if (connection.ConnectionType != ConnectionType.CredentialEntry)
                return 1;

            var credentials = CredentialTypeManager.Find(connection);
            // A credential entry whose type has no handler takes no rows.
            if (credentials == null)
                return 0;

            return credentials.GetCsvRowCount(connection);
        }

        private static string GetImportPassword()
        {
            var xmlMasterKeyResult = UIService.ShowXmlMasteyKeyLogin();
            // Cancelling returns null, which callers can tell apart from an empty master key.
            if (xmlMasterKeyResult.Canceled) return null;

            return xmlMasterKeyResult.MasterKey;
        }

        #endregion //Methods
    }
}
