/*
 * Maps document connections and file names to the registered document type descriptors, and moves
 * a document's content between its storage forms: an embedded attachment, bytes stored on the
 * connection (Link mode), or an external path or web URL. Lookup methods scan the static
 * descriptor list in registration order and return the first match. That match then drives support
 * checks, file filters, default extensions and opening through the descriptor's connector. Export
 * methods branch on DocumentDataMode: embedded data goes through AttachmentManager, stored bytes
 * are written to the temp directory or a target folder, and http or https URLs are first
 * downloaded to the temp directory. The static constructor fills the descriptor list once, and the
 * class only reads it afterward.
 */
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Documents;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.Utils;
using Daldevel.RemoteDesktopManager.Business.Options;
using Daldevel.RemoteDesktopManager.Business.User.Enums;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Daldevel.Drawing;
using Daldevel.RemoteDesktopManager.Models;


namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class DocumentTypeManager
    {
        /// <summary>
        /// Registry of the known descriptors. Every lookup walks it front to back and stops at the
        /// first hit, so the order set in the static constructor decides between descriptors whose
        /// filters, types or subtypes overlap.
        /// </summary>
        private static readonly List<DocumentTypeDescriptor> Types = new List<DocumentTypeDescriptor>();

        /// <summary>
        /// Runs once, before the class is first used, so every lookup sees the full list. A new
        /// document type must be added here to be found by any Find, GetDocumentType or Descriptors
        /// call.
        /// </summary>
        static DocumentTypeManager()
        {
            Types.Add(new DefaultDocumentTypeDescriptor());
            Types.Add(new TextPlainDocumentTypeDescriptor());
            Types.Add(new RichTextEditorDocumentTypeDescriptor());
            Types.Add(new HtmlDocumentTypeDescriptor());
            Types.Add(new VisioDocumentTypeDescriptor());
            Types.Add(new RDDDocumentTypeDescriptor());
            Types.Add(new EmailDocumentTypeDescriptor());
            Types.Add(new TextRtfDocumentTypeDescriptor());
            Types.Add(new PDFDocumentTypeDescriptor());
            Types.Add(new ExcelDocumentTypeDescriptor());
            Types.Add(new WordDocumentTypeDescriptor());
            Types.Add(new OneNoteDocumentTypeDescriptor());
            Types.Add(new PowerPointDocumentTypeDescriptor());
            Types.Add(new PhonebookDocumentTypeDescriptor());
            Types.Add(new VideoDocumentTypeDescriptor());
            Types.Add(new CertificateDocumentTypeDescriptor());
            Types.Add(new HtmlEditorDocumentTypeDescriptor());
            Types.Add(new ImageDocumentTypeDescriptor());
            Types.Add(new SpreadsheetDocumentTypeDescriptor());
        }

        /// <summary>
        /// Matches on the extension only. The leading dot is stripped, and the rest is searched
        /// for, ignoring case, as a substring inside each descriptor's Filter entries. A null or
        /// empty name, or one with an empty extension, gives null rather than a default descriptor.
        /// </summary>
        public static DocumentTypeDescriptor Find(string fileName)
        {
            if (!string.IsNullOrEmpty(fileName))
            {
                string ext = FileUtils.GetExtension(fileName);

                if (string.IsNullOrEmpty(ext))
                {
                    return null;
                }

                ext = ext.TrimStart('.');

                // Example: for 'notes.TXT' the search text is 'TXT', and the first descriptor that
                // has any filter entry containing 'txt' in any case wins.
                return Types.FirstOrDefault(x => x.Filter.Any(y => y.ToUpper().Contains(ext.ToUpper())));
            }

            return null;
        }

        /// <summary>
        /// Unlike Find(string), a filter entry here must equal the whole extension, ignoring case.
        /// When nothing matches, a new DefaultDocumentTypeDescriptor is returned; only a name with
        /// no extension gives null.
        /// </summary>
        public static DocumentTypeDescriptor GetDocumentType(string fileName)
        {
            var ext = FileUtils.GetExtension(fileName);

            if (!string.IsNullOrEmpty(ext))
            {
                ext = ext.TrimStart('.');
            }
            else
            {
                return null;
            }

            int index = 0;
            // Descriptors returns a new array copy, so this loop runs over a snapshot of the
            // registry.
            var descriptors = Descriptors;

            while (index < descriptors.Length)
            {
                var descriptor = descriptors[index];

                // Example: for 'report.PDF' the extension becomes 'PDF'. It matches only a
                // descriptor whose Filter holds an entry equal to 'pdf' in some case; an entry
                // that also carries a wildcard or a dot is not equal.
                if (descriptor.Filter.ToList().ConvertAll(d => d.ToUpper()).Contains(ext.ToUpper()))
                {
                    return descriptor;
                }

                index++;
            }

            return new DefaultDocumentTypeDescriptor();
        }

        /// <summary>
        /// Looks up the descriptor from the connection's own type and subtype and passes it to
        /// SupportManager. A connection with no matching descriptor counts as unsupported.
        /// </summary>
        public static bool IsSupported(DocumentConnection connection)
        {
            var descriptor = Find(connection.DocumentType, connection.ConnectionSubType);

            if (descriptor != null)
            {
                return SupportManager.IsSupported(descriptor);
            }

            return false;
        }

        /// <summary>
        /// The same check as the connection overload, for callers that hold only the type and
        /// subtype.
        /// </summary>
        public static bool IsSupported(DocumentConnectionType type, string subType)
        {
            var descriptor = Find(type, subType);

            if (descriptor != null)
            {
                return SupportManager.IsSupported(descriptor);
            }

            return false;
        }

        /// <summary>
        /// Hands out a copy of the list, so callers cannot add or remove registered types.
        /// </summary>
        public static DocumentTypeDescriptor[] Descriptors
        {
            get
            {
                return Types.ToArray();
            }
        }

        /// <summary>
        /// Stores the chosen offline sync mode on the connection and warns the user when the
        /// document is too large to be synced offline. When the data source does not allow offline
        /// document sync, the method returns before the assignment, so nothing on the connection
        /// changes.
        /// </summary>
        public static void CheckForOfflineSyncMaxFileSize(Connection connection, DocumentDataMode mode, SynchronizeDocumentToOfflineMode offlineSyncMode)
        {
            if (!OfflineManager.AllowOffline(ConnectionManager.DataSource, OfflineMode.DocumentSync))
            {
                return;
            }

            connection.Security.SynchronizeDocumentToOfflineMode = offlineSyncMode;

            // The effective mode comes from OfflineManager for the current UI engine and this
            // connection. It is read after the assignment above and can differ from the mode
            // passed in.
            var syncMode = OfflineManager.GetSynchronizeDocumentToOfflineMode(EngineCurrencyManager.CurrentUIEngine, connection);

            // Only embedded and Link documents are size-checked; documents in any other mode
            // return here without a warning.
            if (mode != DocumentDataMode.EmbeddedInConnection && mode != DocumentDataMode.Link)
            {
                return;
            }

            if (syncMode != SynchronizeDocumentToOfflineMode.SyncWhenOfflineIsEnabled)
            {
                return;
            }

            var maxFileSize = EngineCurrencyManager.DataSourceEngine.DataSourceSettings.OfflineModeDocumentSyncMaximumFileSize;

            // Sizes are compared in megabytes. Example: with a maximum of 10 and a 15 MB document,
            // the warning names 10. The method only warns; it changes neither the mode nor the
            // document.
            if (FileManager.GetFileSizeInMB(connection.Document.Size) > maxFileSize)
            {
                DialogManager.ShowWarningMessage(string.Format(MsgResources.TheStoredDocumentIsOverXMbAndWillNotBeSyncedAskAdministratorToUpgradeMax, maxFileSize));
            }
        }

        /// <summary>
        /// Downloads a URL into the temp directory under the URL's last path segment and returns
        /// the local path. It returns null when the URL has no file name, when the download throws,
        /// or when no file exists afterward. Failures are logged and shown to the user here, so
        /// callers only need to test for null.
        /// </summary>
        public static string DownloadWebFile(string httpFilename, bool useDefaultCredentials)
        {
            string result = null;

            var filename = Path.GetFileName(httpFilename);

            if (string.IsNullOrEmpty(filename))
            {
                return null;
            }

            string outputFilename = FileUtils.Combine(FileManager.TempDirectory, filename);
            // A file with the same name left read-only by an earlier export would block the
            // overwrite, so the read-only flag is cleared before downloading.
            FileUtils.SetFileReadOnly(outputFilename, false);

            try
            {
                var webClient = new WebClient();

                if (useDefaultCredentials)
                {
                    // With this flag set, the request authenticates as the current Windows user;
                    // otherwise no credentials are assigned.
                    webClient.Credentials = CredentialCache.DefaultCredentials;
                }

                webClient.DownloadFile(httpFilename, outputFilename);

                if (System.IO.File.Exists(outputFilename))
                {
                    result = outputFilename;
                }
                else
                {
                    result = null;
                }
            }
            catch (Exception ex)
            {
                LogManager.LogSilentError(ex);
                UIService.ShowErrorMessage(string.Format(MsgResources.UnableToRetrieveX, filename));
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Returns the document content as bytes for each storage mode. Link returns the stored
        /// byte array itself, which may be null. A web URL is downloaded to a temp file, read, and
        /// the temp file deleted; a failed download gives null. Any other value is read as a local
        /// file path.
        /// </summary>
        public static byte[] ExportDocumentToBytes(Connection connection)
        {
            switch (connection.Document.DocumentDataMode)
            {
                case DocumentDataMode.EmbeddedInConnection:

                    return AttachmentManager.ExportToBytesEmbeddedAttachment(null, connection.ID.ToString(), PrivateAttachmentType.DocumentType, false);

                case DocumentDataMode.Link:

                    return DataStored(connection);

                default:

                    if (IsValidWebUrl(connection.Document.Filename))
                    {
                        string tempFile = DownloadWebFile(connection.Document.Filename, connection.Document.UseWebDefaultCredentials);

                        if (string.IsNullOrEmpty(tempFile))
                        {
                            return null;
                        }

                        byte[] retVal = FileUtils.ReadAllBytes(tempFile);
                        System.IO.File.Delete(tempFile);
                        return retVal;
                    }

                    return FileUtils.ReadAllBytes(connection.Document.Filename);
            }
        }

        /// <summary>
        /// Writes the document into path combined with attachmentPath and reports success. Only
        /// embedded and Link documents are exported. Documents in any other mode, and embedded ones
        /// whose attachment cannot be loaded, give false.
        /// </summary>
        public static bool ExportDocumentToDestination(Connection connection, string path, string attachmentPath)
        {
            var attachMentPassword = StringUtils.NullToEmpty(string.Empty);

            switch (connection.Document.DocumentDataMode)
            {
                case DocumentDataMode.EmbeddedInConnection:

                    var attachMent = AttachmentManager.GetEmbeddedAttachment(null, connection.ID.ToString(), attachMentPassword);

                    if (attachMent != null)
                    {
                        return AttachmentManager.ExportFileToDestination(attachMent, path, attachmentPath);
                    }

                    return false;

                case DocumentDataMode.Link:

                    // The stored bytes are written under a name that does not collide with
                    // existing files; see CopyDataReferenceOnNetwork.
                    return CopyDataReferenceOnNetwork(connection, connection.Document.Filename, path, attachmentPath);
            }

            return false;
        }

        /// <summary>
        /// Fetch the document and export it to a file
        /// </summary>
        /// <param name="connection">Document connection</param>
        /// <param name="tempDocumentReadOnly">Temporary Document are readonly by default </param>
        /// <param name="webSupportedDirectly">If the web are supported directly, then no temporary copy are needed</param>
        public static string ExportDocumentToFile(Connection connection, bool tempDocumentReadOnly = true, bool webSupportedDirectly = false)
        {
            // The result is always a path on disk. Embedded and Link documents are first written
            // to a file; an external document comes back as its own path or as a downloaded copy.
            var connectionFilename = connection.Document.Filename;
            string result = null;

            if (string.IsNullOrEmpty(connectionFilename))
            {
                // When no file name is stored, one is built from the connection name, with
                // characters illegal in file names removed, plus the descriptor's default
                // extension. Example: connection 'Specs' of a type whose DefaultExtension is
                // '.pdf' gives 'Specs.pdf'. With no matching descriptor, the extension is empty.
                connectionFilename = FileUtils.TrimIllegalFileChars(connection.Name) + GetDefaultExtension(connection);
            }

            switch (connection.Document.DocumentDataMode)
            {
                case DocumentDataMode.EmbeddedInConnection:

                    // AttachmentManager writes the embedded content. It also receives the
                    // connection's offline embedded data when there is some, or null otherwise.
                    return AttachmentManager.ExportToFileEmbeddedAttachment(null, connection.ID.ToString(), PrivateAttachmentType.DocumentType, tempDocumentReadOnly, connectionFilename, connection.OfflineEmbeddedDataInfo?.Data);

                case DocumentDataMode.Link:

                    return PrepareToOpenCopyOfNetworkDocumentToTemp(connection, tempDocumentReadOnly, connectionFilename);
            }

            // In any other mode the file name is an external reference. Local paths, and URLs when
            // the caller can open them directly, are returned unchanged, and no copy is made.
            if (webSupportedDirectly || !ValidationHelper.IsValidWebUrl(connectionFilename))
            {
                return connectionFilename;
            }

            result = DownloadWebFile(connectionFilename, connection.Document.UseWebDefaultCredentials);

            if (string.IsNullOrEmpty(result))
            {
                return null;
            }

            // Downloaded copies are always made read-only here, whatever tempDocumentReadOnly
            // says.
            FileUtils.SetFileReadOnly(result, true);

            return result;
        }

        /// <summary>
        /// Export document to string
        /// </summary>
        public static string ExportDocumentToString(Connection connection)
        {
            // Reuses the byte export for every storage mode, so the string reflects whatever
            // content ExportDocumentToBytes finds, including a downloaded web copy.
            return StringUtils.FromBytes(ExportDocumentToBytes(connection));
        }

        /// <summary>
        /// Export document to text
        /// </summary>
        /// <param name="connection">Document connection</param>
        public static string ExportDocumentToText(Connection connection)
        {
            string result;

            // Mirrors ExportDocumentToBytes but yields text. Link data is decoded as UTF-8 by
            // PrepareToOpenFile. A web URL is downloaded, read, and its temp copy deleted.
            // Anything else is read from the local path.
            switch (connection.Document.DocumentDataMode)
            {
                case DocumentDataMode.EmbeddedInConnection:
                    return AttachmentManager.ExportToTextEmbeddedAttachment(null, connection.ID.ToString(), PrivateAttachmentType.DocumentType, connection.OfflineEmbeddedDataInfo?.Data);

                case DocumentDataMode.Link:
                    return PrepareToOpenFile(connection);
            }

            if (IsValidWebUrl(connection.Document.Filename))
            {
                var externalFile = DownloadWebFile(connection.Document.Filename, connection.Document.UseWebDefaultCredentials);

                if (string.IsNullOrEmpty(externalFile))
                {
                    return null;
                }

                result = FileUtils.ReadAllText(externalFile);

                System.IO.File.Delete(externalFile);
                return result;
            }

            return FileUtils.ReadAllText(connection.Document.Filename);
        }

        /// <summary>
        /// Find a document type descriptor from a connection
        /// </summary>
        public static DocumentTypeDescriptor Find(Connection connection)
        {
            Connection conn = connection;

            if (conn == null || connection.ConnectionType != ConnectionType.Document)
            {
                return null;
            }

            var document = connection.Document;

            // Only document connections can match. The subtype comparison treats null and empty
            // alike and ignores case under the current culture, so a descriptor with no subtype
            // matches a document whose subtype is null or empty.
            var type = document.DocumentType;
            var subType = StringUtils.NullToEmpty(document.ConnectionSubType);

            foreach (var descriptor in Types)
            {
                if (descriptor.ConnectionType == type)
                {
                    if (string.Equals(StringUtils.NullToEmpty(descriptor.SubType), subType, StringComparison.CurrentCultureIgnoreCase))
                    {
                        return descriptor;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Find a document type descriptor from a connectionType and a ConnectionSubType
        /// </summary>
        public static DocumentTypeDescriptor Find(DocumentConnectionType connectionType, string connectionSubType)
        {
            // Same rule as Find(Connection), but both sides are upper-cased instead of compared by
            // culture. The first descriptor in registration order with equal type and subtype
            // wins; otherwise the result is null.
            foreach (var descriptor in Types)
            {
                if (descriptor.ConnectionType == connectionType &&
                    StringUtils.NullToEmpty(descriptor.SubType).ToUpper() == StringUtils.NullToEmpty(connectionSubType).ToUpper())
                {
                    return descriptor;
                }
            }

            return null;
        }

        /// <summary>
        /// Get the document connection type from the file extension
        /// </summary>
        public static DocumentConnectionType GetDocumentTypeFromExtension(string fileName)
        {
            // Recognises only .html, .htm, .pdf, .txt and .rtf, and the suffix test is
            // case-sensitive. So 'page.HTML' gives None, just as an unknown or empty name does.
            if (string.IsNullOrEmpty(fileName))
            {
                return DocumentConnectionType.None;
            }

            if (fileName.EndsWith(".html", StringComparison.InvariantCulture) || fileName.EndsWith(".htm", StringComparison.InvariantCulture))
            {
                return DocumentConnectionType.Html;
            }

            if (fileName.EndsWith(".pdf", StringComparison.InvariantCulture))
            {
                return DocumentConnectionType.PDF;
            }

            if (fileName.EndsWith(".txt", StringComparison.InvariantCulture))
            {
                return DocumentConnectionType.Text;
            }

            if (fileName.EndsWith(".rtf", StringComparison.InvariantCulture))
            {
                return DocumentConnectionType.RichText;
            }

            return DocumentConnectionType.None;
        }

        /// <summary>
        /// Get filter of document type and subtype
        /// </summary>
        public static string[] GetFilter(DocumentConnectionType documentConnectionType, string connectionSubType)
        {
            // Falls back to FilterConsts.ALL_FILES_FILTER instead of returning null when no
            // descriptor has this type and subtype.
            var descriptor = Find(documentConnectionType, connectionSubType);

            if (descriptor != null)
            {
                return descriptor.Filter;
            }

            return FilterConsts.ALL_FILES_FILTER;
        }

        /// <summary>
        /// Get filter by connection
        /// </summary>
        public static string[] GetFilter(Connection connection)
        {
            // Same fallback as the type overload. Non-document connections also get the all-files
            // filter, because Find returns null for them.
            var descriptor = Find(connection);

            if (descriptor != null)
            {
                return descriptor.Filter;
            }

            return FilterConsts.ALL_FILES_FILTER;
        }

        /// <summary>
        /// Display type name and connectionSubType name
        /// </summary>
        public static string GetTypeID(DocumentConnectionType connectionType, string connectionSubType)
        {
            // Builds an identifier from the type and subtype. Examples: None gives 'Type=None',
            // Html with an empty subtype gives 'Html', and Html with subtype 'X' gives 'HtmlX'.
            if (connectionType == DocumentConnectionType.None)
            {
                return "Type=" + connectionType.ToString();
            }

            if (string.IsNullOrEmpty(connectionSubType))
            {
                return connectionType.ToString();
            }

            return connectionType + connectionSubType;
        }

        /// <summary>
        /// Check if the file is a supported document file
        /// </summary>
        public static bool IsDocumentFile(string filter, string file)
        {
            // Tests, ignoring case, whether the file's extension as returned by
            // FileUtils.GetExtension appears anywhere in the filter text. An empty file, filter or
            // extension gives false.
            if (string.IsNullOrEmpty(file) || string.IsNullOrEmpty(filter))
            {
                return false;
            }

            string ext = FileUtils.GetExtension(file);

            if (!string.IsNullOrEmpty(ext))
            {
                return filter.ToUpper().Contains(ext.ToUpper());
            }

            return false;
        }

        public static bool IsEmbeddedDataInAttachment(Connection connection)
        {
            if (connection == null)
            {
                return false;
            }

            // A null connection counts as not embedded.
            return (connection.Document.DocumentDataMode == DocumentDataMode.EmbeddedInConnection);
        }

        public static ConnectionResult Open(Connection connection, OpenConnectionMode openConnectionMode = OpenConnectionMode.Default)
        {
            // The descriptor builds a connector for this connection and mode, and that connector
            // does the opening. Null means no registered type matches the document's type and
            // subtype.
            var descriptor = Find(connection.Document.DocumentType, connection.Document.ConnectionSubType);

            if (descriptor != null)
            {
                return descriptor.CreateConnector(connection, openConnectionMode).Connect(connection, openConnectionMode);
            }

            return null;
        }

        /// <summary>
        /// Prepare the document by returning the path of the document
        /// </summary>
        public static string PrepareDocument(Connection connection, bool tempDocumentReadOnly = true)
        {
            return DocumentTypeManager.ExportDocumentToFile(connection, tempDocumentReadOnly, webSupportedDirectly: false);
        }

        /// <summary>
        /// Set the file read only based on how the connection will be open
        /// </summary>
        public static void SetReadOnlyStateOnOpen(Connection connection, string filename, OpenConnectionMode openConnectionMode)
        {
            // Sets or clears the read-only attribute on the prepared file and keeps all other
            // attributes. A checkout by another user forces read-only in every open mode.
            // Otherwise OpenReadonly sets the flag and any other mode clears it, which makes a
            // file left read-only by an earlier export writable again. Errors such as a missing
            // file are logged at debug level and swallowed.
            try
            {
                FileAttributes attributes = System.IO.File.GetAttributes(filename);

                if (ConnectionStateManager.IsCheckedOutByOtherUser(connection, false))
                {
                    attributes = (attributes | FileAttributes.ReadOnly);

                    System.IO.File.SetAttributes(filename, attributes);
                }
                else
                {
                    switch (openConnectionMode)
                    {
                        case OpenConnectionMode.OpenReadonly:

                            attributes = (attributes | FileAttributes.ReadOnly);

                            System.IO.File.SetAttributes(filename, attributes);

                            break;

                        default:

                            attributes = (attributes & (~FileAttributes.ReadOnly));

                            System.IO.File.SetAttributes(filename, attributes);

                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.LogDebug(ex);
            }
        }

        /// <summary>
        /// Both support flags come from the descriptor. A connection with no matching descriptor,
        /// or one that is not a document, supports neither.
        /// </summary>
        public static bool SupportEmbedded(Connection connection)
        {
            var descriptor = Find(connection);

            if (descriptor != null)
            {
                return descriptor.SupportEmbedded;
            }

            return false;
        }

        /// <summary>
        /// Same lookup as SupportEmbedded, but reads SupportExternal instead.
        /// </summary>
        public static bool SupportExternal(Connection connection)
        {
            var descriptor = Find(connection);

            if (descriptor != null)
            {
                return descriptor.SupportExternal;
            }

            return false;
        }

        /// <summary>
        /// Writes the connection's stored bytes into path combined with attachmentPath, creating
        /// the folder when needed. It returns false only for a null connection or a folder that
        /// still does not exist after creation. Null data writes an empty file.
        /// </summary>
        private static bool CopyDataReferenceOnNetwork(Connection connection, string connectionFilename, string path, string attachmentPath)
        {
            if (connection == null)
            {
                return false;
            }

            if (string.IsNullOrEmpty(attachmentPath))
            {
                attachmentPath = string.Empty;
            }

            // A null or empty attachmentPath is turned into an empty string, so Path.Combine
            // yields path itself.
            string parentAttachmentPath = Path.Combine(path, attachmentPath);

            if (!Directory.Exists(parentAttachmentPath))
            {
                // Creates the target folder with any missing parents, and then checks again
                // whether the target exists before giving up.
                var dir = new DirectoryInfo(parentAttachmentPath);

                if (dir != null)
                {
                    dir.Create();
                }

                if (!Directory.Exists(parentAttachmentPath))
                {
                    return false;
                }
            }

            var data = connection.Document.Data ?? Array.Empty<byte>();

            string filename = FileUtils.Combine(parentAttachmentPath, Path.GetFileName(connectionFilename));

            string justFilename = FileUtils.GetFileNameWithoutExtension(filename);
            string ext = FileUtils.GetExtension(filename);

            int fileIndex = 0;

            // Keeps the original name when it is free; otherwise it appends ' (n)' before the
            // extension and counts n upward. Example: if 'spec.pdf' and 'spec (1).pdf' already
            // exist, the file is written as 'spec (2).pdf'.
            while (true)
            {
                if (System.IO.File.Exists(filename))
                {
                    fileIndex++;

                    if (fileIndex > 1000)
                    {
                        break;
                    }

                    filename = FileUtils.Combine(parentAttachmentPath, $"{justFilename} ({fileIndex}){ext}");

                    continue;
                }

                break;
            }

            System.IO.File.WriteAllBytes(filename, data);
            return true;
        }

        private static byte[] DataStored(Connection connection)
        {
            // Returns the bytes held on the connection's document, or null for a null connection.
            return connection?.Document.Data;
        }

        /// <summary>
        /// Writes the stored bytes to the temp directory under the document's file name and returns
        /// that path. Any earlier copy is made writable and deleted first, because a read-only copy
        /// from a previous open could not be overwritten. Null data gives an empty file.
        /// </summary>
        private static string PrepareToOpenCopyOfNetworkDocumentToTemp(Connection connection, bool tempDocumentReadOnly, string connectionFilename)
        {
            if (connection == null)
            {
                return null;
            }

            string retVal = FileUtils.Combine(FileManager.TempDirectory, Path.GetFileName(connectionFilename));

            var data = connection.Document.Data ?? Array.Empty<byte>();

            if (System.IO.File.Exists(retVal))
            {
                FileUtils.SetFileReadOnly(retVal, false);
                System.IO.File.Delete(retVal);
            }

            System.IO.File.WriteAllBytes(retVal, data);

            // The read-only flag is applied last so that it cannot block the write above.
            if (tempDocumentReadOnly)
            {
                FileUtils.SetFileReadOnly(retVal, true);
            }

            return retVal;
        }

        /// <summary>
        /// Get the Filter extension from a connection
        /// </summary>
        private static string GetDefaultExtension(Connection connection)
        {
            var descriptor = Find(connection);

            if (descriptor != null)
            {
                return descriptor.DefaultExtension;
            }

            return string.Empty;
        }

        /// <summary>
        /// Test the file and check if it is a well formatted WebUri
        /// </summary>
        private static bool IsValidWebUrl(string filename)
        {
            bool result = System.Uri.IsWellFormedUriString(filename, UriKind.Absolute);

            if (!result)
            {
                return false;
            }

            if ((filename.StartsWith("https://", StringComparison.InvariantCultureIgnoreCase)) ||
                filename.StartsWith("http://", StringComparison.InvariantCultureIgnoreCase))
            {
                return true;
            }

            return false;
        }

        private static string PrepareToOpenFile(Connection connection)
        {
            if (connection == null)
            {
                return null;
            }

            // Decodes the stored bytes as UTF-8; a document with no data yields an empty string.
            return Encoding.UTF8.GetString(connection.Document.Data ?? Array.Empty<byte>());
        }
    }
}
