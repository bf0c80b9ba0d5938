/*
 * Imports a set of connections into the data source of the current UI engine.
 * SelectImportSessionList first adds a folder entry for each prefix of a connection's
 * slash-separated group path that the engine cannot find. It then turns everything into import
 * items through ToImportItems and asks the user what to do with each entry whose ID already
 * exists. Finally it stores the chosen connections, in one call for SQLite or one by one with
 * their attachments otherwise. Before each connection is stored,
 * SetConnectionPasswordAndPrivateKeyDataFromClearText moves its clear-text secrets into their
 * stored fields and blanks the clear-text copies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public class SessionMenuManager
    {
        /// <summary>
        /// Returns false when there is nothing to import or when the user cancels a duplicate
        /// prompt, and true otherwise. When changeIDs is set, every non-root connection gets new
        /// IDs through ConnectionManager.ChangeConnectionsIDs before duplicates are checked.
        /// </summary>
        public static bool SelectImportSessionList(RDMImport rdmImport, bool changeIDs = false)
        {
            if (rdmImport == null || ArrayUtils.IsNullOrEmpty(rdmImport.Connections))
            {
                return false;
            }

            BaseConnectionDataSource ds = EngineCurrencyManager.CurrentUIEngine.DataSource;
            // Works on a copy so that folder entries can be appended while rdmImport.Connections
            // is being enumerated.
            List<Connection> newConnections = new List<Connection>();
            newConnections.AddRange(rdmImport.Connections);

            foreach (var con in rdmImport.Connections)
            {
                if (con.ConnectionType == ConnectionType.RootConnection)
                {
                    continue;
                }

                var groups = con.Groups;

                foreach (var group in groups)
                {
                    if (String.IsNullOrEmpty(group))
                    {
                        continue;
                    }

                    // lastgroup builds the path one segment at a time. For example, group "A/B/C"
                    // is looked up as "A", then "A/B", then "A/B/C". Each one not found becomes a
                    // folder whose path is that prefix and whose Name is the last segment ("A",
                    // "B", "C").
                    var lastgroup = String.Empty;

                    var sgroups = group.Split(new char[] { '/' }, StringSplitOptions.None);

                    foreach (var sgroup in sgroups)
                    {
                        if (String.IsNullOrEmpty(lastgroup))
                        {
                            lastgroup = sgroup;
                        }
                        else
                        {
                            lastgroup = $"{lastgroup}/{sgroup}";
                        }

                        var groupEntry = ds.Engine.FindConnectionGroup(lastgroup, true);

                        if (groupEntry == null)
                        {
                            groupEntry = TemplateManager.CreateDefaultTypeTemplate(GroupConnectionType.Folder, null, false, lastgroup);
                            groupEntry.Name = sgroup;
                            // Connections sharing a path would otherwise each add the same folder,
                            // so one already held in newConnections with the same Group and Name
                            // is not added again.
                            if (!newConnections.Any(x => x.Group == groupEntry.Group && x.Name == groupEntry.Name && x.ConnectionType == ConnectionType.Group))
                            {
                                newConnections.Add(groupEntry);
                            }
                        }
                    }
                }
            }

            var importItems = SessionMenuManager.ToImportItems(newConnections.ToArray());
            var rootConnection = newConnections.FirstOrDefault(x => x.ConnectionType == ConnectionType.RootConnection);
            // True whenever any root connection is in the list, whatever other connections come
            // with it.
            bool foundRootOnly = (rootConnection != null);

            if (importItems.Length == 0)
            {
                return true;
            }

            // These three switches are undone in the finally block in reverse order, so they are
            // reset even if storing throws.
            MRUConnectionManager.DisableRemote = true;
            ds.BeginBatch();
            DataSourceManager.DisableDataSourceAndRepositoryChanging = true;

            try
            {
                Kernel.UIService.ShowProgressBar(MsgResources.Importing);

                // Remembers the user's last answer to a duplicate prompt. The "All" answers are
                // then applied to every later duplicate without asking again.
                DuplicateAction overrideDuplicateAction = DuplicateAction.Undefined;
                var importItemsToImport = importItems;
                List<Connection> connectionsImport = new List<Connection>();

                foreach (var item in importItemsToImport)
                {
                    // Items whose tag is not a Connection are dropped here.
                    if (!(item.Tag is Connection con))
                    {
                        continue;
                    }

                    connectionsImport.Add(con);
                }

                // The root is left out of the ID change, and the list is replaced by the result,
                // so the root is no longer in connectionsImport afterwards. The block below adds
                // it back.
                if (changeIDs)
                {
                    connectionsImport = ConnectionManager.ChangeConnectionsIDs(connectionsImport
                            .Where(x => x.ConnectionType != ConnectionType.RootConnection)
                            .ToArray(), rdmImport).ToList();
                }

                if (foundRootOnly)
                {
                    // The imported root takes the ID of the existing root connection rather than
                    // keeping its own.
                    rootConnection.ID = RootConnectionManager.RootConnection.ID;
                    if (!connectionsImport.Contains(rootConnection))
                    {
                        connectionsImport.Add(rootConnection);
                    }
                }

                List<Connection> connectionsToAdd = new List<Connection>();
                foreach (var connectionTomport in connectionsImport)
                {
                    // In private mode, existence is checked against the private store and new
                    // entries are marked private. Otherwise existence is checked through
                    // ConnectionManager. Any entry that already exists falls through to the
                    // duplicate handling below.
                    if (PrivateConnectionManager.IsCurrent)
                    {
                        if (!PrivateConnectionManager.Exists(connectionTomport.ID))
                        {
                            connectionTomport.IsPrivate = true;
                            connectionsToAdd.Add(connectionTomport);
                            continue;
                        }
                    }
                    else if (!ConnectionManager.Exists(connectionTomport.ID))
                    {
                        connectionsToAdd.Add(connectionTomport);
                        continue;
                    }

                    // A root connection that already exists is added without prompting.
                    if (connectionTomport.ConnectionType == ConnectionType.RootConnection)
                    {
                        connectionsToAdd.Add(connectionTomport);
                        continue;
                    }

                    // Applies an earlier "All" answer. For example, after the user picks AddAll on
                    // the first duplicate, every later duplicate gets a fresh Guid silently.
                    switch (overrideDuplicateAction)
                    {
                        case DuplicateAction.IgnoreAll:
                            continue;
                        case DuplicateAction.OverwriteAll:
                            connectionsToAdd.Add(connectionTomport);
                            continue;
                        case DuplicateAction.AddAll:
                            connectionTomport.ID = Guid.NewGuid();
                            connectionsToAdd.Add(connectionTomport);
                            continue;
                    }

                    var strDuplicateMessage = string.Format(MsgResources.TheSessionXAlreadyExistsPleaseSelectAnAction, connectionTomport.Name);

                    // The second argument is whether newConnections, including synthesized
                    // folders, holds more than one entry.
                    overrideDuplicateAction = Kernel.UIService.ShowDuplicateActionMessage(strDuplicateMessage, newConnections.Count > 1);

                    switch (overrideDuplicateAction)
                    {
                        // Undefined ends the whole import. Nothing collected so far is stored, and
                        // the finally block still resets the switches.
                        case DuplicateAction.Undefined:
                            return false;
                        case DuplicateAction.Ignore:
                        case DuplicateAction.IgnoreAll:
                            continue;
                        case DuplicateAction.Overwrite:
                        case DuplicateAction.OverwriteAll:
                            connectionsToAdd.Add(connectionTomport);
                            break;
                        case DuplicateAction.Add:
                        case DuplicateAction.AddAll:
                            // A fresh Guid makes the duplicate a separate entry. The Overwrite
                            // answers keep the existing ID instead.
                            connectionTomport.ID = Guid.NewGuid();
                            connectionsToAdd.Add(connectionTomport);
                            break;
                    }
                }

                SecurityGroupManager.ValidateSecurityGroup(connectionsToAdd);

                // SQLite takes all connections in one call, with no ordering and no attachment
                // import.
                if (ds.DataSourceType == DataSourceType.SQLite)
                {
                    foreach (var con in connectionsToAdd)
                    {
                        SetConnectionPasswordAndPrivateKeyDataFromClearText(con);
                    }

                    ConnectionManager.AddConnections(ds, connectionsToAdd);
                }
                else
                {
                    // Folder entries sort ahead of all others, and ties are ordered by GroupMain,
                    // so groups are added before the entries filed under them.
                    connectionsToAdd = connectionsToAdd
                        .OrderBy(x => x.ConnectionType == ConnectionType.Group ? 0 : 1)
                        .ThenBy(x => x.GroupMain).ToList();

                    // Shared attachments are imported only when the data source supports
                    // attachments and the import actually carries some.
                    var connectionImportAttachments = ds.Attachment.IsSupported &&
                                                       rdmImport?.AttachmentItems != null &&
                                                       rdmImport.AttachmentItems.Length > 0;
                    foreach (Connection newConnection in connectionsToAdd)
                    {
                        SetConnectionPasswordAndPrivateKeyDataFromClearText(newConnection);
                        ConnectionManager.AddConnection(ds, newConnection, newConnection.SharedTemplate, false, false);

                        if (connectionImportAttachments)
                        {
                            if (AttachmentManager.HasAttachmentAccess(newConnection, ds))
                            {
                                // Attachments are matched by connection ID, so only attachments
                                // carrying the ID the connection has at this point are picked up.
                                foreach (AttachmentItem attachmentItem in rdmImport.AttachmentItems.Where(x =>
                                             x.ConnectionID == newConnection.ID && !x.IsPrivate))
                                {
                                    attachmentItem.CreatedBy = SecurityManager.CurrentWindowsUserName;
                                    attachmentItem.CreationDateTime = DateTime.UtcNow;
                                    attachmentItem.ModifiedDate = DateTime.UtcNow;
                                    attachmentItem.ModifiedUsername = SecurityManager.CurrentWindowsUserName;
                                    attachmentItem.ModifiedLoggedUsername = SecurityManager.CurrentLoggedUserName;
                                    var attachmentData = attachmentItem.AttachmentData;
                                    // The bytes are taken off the item and passed to
                                    // SaveAttachment separately, so the item is saved with an
                                    // empty data array.
                                    attachmentItem.AttachmentData = new byte[0];
                                    GroupConnectionTypeManager.EnsureNonVirtualGroup(newConnection);
                                    ConnectionManager.DataSource.Attachment.SaveAttachment(attachmentItem, attachmentItem.Filename, attachmentData);
                                    LogManager.LogAttachmentAdded(newConnection, attachmentItem.Title);
                                }
                            }
                        }

                        // Private attachments are saved only for document entries whose content is
                        // kept in an attachment. This check does not depend on
                        // ds.Attachment.IsSupported.
                        if (rdmImport?.AttachmentItems != null && newConnection.ConnectionType == ConnectionType.Document)
                        {
                            DocumentDataMode dataMode = newConnection.Document.DocumentDataMode;
                            if (dataMode == DocumentDataMode.AttachmentNotCached || dataMode == DocumentDataMode.EmbeddedInAttachment)
                            {
                                foreach (AttachmentItem attachmentItem in rdmImport.AttachmentItems.Where(x =>
                                             x.ConnectionID == newConnection.ID && x.IsPrivate))
                                {
                                    attachmentItem.CreatedBy = SecurityManager.CurrentWindowsUserName;
                                    attachmentItem.CreationDateTime = DateTime.UtcNow;
                                    attachmentItem.ModifiedDate = DateTime.UtcNow;
                                    attachmentItem.ModifiedUsername = SecurityManager.CurrentWindowsUserName;
                                    attachmentItem.ModifiedLoggedUsername = SecurityManager.CurrentLoggedUserName;
                                    var attachmentData = attachmentItem.AttachmentData;
                                    attachmentItem.AttachmentData = new byte[0];
                                    GroupConnectionTypeManager.EnsureNonVirtualGroup(newConnection);
                                    ds.Attachment.SaveAttachment(attachmentItem, attachmentItem.Filename, attachmentData);
                                    LogManager.LogDocumentUpdated(newConnection);
                                }
                            }
                        }

                        // The progress bar is shown again after each connection is stored.
                        Kernel.UIService.ShowProgressBar(MsgResources.Importing);
                    }
                }
            }
            finally
            {
                // Runs on success, on the cancel return and on exceptions alike.
                DataSourceManager.DisableDataSourceAndRepositoryChanging = false;
                ds.EndBatch();
                MRUConnectionManager.DisableRemote = false;
            }

            // Reached only on normal completion, so the cancel path and exceptions leave the
            // progress bar up.
            Kernel.UIService.HideProgressBar();

            return true;
        }

        /// <summary>
        /// Builds one import item per connection, in input order, and returns an empty array for
        /// null or empty input. The third field is the URL for data entries and the host for other
        /// types. A root connection gets empty strings everywhere except the connection itself.
        /// </summary>
        public static ImportItem[] ToImportItems(Connection[] connections)
        {
            if (ArrayUtils.IsNullOrEmpty(connections))
            {
                return new ImportItem[0];
            }

            var items = new List<ImportItem>();
            foreach (var con in connections)
            {
                switch (con.ConnectionType)
                {
                    case ConnectionType.DataEntry:
                        items.Add(new ImportItem(con.Group, con.Name, con.DataEntry.Url, con, con.ConnectionTypeName));
                        break;
                    case ConnectionType.RootConnection:
                        items.Add(new ImportItem(String.Empty, String.Empty, String.Empty, con, String.Empty));
                        break;
                    default:
                        items.Add(new ImportItem(con.Group, con.Name, con.Host, con, con.ConnectionTypeName));
                        break;
                }
            }

            return items.ToArray();
        }

        /// <summary>
        /// Each clear-text field that is acted on is emptied afterwards, so secrets don't stay in
        /// clear-text form on the stored connection.
        /// </summary>
        private static void SetConnectionPasswordAndPrivateKeyDataFromClearText(Connection newConnection)
        {
            if (!String.IsNullOrEmpty(newConnection.ClearTextPassword))
            {
                ConnectionTypeManager.SetHostPassword(newConnection, newConnection.ClearTextPassword);

                newConnection.ClearTextPassword = String.Empty;
            }

            // The clear-text secure note is only blanked, and only for SecureNote entries. Nothing
            // here copies it to another field.
            if (!String.IsNullOrEmpty(newConnection.DataEntry.ClearTextSecureNote))
            {
                if (newConnection.DataEntry.HasType(DataEntryConnectionType.SecureNote))
                {
                    newConnection.DataEntry.ClearTextSecureNote = String.Empty;
                }
            }

            // The connection string is moved only when the credential type is ConnectionString.
            // Otherwise the clear-text value stays.
            if (!String.IsNullOrEmpty(newConnection.Credentials.ClearTextConnectionString) && newConnection.Credentials.CredentialType == CredentialResolverConnectionType.ConnectionString)
            {
                newConnection.Credentials.ConnectionString = newConnection.Credentials.ClearTextConnectionString;
                newConnection.Credentials.ClearTextConnectionString = String.Empty;
            }

            // Without clear-text key data there is nothing more to move.
            if (String.IsNullOrEmpty(newConnection.ClearTextPrivateKeyData))
            {
                return;
            }

            // Escaped "\n" sequences, a backslash followed by n, are turned into real line breaks
            // before the XML line handling. For example, "L1\nL2" typed as text becomes two lines.
            var privateKeyData = StringUtils.ReplaceXmlLine(newConnection.ClearTextPrivateKeyData.Replace(@"\n", "\n"));
            // Picks the settings block that holds the key for each type. For types not listed, and
            // for credentials that are not PrivateKey, the key is not stored anywhere but the
            // clear text is still blanked below.
            switch (newConnection.ConnectionType)
            {
                case ConnectionType.SSHShell:
                case ConnectionType.SSHShellWeb:
                    newConnection.Terminal.PrivateKeyData = privateKeyData;
                    break;
                case ConnectionType.SFTP:
                case ConnectionType.WinSCP:
                    newConnection.Ftp.PrivateKeyData = privateKeyData;
                    break;
                case ConnectionType.SSHTunnel:
                    newConnection.Putty.PrivateKeyData = privateKeyData;
                    break;
                case ConnectionType.SCP:
                    newConnection.Scp.PrivateKeyData = privateKeyData;
                    break;
                case ConnectionType.WebDAV:
                    newConnection.WebDav.PrivateKeyData = privateKeyData;
                    break;
                case ConnectionType.Credential:
                    if (newConnection.Credentials.CredentialType == CredentialResolverConnectionType.PrivateKey)
                    {
                        newConnection.Credentials.PrivateKeyData = privateKeyData;
                    }
                    break;
            }

            newConnection.ClearTextPrivateKeyData = String.Empty;
        }
    }
}
