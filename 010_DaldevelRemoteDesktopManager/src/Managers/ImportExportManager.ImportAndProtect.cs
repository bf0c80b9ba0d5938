/*
 * Turns RDP configuration files, RDM export files and serialized strings into Connection objects
 * for import, and serializes connections back into an export string that can be encrypted.
 * GetConnectionFiles walks a list of paths and handles each by file type. RDP files are parsed
 * into a new connection. RDM files go through DeserializeRDMFile, which reads, unprotects and
 * deserializes the content, and falls back to a bare Connection[] layout when the RDMExport layout
 * fails. Protect and ProtectRDMVaultExports do the reverse: they serialize to XML or JSON and then
 * encrypt with the master key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using System.Security.Cryptography;
using System.Web;
using System.Windows.Forms;
using Daldevel.Cloud.ApiWrapper;
using Daldevel.Images;
using Daldevel.Resources.Properties;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Dashboard;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.Utils;
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class ImportExportManager
    {
        #region RDP/RDM to Connection
        /// <summary>
        /// Returns an empty RDMImport for null or empty input, for an unreadable RDM file, or when
        /// the user cancels the permissions prompt. Returns null when any RDP file fails to import.
        /// In both failure cases the connections gathered from earlier files are discarded, so
        /// callers must treat null and empty as failures.
        /// </summary>
        public static RDMImport GetConnectionFiles(string[] fileNames, string currentGroup, string specifiedGroup = null)
        {
            if (ArrayUtils.IsNullOrEmpty(fileNames))
                return new RDMImport();

            var connections = new List<Connection>();
            var attachments = new List<AttachmentItem>();

            foreach (var fileName in fileNames)
            {
                // Blank or missing paths are skipped silently, without the message shown for
                // unsupported file types.
                if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
                    continue;

                if (FileManager.IsRDPConfigurationFile(fileName))
                {
                    var fullFileName = FileManager.GetFullPath(fileName);

                    var connection = new Connection { Group = currentGroup, Name = Path.GetFileNameWithoutExtension(fullFileName) };
                    // Returning null here aborts the whole batch, which differs from the empty
                    // RDMImport returned for RDM failures below.
                    if (!ImportFromRDPFile(connection, fullFileName))
                        return null;

                    connection.ImportSource = Path.GetFileName(fullFileName);
                    connections.Add(connection);
                }
                else if (FileManager.IsRDMFile(fileName))
                {
                    var rdmFile = DeserializeRDMFile(fileName);

                    if (rdmFile == null)
                        return new RDMImport();

                    var receivedConnections = rdmFile.Connections;

                    if (ArrayUtils.IsNullOrEmpty(receivedConnections))
                        continue;

                    // The action value encodes the permission choice: 1 keeps permissions and is
                    // the default when no prompt is shown, 0 strips them, and -1 cancels. The
                    // prompt appears only when the file has a database ID that differs from the
                    // current one and at least one connection has non-empty security.
                    int action = 1;
                    if (!string.IsNullOrEmpty(rdmFile.DatabaseID))
                        if (rdmFile.DatabaseID != DataSourceManager.DBID)
                            if (receivedConnections.Any(x => !x.Security.IsEmpty))
                            {
                                DialogResult choice = UIService.ShowYesNoCancelMessage(ImageResources.DashboardImportLarge, MsgResources.TheDataYouArePastingIsFromADifferentDatabase, MsgResources.RemovePermissionsFromImportedEntries, MsgResources.KeepConfiguredPermissions);
                                switch (choice)
                                {
                                    case DialogResult.Yes:
                                        action = 0;
                                        break;
                                    case DialogResult.No:
                                        action = 1;
                                        break;
                                    default:
                                        action = -1;
                                        break;
                                }
                            }
                    // A cancel on one file aborts the entire import, including files already
                    // processed.
                    if (action == -1)
                        return new RDMImport();

                    foreach (var connection in receivedConnections)
                    {
                        // An entry with no name takes its template name; if both are empty, the
                        // name stays empty.
                        if (string.IsNullOrEmpty(connection.Name))
                            if (!string.IsNullOrEmpty(connection.TemplateName))
                                connection.Name = connection.TemplateName;

                        // The groups nest, with specifiedGroup applied last so it ends up
                        // outermost. For example, currentGroup "A", specifiedGroup "S" and entry
                        // group "B" combine first as A with B, then as S with that result.
                        if (!string.IsNullOrEmpty(currentGroup))
                            connection.Group = FileUtils.Combine(currentGroup, connection.Group);

                        if (!string.IsNullOrEmpty(specifiedGroup))
                            connection.Group = FileUtils.Combine(specifiedGroup, connection.Group);

                        // Stripping resets both role overrides to fall back on the vault role and
                        // empties the permission and view-role arrays, so the entry inherits the
                        // target vault's security.
                        if (action == 0)
                        {
                            connection.Security.RoleOverride = SecurityRoleOverride.FallbackOnVaultRole;
                            connection.Security.ViewOverride = SecurityRoleOverride.FallbackOnVaultRole;
                            connection.Security.Permissions = Array.Empty<ConnectionPermission>();
                            connection.Security.ViewRoles = Array.Empty<string>();
                        }

                        // Only the file name, without its directory, is recorded as the import
                        // source.
                        connection.ImportSource = Path.GetFileName(fileName);
                    }

                    // Attachments from all RDM files are merged into one flat list beside the
                    // connections.
                    if (!ArrayUtils.IsNullOrEmpty(rdmFile.AttachmentItems))
                        attachments.AddRange(rdmFile.AttachmentItems!);
                    connections.AddRange(receivedConnections);
                }
                else
                {
                    MsgBox.Show(MsgResources.OnlyRDPAndRDMFileSupported);
                }
            }

            RDMImport rdmImport = new RDMImport();
            rdmImport.Connections = connections.ToArray();
            rdmImport.AttachmentItems = attachments.ToArray();

            return rdmImport;
        }
        #endregion

        #region Current Group User Choice
        /// <summary>
        /// Offers the current group only when one is set and the user confirms. Otherwise returns
        /// null, meaning no group was chosen.
        /// </summary>
        public static string GetCurrentGroupUserChoice()
        {
            if (!string.IsNullOrEmpty(DataSourceManager.CurrentGroup))
                if (MsgBox.ShowYesNoQuestion(MsgResources.DoYouWantToImportTheSessionInTheCurrentGroup + Environment.NewLine + DataSourceManager.CurrentGroup))
                    return DataSourceManager.CurrentGroup;

            return null;
        }
        #endregion


        /// <summary>
        /// Returns the first SSH tunnel entry, or null when reading fails or no such entry exists.
        /// </summary>
        public static Connection GetSSHTunnelConnectionFromRDMFile(string fileName)
        {
            Connection[] connections = ReadConnectionsFromRDMFile(fileName);

            if (connections == null)
                return null;

            return connections.FirstOrDefault(x => x.ConnectionType == ConnectionType.SSHTunnel);
        }

        /// <summary>
        /// Same lookup as the SSH tunnel case, but for the first VPN entry.
        /// </summary>
        public static Connection GetVPNConnectionFromRDMFile(string fileName)
        {
            Connection[] connections = ReadConnectionsFromRDMFile(fileName);

            if (connections == null)
                return null;

            return connections.FirstOrDefault(x => x.ConnectionType == ConnectionType.VPN);
        }

        public static ImportResult ImportFromRDMFile(string currentGroup, string fileName, ImportParameter parameters = null)
        {
            // The data is null when reading or deserializing fails, and it is passed to the
            // overload unchanged.
            RDMExport data = DeserializeRDMFile(fileName);

            return ImportFromRDMFile(currentGroup, data, true, parameters);
        }

        /// <summary>
        /// Import data. Support 1.0.0.0 
        /// </summary>
        public static ImportResult ImportFromRDMString(string currentGroup, string value, ImportParameter parameters = null)
        {
            // Tries the RDMExport wrapper first and falls back to a bare Connection array tagged
            // Version 1. Unlike DeserializeRDMFile, this method does not catch a failure of the
            // fallback, so that exception reaches the caller.
            RDMExport data;
            try
            {
                // Current version
                data = (RDMExport)SerializationManager.LoadObjectFromString(value, typeof(RDMExport), false, null);
            }
            catch (XmlDeserializationException)
            {
                // Old version 1.0.0.0
                data = new RDMExport { Version = 1, Connections = (Connection[])SerializationManager.LoadObjectFromString(value, typeof(Connection[]), false, null) };
            }


            return ImportFromRDMFile(currentGroup, data, true, parameters);
        }

        /// <summary>
        /// Imports files only to build a personal credential template. Only the first resulting
        /// connection is used; any others are ignored.
        /// </summary>
        public static void ImportMyPersonalCredentials(string[] fileNames, string currentGroup, bool? forcelinkRDP = null)
        {
            if (!ConnectionManager.IsReady || fileNames == null)
                return;

            // SelectConnectionsToImport splits the names into RDM and RDP lists and can stop the
            // import; only the RDM list is passed on below.
            if (!SelectConnectionsToImport(fileNames, out var rdmFiles, out var rdpFiles, forcelinkRDP))
                return;

            var rdmImport = GetConnectionFiles(rdmFiles, currentGroup);
            var connections = rdmImport?.Connections;

            // A null result from a failed import and an empty result both end here without any
            // message.
            if (connections == null || connections.Length == 0)
                return;

            TemplateManager.SaveMyPersonalCredentialTypeTemplate(connections[0]);
            MsgBox.ShowInformation(MsgResources.ImportSucceed);
        }

        /// <summary>
        /// A file counts as valid XML only if it passes the file check and is not an empty XML
        /// file.
        /// </summary>
        public static bool IsValidXmlFile(string filename)
        {
            if (!FileUtils.FileIsValid(filename))
                return false;

            return SerializationManager.IsEmptyXmlFile(filename) == false;
        }

        /// <summary>
        /// V1_0 serializes the bare connection array, which drops the database ID and attachments.
        /// Every other version wraps the data in RDMExport with Version hard-coded to 4, the
        /// highest version DeserializeRDMFile accepts. The requested version is still passed to
        /// Encrypt.
        /// </summary>
        public static string Protect(Connection[] connections, SecureString masterKey, SerializationFormat serializationFormat = SerializationFormat.Xml, RDMExportVersion version = RDMExportVersion.V3_0, string databaseID = "", AttachmentItem[] attachmentItems = null)
        {
            string result;

            switch (version)
            {
                case RDMExportVersion.V1_0:
                    switch (serializationFormat)
                    {
                        case SerializationFormat.Json:
                            result = JsonManager.SaveObjectToString(connections);
                            break;
                        default:
                            result = SerializationManager.SaveObjectToString(connections);
                            break;
                    }
                    break;
                default:
                    // V1 and V2 are the same but a "RDMExport" launch a XMLDesirializationException
                    RDMExport exportData = new RDMExport()
                    {
                        Version = 4,
                        Connections = connections,
                        DatabaseID = databaseID,
                        AttachmentItems = attachmentItems
                    };
                    switch (serializationFormat)
                    {
                        case SerializationFormat.Json:
                            // do not use Formatting.Indented, 
                            // otherwise PasteConnection with CarbonCopy Credential and disabled credential form fails when the
                            // user saves his Credential Template with a Session for the Copy connection
                            result = JsonManager.SaveObjectToString(exportData);
                            break;
                        default:
                            result = SerializationManager.SaveObjectToString(exportData);
                            break;
                    }
                    break;
            }

            // A null or empty master key returns the serialized text unencrypted.
            if (StringUtils.IsNullOrEmpty(masterKey))
                return result;

            //this is just to launch a StringUtils.FromSecureString(..) which checks if the masterKey must be keep or not
            StringUtils.FromSecureString(masterKey);

            return Encrypt(masterKey, result, version);
        }

        /// <summary>
        /// Unlike Protect, there is no empty-key shortcut here: the result always goes through
        /// Encrypt.
        /// </summary>
        public static string ProtectRDMVaultExports(SecureString masterKey, RDMVaultExport[] rdmVaultExports, SerializationFormat serializationFormat = SerializationFormat.Xml, RDMExportVersion version = RDMExportVersion.V3_0)
        {
            string result;

            switch (serializationFormat)
            {
                case SerializationFormat.Json:
                    // do not use Formatting.Indented
                    // otherwise PasteConnection with CarbonCopy Credential and disabled credential form fails when the
                    // user saves his Credential Template with a Session for the Copy connection
                    result = JsonManager.SaveObjectToString(rdmVaultExports, Newtonsoft.Json.Formatting.None);
                    break;
                default:
                    result = SerializationManager.SaveObjectToString(rdmVaultExports);
                    break;
            }

            return Encrypt(masterKey, result, version);
        }

        /// <summary>
        /// Reads the file, unprotects it with the optional master key, and deserializes it. On any
        /// failure it returns null, after showing a message when deserialization failed.
        /// </summary>
        public static RDMExport DeserializeRDMFile(string fileName, string masterkey = null)
        {
            if (string.IsNullOrEmpty(fileName))
                return null;

            var fileContent = FileManager.ReadContent(fileName);

            // A null result from unprotecting ends the method before any deserialization is
            // attempted.
            var deserializedContent = Unprotect(fileContent, masterkey);

            if (deserializedContent == null)
                return null;

            RDMExport fileData = null;

            try
            {
                fileData = (RDMExport)SerializationManager.LoadObjectFromString(deserializedContent, typeof(RDMExport), false, null);
            }
            catch (XmlDeserializationException)
            {
                // Legacy content has no wrapper, so it is labelled Version 1 and only its
                // connections are restored.
                fileData = new RDMExport { Version = 1 };

                try
                {
                    fileData.Connections = (Connection[])SerializationManager.LoadObjectFromString(deserializedContent, typeof(Connection[]), false, null);
                }
                catch (Exception ex)
                {
                    LogManager.LogDebug(ex, false, true);

                    fileData = null;
                    MsgBox.Show(MsgResources.UnableToImportTheDataPleaseMakeSureTheFileIsAValidRDMFile);
                }
            }
            catch (Exception ex)
            {
                LogManager.LogDebug(ex, false, true);

                fileData = null;
                MsgBox.Show(MsgResources.UnableToImportTheDataPleaseMakeSureTheFileIsAValidRDMFile);
            }

            // Exports newer than version 4 are rejected with a message, because this code writes
            // at most Version 4.
            if (fileData != null && fileData.Version > 4)
            {
                MsgBox.Show(MsgResources.UnableToImportTheDataMoreRecentVersionOfRDM);
                return null;
            }

            return fileData;
        }

        /// <summary>
        /// Exceptions from deserialization are not caught here; only null or empty input
        /// short-circuits to null.
        /// </summary>
        public static Connection ReadConnectionFromString(string str)
        {
            if (string.IsNullOrEmpty(str))
                return null;

            return (Connection)SerializationManager.LoadObjectFromString(str, typeof(Connection), false, null);
        }

        /// <summary>
        /// Same as the single-connection reader, but expects a serialized Connection array.
        /// </summary>
        public static Connection[] ReadConnectionsFromString(string str)
        {
            if (string.IsNullOrEmpty(str))
                return null;

            return (Connection[])SerializationManager.LoadObjectFromString(str, typeof(Connection[]), false, null);
        }
    }
}
