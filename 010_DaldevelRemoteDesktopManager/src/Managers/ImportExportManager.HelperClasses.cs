/*
 * Holds three helpers nested in ImportExportManager. ImportedConnectionsSaver takes the
 * connections an import added, moves their clear-text secrets into the stored fields, and adds
 * each one to the current data source inside one batch. It also saves the attachments that match
 * each connection and reports progress after each one. CsvColumnCollector builds a list of
 * connections, keeping each connection's direct children after it, and keeps the longest CSV
 * column array seen for each descriptor. ExportCallbacks is a stateless singleton whose predicates
 * and logging methods are used during export. The public fields of both classes are never created
 * here, so the caller must assign them before calling any method.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class ImportExportManager
    {
        private sealed partial class ImportedConnectionsSaver
        {
            // What one import hands on to RefreshImportedConnections: the result whose added
            // entries are saved, the attachments that came with them, the progress callback with
            // the entry count, and the running position.
            internal ImportResult Result;
            internal AttachmentItem[] Attachments;
            /// <summary>
            /// Never reset by RefreshImportedConnections, so the caller's starting value carries on
            /// into the progress numbers.
            /// </summary>
            internal int Position;
            internal Action<string> ActionProgress;
            internal int AddedCount;

            /// <summary>
            /// Requires Result and Result.Added to be non-null. If a save throws, the batch is
            /// still closed by the finally block and the remaining connections are not processed.
            /// </summary>
            internal void RefreshImportedConnections()
            {
                BaseConnectionDataSource dataSource = ConnectionManager.DataSource;
                // Evaluated once for the whole loop. It gates only the public attachments. The
                // private Document attachments further down check just that Attachments is
                // non-null.
                bool hasAttachments = dataSource.Attachment.IsSupported && Attachments != null && Attachments.Length > 0;

                // The batch is opened before the loop so that every add and attachment save in
                // this import falls inside it.
                ConnectionManager.DataSource.BeginBatch();
                try
                {
                    Connection[] connections = Result.Added;

                    for (int index = 0; index < connections.Length; index++)
                    {
                        Connection connection = connections[index];
                        // Incremented before the connection is processed, so the message for the
                        // first connection shows the starting Position plus one.
                        Position++;

                        // The password is handed to the connection type through SetHostPassword.
                        // Its clear-text copy is then blanked so it does not stay on the saved
                        // connection.
                        if (!string.IsNullOrEmpty(connection.ClearTextPassword))
                        {
                            ConnectionTypeManager.SetHostPassword(connection, connection.ClearTextPassword);
                            connection.ClearTextPassword = string.Empty;
                        }
                        // The secure note is acted on only for data entries of the Credential
                        // type. For other types the clear-text note is left as it is.
                        if (!string.IsNullOrEmpty(connection.DataEntry.ClearTextSecureNote))
                        {
                            if (connection.DataEntry.HasType(DataEntryConnectionType.Credential))
                                SetSecureNotePassword(connection);
                        }
                        // The clear-text connection string is moved only when the credential type
                        // is ConnectionString. For any other type it stays on the connection
                        // unchanged.
                        if (!string.IsNullOrEmpty(connection.Credentials.ClearTextConnectionString))
                        {
                            if (connection.Credentials.CredentialType == CredentialResolverConnectionType.ConnectionString)
                            {
                                connection.Credentials.ConnectionString = connection.Credentials.ClearTextConnectionString;
                                connection.Credentials.ClearTextConnectionString = string.Empty;
                            }
                        }
                        if (!string.IsNullOrEmpty(connection.ClearTextPrivateKeyData))
                        {
                            // Only the listed connection types take the converted key; for a
                            // Credential entry, only a ManagedAccount credential keeps it. Every
                            // other type drops the key, yet the clear-text copy is still blanked
                            // below.
                            // The private-key text arrives with escaped "\r\n" sequences,
                            // which are turned into real line breaks before the XML line
                            // normalization.
                            string convertedPrivateKey = connection.ClearTextPrivateKeyData.Replace(@"\r\n", "\r\n");
                            convertedPrivateKey = StringUtils.ReplaceXmlLine(convertedPrivateKey);
                            ConnectionType type = connection.ConnectionType;
                            switch (type)
                            {
                                case ConnectionType.Putty:
                                    connection.Putty.PrivateKeyData = convertedPrivateKey;
                                    break;
                                case ConnectionType.Ftp:
                                case ConnectionType.SFTP:
                                    connection.Ftp.PrivateKeyData = convertedPrivateKey;
                                    break;
                                case ConnectionType.Credential:
                                    if (connection.Credentials.CredentialType == CredentialResolverConnectionType.ManagedAccount)
                                        connection.Credentials.PrivateKeyData = convertedPrivateKey;
                                    break;
                                case ConnectionType.SSHShell:
                                case ConnectionType.SSHTunnel:
                                case ConnectionType.Telnet:
                                    connection.Terminal.PrivateKeyData = convertedPrivateKey;
                                    break;
                                case ConnectionType.WebDav:
                                    connection.WebDav.PrivateKeyData = convertedPrivateKey;
                                    break;
                                case ConnectionType.SCP:
                                    connection.Scp.PrivateKeyData = convertedPrivateKey;
                                    break;
                            }

                            connection.ClearTextPrivateKeyData = string.Empty;
                        }

                        // Overwrites whatever repository the imported entry carried, so every
                        // saved connection belongs to the current data source's repository.
                        connection.RepositoryID = ConnectionManager.DataSource.RepositoryID;
                        ConnectionManager.AddConnection(ConnectionManager.DataSource, connection, connection.SharedTemplate, false, false);

                        // Access is checked after the connection has been added, so the check runs
                        // against the connection as it now exists in the data source.
                        if (hasAttachments && AttachmentManager.HasAttachmentAccess(connection, dataSource))
                        {
                            // Attachments are matched to the connection by ID. A public attachment
                            // whose ConnectionID matches no added connection is never saved.
                            IEnumerable<AttachmentItem> attachments = Attachments.Where(attachment => attachment.ConnectionID == connection.ID && attachment.IsPrivate == false);

                            foreach (AttachmentItem attachment in attachments)
                            {
                                // The audit fields are stamped with the current user and the UTC
                                // time, replacing any values that came with the import.
                                attachment.CreatedBy = SecurityManager.CurrentWindowsUserName;
                                attachment.CreationDateTime = DateTime.UtcNow;
                                attachment.ModifiedDate = DateTime.UtcNow;
                                attachment.ModifiedUsername = SecurityManager.CurrentWindowsUserName;
                                attachment.ModifiedLoggedUsername = SecurityManager.CurrentLoggedUserName;
                                // Called before every save in the loop, not once per connection.
                                GroupConnectionTypeManager.EnsureNonVirtualGroup(connection);
                                ConnectionManager.DataSource.Attachment.SaveAttachment(attachment, attachment.Filename, attachment.AttachmentData);

                                LogManager.LogAttachmentAdded(connection, attachment.Title);
                            }
                        }

                        // Private attachments are saved only for Document entries in File or Link
                        // mode. This branch ignores both hasAttachments and the access check
                        // above.
                        if (Attachments != null && connection.ConnectionType == ConnectionType.Document)
                        {
                            DocumentDataMode documentDataMode = connection.Document.DocumentDataMode;

                            if (documentDataMode == DocumentDataMode.File || documentDataMode == DocumentDataMode.Link)
                            {
                                IEnumerable<AttachmentItem> attachments = Attachments.Where(attachment => attachment.ConnectionID == connection.ID && attachment.IsPrivate);

                                foreach (AttachmentItem attachment in attachments)
                                {
                                    attachment.CreatedBy = SecurityManager.CurrentWindowsUserName;
                                    attachment.CreationDateTime = DateTime.UtcNow;
                                    attachment.ModifiedDate = DateTime.UtcNow;
                                    attachment.ModifiedUsername = SecurityManager.CurrentWindowsUserName;
                                    attachment.ModifiedLoggedUsername = SecurityManager.CurrentLoggedUserName;
                                    GroupConnectionTypeManager.EnsureNonVirtualGroup(connection);
                                    dataSource.Attachment.SaveAttachment(attachment, attachment.Filename, attachment.AttachmentData);

                                    // Logged once per saved attachment, so a document with two
                                    // private attachments produces two update entries.
                                    LogManager.LogDocumentUpdated(connection);
                                }
                            }
                        }

                        // Example: with Position = 3 and AddedCount = 10, the message reads the
                        // progress label, then "3 / " followed by the formatted connection count
                        // for 10.
                        ActionProgress?.Invoke($"{UIResources.lblProgress}: {Position} / {string.Format(MsgResources.XConnections, AddedCount)}");
                    }
                }
                finally
                {
                    // Runs on both success and failure, so the batch opened before the loop is
                    // always closed.
                    ConnectionManager.DataSource.EndBatch();
                }
            }
        }

        /// <summary>
        /// Collects export rows and CSV columns. The caller first uses AddWithChildren to fill
        /// Connections and then calls CollectColumns per connection, which fills the three
        /// descriptor maps and the shared Columns list.
        /// </summary>
        private sealed class CsvColumnCollector
        {
            public List<Connection> Connections;
            public Dictionary<DataEntryConnectionTypeDescriptor, string[]> DataEntryColumns;
            public List<string> Columns;
            public Dictionary<CredentialResolverConnectionTypeDescriptor, string[]> CredentialColumns;
            public Dictionary<ConnectionTypeDescriptor, string[]> ConnectionTypeColumns;
            public Csv CsvSettings;

            /// <summary>
            /// Only ChildrenSorted of this connection is appended. Grandchildren are not added by
            /// this call.
            /// </summary>
            internal void AddWithChildren(Connection connection)
            {
                Connections.Add(connection);

                if (connection.HasChildren)
                    Connections.AddRange(connection.ChildrenSorted);
            }

            /// <summary>
            /// Routes by type. Credential entries use CredentialTypeManager, DataEntry entries use
            /// each of their listed type infos, and every other type uses ConnectionTypeManager
            /// with type and subtype. When no descriptor is found, nothing is recorded.
            /// </summary>
            internal void CollectColumns(Connection connection)
            {
                ConnectionType type = connection.ConnectionType;

                if (type == ConnectionType.Credential)
                {
                    CredentialResolverConnectionTypeDescriptor credentialDescriptor = CredentialTypeManager.Find(connection);
                    if (credentialDescriptor == null)
                        return;

                    string[] credentialColumns = credentialDescriptor.GetCsvColumns(connection);
                    // Keeps the longest array per descriptor. For example, if a first connection
                    // gives 3 columns and a later one 5, the entry becomes 5; a later one with 2
                    // leaves it at 5.
                    if (!CredentialColumns.ContainsKey(credentialDescriptor))
                        CredentialColumns.Add(credentialDescriptor, credentialColumns);
                    else if (credentialColumns != null && credentialColumns.Length > CredentialColumns[credentialDescriptor].Length)
                        CredentialColumns[credentialDescriptor] = credentialColumns;

                    // Called on every visit, even when the stored array was not replaced, so
                    // Columns sees each connection's own columns.
                    AddCsvColumns(credentialColumns, Columns);
                    return;
                }

                if (type == ConnectionType.DataEntry)
                {
                    // A data entry with several types contributes columns for each of them through
                    // CollectDataEntryColumns.
                    connection.DataEntry.ConnectionTypes.ForEach(info => CollectDataEntryColumns(connection, info));
                    return;
                }

                // The lookup uses both the type and the subtype, so subtypes of one type can map
                // to different descriptors and column sets.
                ConnectionTypeDescriptor descriptor = ConnectionTypeManager.Find(connection.ConnectionType, connection.ConnectionSubType);
                if (descriptor == null)
                    return;

                string[] columns = descriptor.GetCsvColumns(connection);
                if (!ConnectionTypeColumns.ContainsKey(descriptor))
                    ConnectionTypeColumns.Add(descriptor, columns);
                else if (columns != null && columns.Length > ConnectionTypeColumns[descriptor].Length)
                    ConnectionTypeColumns[descriptor] = columns;

                // As in the credential branch, the columns are passed on whether or not the stored
                // array changed.
                AddCsvColumns(columns, Columns);
            }

            private void CollectDataEntryColumns(Connection connection, DataEntryConnectionTypeInfo info)
            {
                // Looked up by the data entry type and sub type of this info, not by the
                // connection's own type.
                DataEntryConnectionTypeDescriptor descriptor = DataEntryConnectionTypeManager.Find(info.DataEntryConnectionType, info.SubConnectionType);
                if (descriptor == null)
                    return;

                string[] columns = descriptor.GetCsvColumns(connection);
                // Applies the same longest-array rule as CollectColumns, but keyed by the data
                // entry descriptor.
                if (!DataEntryColumns.ContainsKey(descriptor))
                    DataEntryColumns.Add(descriptor, columns);
                else if (columns != null && columns.Length > DataEntryColumns[descriptor].Length)
                    DataEntryColumns[descriptor] = columns;

                AddCsvColumns(columns, Columns);
            }
        }

        /// <summary>
        /// Holds no fields besides Instance, so the shared instance can be passed as a callback
        /// target from anywhere.
        /// </summary>
        [Serializable]
        private sealed class ExportCallbacks
        {
            public static readonly ExportCallbacks Instance = new ExportCallbacks();

            internal bool IsNotFolder(Connection connection)
            {
                return connection.ConnectionType != ConnectionType.Folder;
            }

            internal void LogExportedAsHtml(Connection connection)
            {
                LogManager.LogConnectionExported(connection, LogConnectionExportedFormat.Html);
            }

            internal void LogExportedAsCsv(Connection connection)
            {
                LogManager.LogConnectionExported(connection, LogConnectionExportedFormat.Csv);
            }

            /// <summary>
            /// Logs with the Csv format, the same entry that LogExportedAsCsv writes.
            /// </summary>
            internal void LogPasswordsExportedAsCsv(Connection connection)
            {
                LogManager.LogConnectionExported(connection, LogConnectionExportedFormat.Csv);
            }

            /// <summary>
            /// Uses the same test as IsNotFolder: every type except Folder passes.
            /// </summary>
            internal bool IsNotFolderForPermissions(Connection connection)
            {
                return connection.ConnectionType != ConnectionType.Folder;
            }

            internal void LogExportedAsXml(Connection connection)
            {
                LogManager.LogConnectionExported(connection, LogConnectionExportedFormat.Xml);
            }

            /// <summary>
            /// Logs with the Html format, the same entry that LogExportedAsHtml writes.
            /// </summary>
            internal void LogReportExportedAsHtml(Connection connection)
            {
                LogManager.LogConnectionExported(connection, LogConnectionExportedFormat.Html);
            }
        }
    }
}
