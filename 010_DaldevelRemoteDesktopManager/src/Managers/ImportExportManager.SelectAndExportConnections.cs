/*
 * Turns files into connection entries for import and copies connections into export lists.
 * ImportOrLinkFiles sorts the dropped files with SelectConnectionsToImport, reads the
 * content-import files through GetConnectionFiles, adds link-only entries from
 * GetInitialConnectionArray, and passes the combined set to the import selection list.
 * ExportConnections fills the caller's connection and attachment lists with clones of the chosen
 * connections, shaped by the export settings. It uses IncludeRelatedConnections to append child
 * entries. SetScreenSize maps a width and height pair to a named screen size.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class ImportExportManager
    {
        /// <summary>
        /// Builds link-only entries: each RDP file becomes an RDPConfigured entry that points to
        /// the file, and each VNC file sets the VNC config path. Missing or blank paths are skipped
        /// silently. Any other file shows a message and is skipped, so one message appears per
        /// unsupported file. A null or empty input gives an empty array, not null.
        /// </summary>
        private static Connection[] GetInitialConnectionArray(string[] fileNames, string group)
        {
            if (ArrayUtils.IsNullOrEmpty(fileNames))
            {
                return new Connection[0];
            }

            var connections = new List<Connection>();

            foreach (var fileName in fileNames)
            {
                if (string.IsNullOrEmpty(fileName))
                {
                    continue;
                }

                if (!File.Exists(fileName))
                {
                    continue;
                }

                var fullPath = FileManager.GetFullPath(fileName);

                // For "C:\x\srv01.rdp" the entry's Name is "srv01"; ImportSource below keeps the
                // extension, giving "srv01.rdp".
                var x = new Connection
                {
                    Group = group,
                    Name = Path.GetFileNameWithoutExtension(fullPath)
                };

                if (FileManager.IsRDPConfigurationFile(fullPath))
                {
                    x.RDPFileName = fullPath;
                    x.ConnectionType = ConnectionType.RDPConfigured;
                    x.SubMode = RDPConnectionTypeDescriptor.SubModeLinkedFileIndex;
                }
                else if (FileManager.IsVNCConfigurationFile(fullPath))
                {
                    x.VNC.ConfigFileName = fullPath;
                    x.ConnectionType = ConnectionType.VNC;
                }
                else
                {
                    MsgBox.Show(Properties.MsgResources.OnlyRDPAndVNCFileSupported);
                    continue;
                }

                x.ImportSource = Path.GetFileName(fullPath);

                connections.Add(x);
            }

            return connections.ToArray();
        }

        /// <summary>
        /// The related entries (the children of the exported ones) are added once each, without
        /// their credentials unless these are exported too.
        /// </summary>
        private static void IncludeRelatedConnections(List<Connection> exportedConnections, List<Connection> relatedConnections, bool includeCredentials)
        {
            // The ID check also skips related entries whose ID appears twice in
            // relatedConnections, because the first one is already in exportedConnections when the
            // second is reached.
            foreach (var connection in relatedConnections)
            {
                if (exportedConnections.Exists(x => x.ID == connection.ID))
                {
                    continue;
                }

                if (!includeCredentials)
                {
                    // The credentials are cleared on the object in relatedConnections itself,
                    // which ExportConnections fills with clones.
                    connection.ClearCredential();
                }

                exportedConnections.Add(connection);
            }
        }

        /// <summary>
        /// Appends to the caller's lists and returns true once the copies are made. It returns
        /// false for a null or empty selection. importedConnection is both the output and the
        /// duplicate filter, so connections already in it are not copied again.
        /// </summary>
        private static bool ExportConnections(List<Connection> importedConnection, List<AttachmentItem> attachments, Connection[] connectionsToExport, ConnectionExportSettings settings)
        {
            if (ArrayUtils.IsNullOrEmpty(connectionsToExport))
            {
                return false;
            }

            if (connectionsToExport.Length == 0)
            {
                return false;
            }

            var childConnections = new List<Connection>();

            // This call is made before anything is cloned, and only when credentials go into the
            // export.
            if (settings.IncludeCredentials)
            {
                ConnectionManager.AddConnectionFromDataSource(connectionsToExport);
            }

            try
            {
                MsgBox.ShowStatus(Properties.MsgResources.Exporting);

                // Each source connection is cloned, adjusted by the settings and appended. Its
                // children are collected separately and are only exported if IncludeRelated is
                // set.
                foreach (var connection in connectionsToExport)
                {
                    if (importedConnection.Exists(x => x.ID == connection.ID))
                    {
                        continue;
                    }

                    var copy = connection.Clone(false, true);
                    // The copy takes the source's ID so that the ID checks here and in
                    // IncludeRelatedConnections compare exported copies against source entries.
                    copy.ID = connection.ID;

                    if (settings.IncludeSecurityGroups)
                    {
                        copy.SerializationMode = SerializationMode.Full;
                    }

                    if (!settings.IncludeCredentials)
                    {
                        copy.ClearCredential();
                    }

                    if (settings.ExcludeShortcuts)
                    {
                        if (!string.IsNullOrEmpty(connection.Group))
                        {
                            // Empty segments are dropped, so "\Servers\" gives one name and the
                            // copy's group becomes "Servers". "Servers\Web" keeps two names and
                            // the group is not changed here.
                            var groupNames = connection.Group.Split('\\').ToList();

                            ArrayUtils.Remove(groupNames, x => x.Length == 0);

                            if (groupNames.Count == 1)
                            {
                                copy.Group = groupNames[0];
                            }
                        }
                    }

                    importedConnection.Add(copy);

                    // Children are gathered from every exported connection, and each child is
                    // cloned at most once. Unlike the top-level copies, their IDs are not
                    // reassigned.
                    foreach (var child in connection.ChildrenSorted)
                    {
                        if (!childConnections.Exists(x => x.Equals(child)))
                        {
                            copy = child.Clone(false, true);
                            childConnections.Add(copy);
                        }
                    }
                }

                if (settings.IncludeRelated)
                {
                    IncludeRelatedConnections(importedConnection, childConnections, settings.IncludeCredentials);
                }

                if (settings.RemoveAllGroups)
                {
                    // The loop walks backwards so that RemoveAt does not shift entries that have
                    // not been visited yet. Group entries are dropped, and every other entry loses
                    // its group path.
                    for (var i = importedConnection.Count - 1; i >= 0; i--)
                    {
                        var con = importedConnection[i];
                        if (con.ConnectionType == ConnectionType.Group)
                        {
                            importedConnection.RemoveAt(i);
                        }
                        else
                        {
                            con.Group = string.Empty;
                        }
                    }
                }

                if (settings.IncludeAttachments && attachments != null)
                {
                    foreach (var connection in importedConnection)
                    {
                        // Attachments are gathered only for connections where the user passes both
                        // permission checks. This covers the related entries added above.
                        if (!AttachmentManager.CanAddEditDelete(connection) || !AttachmentManager.CanView(connection))
                        {
                            continue;
                        }

                        var currentConnectionAttachments = AttachmentManager.GetAttachments(connection);

                        // The loop runs backwards for the same reason as the group removal. Unless
                        // the user is an administrator, attachments whose document disallows
                        // export are removed. Each kept attachment has its data loaded before the
                        // list is appended.
                        for (var i = currentConnectionAttachments.Count - 1; i >= 0; i--)
                        {
                            var attachement = currentConnectionAttachments[i];
                            if (!SecurityManager.IsAdministrator && !attachement.Document.AllowExport)
                            {
                                currentConnectionAttachments.RemoveAt(i);
                                continue;
                            }

                            attachement.AttachmentData = ConnectionManager.DataSource.Attachment.GetDocument(attachement);
                        }

                        attachments.AddRange(currentConnectionAttachments);

                        if (connection.ConnectionType == ConnectionType.Document)
                        {
                            var mode = connection.Document.DocumentDataMode;
                            // Document entries whose data is embedded also contribute their
                            // embedded attachment, looked up by the connection ID as a string. It
                            // is added only when the lookup finds one.
                            if (mode == DocumentDataMode.EmbeddedInConnection || mode == DocumentDataMode.EmbeddedDataWithConfigurationFile)
                            {
                                var attachement = AttachmentManager.GetEmbeddedAttachment(EngineCurrencyManager.CurrentUIEngine, connection.ID.ToString(), connection.EmbeddedDataInfo?.SubType);
                                if (attachement != null)
                                {
                                    attachement.AttachmentData = ConnectionManager.DataSource.Attachment.GetDocument(attachement);
                                    attachments.Add(attachement);
                                }
                            }
                        }
                    }
                }

                if (settings.LogExport)
                {
                    // Every connection passed in is logged, including those skipped above because
                    // their ID was already in the output list.
                    connectionsToExport.ForEach(x => LogManager.LogConnectionExported(x, LogConnectionExportedFormat.Native));
                }

                return true;
            }
            finally
            {
                // The status message is closed even when an exception leaves the export early.
                MsgBox.CloseStatus();
            }
        }

        /// <summary>
        /// Imports the chosen files into the current data source through the import selection:
        /// export files (.rdm) and the RDP files whose content the user chose to import are read
        /// into entries; the RDP files to link and the VNC files become entries that open them.
        /// </summary>
        public static void ImportOrLinkFiles(IEnumerable<string> fileNames, string currentGroup)
        {
            // The method returns without a message if the connection manager is not ready, the
            // user cancels the RDP dialog, or GetConnectionFiles returns null.
            if (!ConnectionManager.IsReady || fileNames == null)
                return;

            if (!SelectConnectionsToImport(fileNames, out var connectionFiles, out var sessionFiles))
                return;

            // The two lists from SelectConnectionsToImport are crossed here: RDP files placed in
            // sessionFiles are imported by content along with .rdm files. RDP files placed in
            // connectionFiles are linked, along with VNC files.
            var importedFiles = connectionFiles.Where(FileManager.IsRDMFile).Concat(sessionFiles.Where(FileManager.IsRDPConfigurationFile)).ToArray();
            var linkedFiles = connectionFiles.Where(FileManager.IsRDPConfigurationFile).Concat(sessionFiles.Where(FileManager.IsVNCConfigurationFile)).ToArray();

            var rdmImport = GetConnectionFiles(importedFiles, currentGroup);
            if (rdmImport == null)
                return;

            // A null Connections array is treated as empty, so the linked entries still reach the
            // selection list.
            rdmImport.Connections = (rdmImport.Connections ?? new Connection[0]).Concat(GetInitialConnectionArray(linkedFiles, currentGroup)).ToArray();

            SessionMenuManager.SelectImportSessionList(rdmImport, true);
        }

        /// <summary>
        /// The RDP choice dialog appears at most once, at the first RDP file, and its answer
        /// applies to every later RDP file. It does not appear if the caller passes
        /// acceptConfigurationFile. Yes sends RDP files to sessionFiles, No sends them to
        /// connectionFiles, and any other non-Cancel result behaves like No. VNC files always go to
        /// sessionFiles, .rdm files to connectionFiles, and anything else is ignored. Cancel
        /// returns false with both outputs null.
        /// </summary>
        private static bool SelectConnectionsToImport(IEnumerable<string> fileNames, out string[] connectionFiles, out string[] sessionFiles, bool? acceptConfigurationFile = null)
        {
            var sessionFilesList = new List<string>();
            var connectionFilesList = new List<string>();

            foreach (var fileName in fileNames)
            {
                if (FileManager.IsRDPConfigurationFile(fileName))
                {
                    if (!acceptConfigurationFile.HasValue)
                    {
                        acceptConfigurationFile = false;

                        var dlgResult = MsgBox.Show(ImageResources.RibbonImportLarge, Properties.MsgResources.LinkRDPOrImportContent, Properties.MsgResources.ImportRDPcontent, Properties.MsgResources.LinkToRDPfile);
                        if (dlgResult == DialogResult.Cancel)
                        {
                            connectionFiles = null;
                            sessionFiles = null;
                            return false;
                        }

                        if (dlgResult == DialogResult.Yes)
                        {
                            acceptConfigurationFile = true;
                        }
                        else if (dlgResult == DialogResult.No)
                        {
                            acceptConfigurationFile = false;
                        }
                    }

                    if (acceptConfigurationFile.Value)
                    {
                        sessionFilesList.Add(fileName);
                    }
                    else
                    {
                        connectionFilesList.Add(fileName);
                    }
                    continue;
                }

                if (FileManager.IsVNCConfigurationFile(fileName))
                {
                    sessionFilesList.Add(fileName);
                    continue;
                }

                if (FileManager.IsRDMFile(fileName))
                {
                    connectionFilesList.Add(fileName);
                }
            }

            connectionFiles = connectionFilesList.ToArray();
            sessionFiles = sessionFilesList.ToArray();

            return true;
        }

        /// <summary>
        /// The switch is on height, and each case also requires one exact width. For example,
        /// 1280x800 gives R1280x800, but 1366x768 gives Custom because 768 only matches width 1024.
        /// </summary>
        private static void SetScreenSize(Connection importedConnection, int width, int height)
        {
            switch (height)
            {
                case 240 when width == 320:
                    importedConnection.ScreenSize = ScreenSize.QVGAScreenSize;
                    break;
                case 320 when width == 480:
                    importedConnection.ScreenSize = ScreenSize.HVGAScreenSize;
                    break;
                case 480 when width == 640:
                    importedConnection.ScreenSize = ScreenSize.R640x480;
                    break;
                case 480 when width == 800:
                    importedConnection.ScreenSize = ScreenSize.WVGAScreenSize;
                    break;
                case 600 when width == 800:
                    importedConnection.ScreenSize = ScreenSize.R800x600;
                    break;
                case 600 when width == 1024:
                    importedConnection.ScreenSize = ScreenSize.WSVGAScreenSize;
                    break;
                case 768 when width == 1024:
                    importedConnection.ScreenSize = ScreenSize.R1024x768;
                    break;
                case 720 when width == 1280:
                    importedConnection.ScreenSize = ScreenSize.HD720ScreenSize;
                    break;
                case 800 when width == 1280:
                    importedConnection.ScreenSize = ScreenSize.R1280x800;
                    break;
                case 900 when width == 1600:
                    importedConnection.ScreenSize = ScreenSize.HD900ScreenSize;
                    break;
                case 1080 when width == 1920:
                    importedConnection.ScreenSize = ScreenSize.HD1080ScreenSize;
                    break;
                default:
                    importedConnection.ScreenSize = ScreenSize.Custom;
                    break;
            }
        }
    }
}
