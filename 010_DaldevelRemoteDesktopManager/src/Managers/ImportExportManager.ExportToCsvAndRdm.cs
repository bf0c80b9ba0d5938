/*
 * Turns connections into CSV text or an RDM export string and writes it to a file path or Android
 * URI, and reads RDX vault exports back in for import. CSV export drops duplicate IDs and hostless
 * entries. When details are requested, it adds a header and resolves security group names. RDM
 * export puts the caller's flags into ConnectionExportSettings and passes them to
 * ExportToRDMString, which gathers entries and attachments through ExportConnections and then
 * calls Protect. Import deserializes an RDX file, may ask whether to keep permissions from a
 * foreign database, and tags each connection with its source file name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.DataStore.Manager;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class ImportExportManager
    {
        /// <summary>
        /// Without details, each line holds only the host and no header is written. With details,
        /// each row has six columns matching the header.
        /// </summary>
        public static void ExportToCsvFile(string fileName, Connection[] connections, bool includeDetails)
        {
            var builder = new StringBuilder();

            if (includeDetails)
            {
                var header = new[] { "Host", "Port", "Description", "Name", "Group", "Security Group" };

                // The header goes through the same Csv writer as the rows, so quoting and
                // separators match.
                var headerline = Csv.WriteCsvItems(header);
                builder.AppendLine(headerline);
            }

            //Find groups info or null if we don't need details
            var groupInfos = includeDetails ? GroupInfoManager.GetAllGroupInfos() : null;


            // Duplicate entries, matched by ID, are exported once; the first occurrence
            // is kept.
            connections = connections.DistinctBy(c => c.ID).ToArray();


            for (int i = 0; i < connections.Length; i++)
            {
                var connection = connections[i];
                // Entries without a host are left out in both modes, so the file can have fewer
                // rows than the deduplicated array.
                if (string.IsNullOrEmpty(connection.Host))
                {
                    continue;
                }

                if (includeDetails == false)
                {
                    // The host is passed through VariableManager.FormatAddhoc with its connection
                    // before being written as a single CSV item.
                    builder.AppendLine(Csv.WriteCsvItem(VariableManager.FormatAddhoc(connection.Host, false, connection), false));
                    continue;
                }

                // A port of zero or less gives an empty column. For example, 3389 becomes "3389"
                // and 0 becomes "". The invariant culture keeps digit formatting independent of
                // locale.
                var port = connection.HostPort <= 0 ? string.Empty : connection.HostPort.ToString(CultureInfo.InvariantCulture);
                var arguments = new[]
                {
                    VariableManager.FormatAddhoc(connection.Host, false, connection),
                    port,
                    VariableManager.FormatAddhoc(connection.Description, false, connection),
                    connection.NameFormatted,
                    connection.Group,
                    SecurityManager.GetSecurityGroupName(connection.SecurityGroup, groupInfos)
                };
                var csvItemLine = Csv.WriteCsvItems(arguments);
                builder.AppendLine(csvItemLine);
            }

            try
            {
                File.WriteAllText(fileName, builder.ToString());
                // This runs only if the write did not throw. The lambda ignores its element, so
                // the data source is updated once for each entry in the deduplicated array.
                connections.ForEach(e => ConnectionManager.DataSource.UpdateImportExportDateProject());
            }
            catch (Exception e)
            {
                // Write failures are logged and shown to the user, and the method returns normally
                // without telling the caller.
                LogManager.LogDebug(e);
                MessageManager.ShowError(MsgResources.UnableToExportHostList);
            }
        }

        public static void ExportToRDMFile(string fileName, Connection[] connections, bool includeCredentials, bool includeAttachments, bool logExport, bool includeRelated, SecureString masterKey = null,
        bool removeAllGroups = false, bool includeSecurityGroups = false, bool excludeShortcuts = false,
        SerializationFormat serializationFormat = SerializationFormat.Protobuf, RDMExportVersion version = RDMExportVersion.V2)
        {
            // A null or empty connection array, or an empty file name, ends the export silently.
            if (connections.IsNullOrEmpty() || connections.Length == 0 || string.IsNullOrEmpty(fileName)) return;

            var connectionExportSettings = new ConnectionExportSettings
            {
                IncludeCredentials = includeCredentials,
                IncludeAttachments = includeAttachments,
                MasterKey = masterKey,
                ExcludeShortcuts = excludeShortcuts,
                IncludeSecurityGroups = includeSecurityGroups,
                RemoveAllGroups = removeAllGroups,
                LogExport = logExport,
                Version = version,
                IncludeRelated = includeRelated,
                ExportSerializationFormat = serializationFormat
            };

            var all = ExportToRDMString(connections, connectionExportSettings);

            // A null or empty result means ExportConnections reported failure, so nothing is
            // written.
            if (string.IsNullOrEmpty(all)) return; // Could be an error while processing entities

            // The name is parsed as a URI so that both plain paths and content URIs can go through
            // the storage checks below.
            var uri = Android.Net.Uri.Parse(fileName);

            if (uri == null) return;

            try
            {
                // Private storage is written directly using the original fileName string.
                if (ScopedStorageHelper.IsLocatedInPrivateStorage(uri.ToString()))
                {
                    File.WriteAllText(fileName, all);
                    return;
                }

                // Outside private storage, the text is written only to a target that already
                // exists. Otherwise nothing is written and no error is shown.
                if (ScopedStorageHelper.FileExits(uri))
                {
                    ScopedStorageHelper.WriteAllText(uri, all);
                }
            }
            catch (Exception e)
            {
                LogManager.LogDebug(e);
                MessageManager.ShowError(MsgResources.UnableToExportHostList);
            }
        }

        /// <summary>
        /// Every failure or cancelled prompt returns an empty array rather than null.
        /// </summary>
        public static RDMVaultExport[] GetRDMVaultExportsFromFile(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
                return Array.Empty<RDMVaultExport>();
            var result = Array.Empty<RDMVaultExport>();

            var uri = Android.Net.Uri.Parse(fileName);

            if (uri == null || !ScopedStorageHelper.FileExits(uri))
                return Array.Empty<RDMVaultExport>();

            // The check uses the file name resolved from the URI, not the raw string.
            if (!FileManager.IsRDXFile(ScopedStorageHelper.GetFileName(uri)))
            {
                MessageManager.ShowError(MsgResources.OnlyRDXFileSupported);
                return result;
            }


            result = DeserializeRDXFile(fileName);

            if (result == null || result.Length < 1)
            {
                return Array.Empty<RDMVaultExport>();
            }

            var currentDataSource = ConnectionManager.DataSource.DataSourceType;
            // The flag is 1 to keep permissions and 0 to strip them. Hybrid sources start at 0 and
            // are never prompted, so their imports always lose permissions.
            var keepConfiguredPermissions = currentDataSource == DataSourceType.Hybrid ? 0 : 1;
            if (currentDataSource != DataSourceType.Hybrid)
            {
                // The prompt only appears when the first export comes from another database and at
                // least one export in the file differs from the current database ID.
                if (!string.IsNullOrEmpty(result[0].DatabaseID) && result[0].DatabaseID != DataSourceManager.DBID && currentDataSource != DataSourceType.Hybrid)
                {
                    if (result.Any(x => x.DatabaseID != DataSourceManager.DBID))
                    {
                        // Yes keeps permissions and No strips them. Any other answer abandons the
                        // whole import.
                        var choice = MessageManager.AskQuestion(null, string.Format(MsgResources.TheFileXYouAreImportingIsFromADifferentDatabase, Path.GetFileName(fileName)), MsgResources.KeepConfiguredPermissions, MsgResources.RemovePermissionsFromImportedEntries);
                        if (choice == DialogResult.Yes)
                            keepConfiguredPermissions = 1;
                        else if (choice == DialogResult.No)
                            keepConfiguredPermissions = 0;
                        else
                            return Array.Empty<RDMVaultExport>();
                    }
                }
            }

            foreach (var rdmVaultTask in result)
            {
                // Exports with no RDMExport or no connections are skipped.
                var connections = rdmVaultTask?.RDMExport?.Connections;
                if (connections == null || rdmVaultTask.RDMExport.Connections.Length < 1)
                    continue;

                foreach (var connection in rdmVaultTask.RDMExport.Connections)
                {
                    // An unnamed connection takes its template name when one exists.
                    if (string.IsNullOrEmpty(connection.Name))
                    {
                        if (!string.IsNullOrEmpty(connection.TemplateName))
                            connection.Name = connection.TemplateName;
                    }

                    // Stripping resets both role overrides to None and empties the permission and
                    // view role arrays.
                    if (keepConfiguredPermissions == 0)
                    {
                        connection.Security.RoleOverride = SecurityRoleOverride.None;
                        connection.Security.Permissions = Array.Empty<ConnectionPermission>();
                        connection.Security.ViewOverride = SecurityRoleOverride.None;
                        connection.Security.ViewRoles = Array.Empty<string>();
                    }

                    // Every imported connection records the resolved file name as its source.
                    connection.ImportSource = ScopedStorageHelper.GetFileName(uri);
                }
            }

            return result;
        }


        /// <summary>
        /// The two lists are filled by ExportConnections. If it returns false, the result is null,
        /// which ExportToRDMFile treats as nothing to write. Otherwise Protect serializes the
        /// entries with the master key, format, version, current database ID and collected
        /// attachments.
        /// </summary>
        public static string ExportToRDMString(Connection[] connections, ConnectionExportSettings connectionExportSettings, bool showWaitProgress = true)
        {
            var connectionToExport = new List<Connection>();
            List<AttachmentItem> attachmentItems = new List<AttachmentItem>();
            if (!ExportConnections(connectionToExport, attachmentItems, connections, connectionExportSettings)) return null;

            return Protect(connectionToExport.ToArray(), connectionExportSettings.MasterKey, connectionExportSettings.ExportSerializationFormat, connectionExportSettings.Version, DataSourceManager.DBID, attachmentItems.ToArray());
        }
    }
}
