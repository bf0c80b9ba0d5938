/*
 * Manages the files attached to connections: who may add or view them, which document type a file
 * name maps to, adding picked files to a connection, and copying stored attachments out to disk,
 * bytes or text. AddAttachment takes Android URI strings, checks every file size against the data
 * source limit, then reads each file's name and bytes through ScopedStorageHelper and saves one
 * AttachmentItem per file. The export and view paths fetch bytes with the data source's
 * GetDocument, then write them into a chosen folder and pick a new name when a file is already
 * there. The embedded-attachment methods use the engine's data source when an engine is given, and
 * ConnectionManager.DataSource otherwise. View writes a file and then opens a new Document
 * connection that points at it.
 */
using Android.Net;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.Utils;
using Android.Webkit;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class AttachmentManager
    {
        /// <summary>
        /// Editing needs both the general add/edit/delete check and Window display mode, so any
        /// other display mode returns false even for a user with full rights.
        /// </summary>
        public static bool CanAddEditDeleteAttachment(Connection connection, ConnectionDisplayMode displayMode)
        {
            return CanAddEditDelete(connection) && displayMode == ConnectionDisplayMode.Window;
        }

        /// <summary>
        /// The .kdbx, .1pif and .csv extension checks run first and ignore case, so "Vault.KDBX"
        /// gives KeePass without any MIME guess; other names go through the MIME type guessed from
        /// the name.
        /// </summary>
        public static DocumentConnectionType GetDocumentConnectionType(AttachmentItem item)
        {

            if (item != null)
            {
                if (!string.IsNullOrEmpty(item.Filename))
                {
                    if (item.Filename.EndsWith(".kdbx", StringComparison.OrdinalIgnoreCase))
                    {
                        return DocumentConnectionType.KeePass;
                    }
                    else if (item.Filename.EndsWith(".1pif", StringComparison.OrdinalIgnoreCase))
                    {
                        return DocumentConnectionType.OnePassword;
                    }
                    else if (item.Filename.EndsWith(".csv", StringComparison.OrdinalIgnoreCase))
                    {
                        return DocumentConnectionType.CSV;
                    }

                    // The guess works from the file name alone; an extension with no known type
                    // gives a value that no case matches, and the method falls through to None.
                    var type = Java.Net.URLConnection.GuessContentTypeFromName(item.Filename);

                    switch (type)
                    {
                        case "text/plain":
                        case "text/x-log":
                        case "text/xml":
                        case "text/x-iptv":
                        case "text/x-java-source":
                        case "text/x-c":
                        case "text/csv":
                        case "text/x-c++hdr":
                        case "text/x-fortran":
                        case "text/x-script.sh":
                            return DocumentConnectionType.Notes;
                        case "application/json":
                        case "text/javascript":
                        case "application/dart":
                        case "text/calendar":
                        case "application/ics":
                        case "application/ifb":
                            return DocumentConnectionType.Software;
                        case "application/pdf":
                            return DocumentConnectionType.PDF;
                        case "image/bmp":
                        case "image/x-jbg":
                        case "image/gif":
                        case "image/x-pict":
                        case "image/x-icon":
                        case "image/jpeg":
                        case "image/png":
                        case "image/tiff":
                        case "image/vnd.djvu":
                        case "image/x-macpaint":
                        case "image/x-psp":
                        case "image/x-quicktime":
                        case "image/x-sgi":
                        case "image/svg+xml":
                        case "image/x-xcf":
                            return DocumentConnectionType.Image;
                        case "application/xhtml+xml":
                        case "application/mathml+xml":
                        case "application/atom+xml":
                        case "application/xml":
                        case "application/sgml":
                            return DocumentConnectionType.Web;
                    }
                }
            }

            // Reached for a null item, an empty filename, or a MIME type that none of the cases
            // list.
            return DocumentConnectionType.None;
        }

        /// <summary>
        /// Returns the connection's ID after saving one attachment per file URI. Returns null for a
        /// null connection, an expired subscription, an empty or cancelled selection, or a file
        /// over the size limit.
        /// </summary>
        public static Guid? AddAttachment(Connection currentConnection, string[] attachmentFileNames = null)
        {
            if (currentConnection == null)
            {
                return null;
            }

            // On an expired subscription only the message is shown, nothing is saved, and control
            // reaches the final return null.
            if (ConnectionManager.DataSource.IsExpired)
            {
                UIService.ShowExpiredSubscriptionMessage();
            }
            else
            {
                // With no names passed in, the user picks files; a cancelled pick gives null or an
                // empty array, which the next check turns into null.
                if (attachmentFileNames == null)
                {
                    attachmentFileNames = SelectDocumentFiles();
                }

                if (attachmentFileNames == null || attachmentFileNames.Length == 0)
                {
                    return null;
                }

                // Sizes are checked only when the data source exposes settings. Every file is
                // checked before any is saved, so one oversized file rejects the whole batch. A
                // URI that does not parse counts as 0 bytes.
                if (ConnectionManager.DataSource.IsDataSourceSettingsSupported)
                {
                    DataSourceSettings dataSourceSettings = ConnectionManager.DataSourceSettings;

                    bool fileSizeValid = true;

                    for (int i = 0; i < attachmentFileNames.Length; i++)
                    {
                        var uri = Android.Net.Uri.Parse(attachmentFileNames[i]);
                        // Example: with MaxFileSizeByte at 10 MB and a 12 MB file, 10 MB < 12 MB
                        // is true, so the flag is cleared and the scan stops.
                        if (dataSourceSettings.MaxFileSizeByte < (uri != null ? ScopedStorageHelper.GetFileSize(uri) : 0))
                        {
                            fileSizeValid = false;
                            break;
                        }
                    }

                    if (!fileSizeValid)
                    {
                        UIService.ShowErrorMessage(String.Format(MsgResources.UnableToAddDocumentsPleaseMakeSureTheFileSizesAreUnderTheLimitX, FormatManager.FormatByteToString((long)dataSourceSettings.MaxFileSizeByte)));

                        return null;
                    }
                }

                foreach (string fileName in attachmentFileNames)
                {
                    AttachmentItem attachmentItem = new AttachmentItem
                    {
                        ConnectionID = currentConnection.ID,
                    };

                    var uri = Android.Net.Uri.Parse(fileName);
                    // The title is the display name without its extension, so "report.pdf" becomes
                    // "report".
                    attachmentItem.Title = Path.GetFileNameWithoutExtension(ScopedStorageHelper.GetFileName(uri));

                    attachmentItem.DisplayMode = ConnectionDisplayMode.Window;

                    // The lookup is keyed on the URI string; with no match, the document type
                    // keeps its defaults and the display mode stays Window.
                    var item = DocumentTypeService.Find(uri.ToString());

                    if (item != null)
                    {
                        attachmentItem.Document.DocumentType = item.ConnectionType;
                        attachmentItem.Document.ConnectionSubType = item.SubType;

                        // A descriptor that supports embedding switches the item from Window to
                        // External display.
                        if (item.SupportEmbedded)
                        {
                            attachmentItem.DisplayMode = ConnectionDisplayMode.External;
                        }
                    }

                    // The using block disposes the progress handler even when the save throws. An
                    // exception stops the loop but leaves the files saved so far in place.
                    using (WaitProgressHandler handler = new WaitProgressHandler(MsgResources.SavingAttachment))
                    {
                        // This runs before each save, so the owning connection is handled by
                        // EnsureNonVirtualGroup before any attachment is written to it.
                        GroupConnectionTypeManager.EnsureNonVirtualGroup(currentConnection);
                        // The whole file is read into memory as one byte array and saved under its
                        // display name.
                        ConnectionManager.DataSource.Attachment.SaveAttachment(attachmentItem, ScopedStorageHelper.GetFileName(uri), ScopedStorageHelper.ReadAllBytes(uri));
                        LogManager.LogAttachmentAdded(currentConnection, attachmentItem.Title);
                    }
                }
                return currentConnection.ID;
            }

            return null;
        }

        /// <summary>
        /// The chosen paths reach the caller through the captured local that the callback assigns.
        /// AddAttachment treats a null result as no selection.
        /// </summary>
        private static string[] SelectDocumentFiles()
        {
            string[] documentFiles = null;

            UIService.ShowOpenPanel(FilterConsts.ALL_FILES_FILTER, true, new Action<string[]>(affectedFiles =>
                {
                    documentFiles = affectedFiles;
                }), false, true);

            return documentFiles;
        }

        /// <summary>
        /// The filename is set from the item only when the dialog returns OK; any other result
        /// gives an empty string and false.
        /// </summary>
        private static bool DisplayAttachment(AttachmentItem item, string path, Connection ownerConnection, out string filename)
        {
            DialogResult dialogResult = UIService.ShowAttachment(item, true, path);

            if (dialogResult != DialogResult.OK)
            {
                filename = string.Empty;
                return false;
            }

            filename = item.Filename;
            return true;
        }

        public static bool IsSupported
        {
            get
            {
                // Reports false when no data source is loaded, instead of reading through a null
                // source.
                return ConnectionManager.DataSource != null ? ConnectionManager.DataSource.Attachment.IsSupported : false;
            }
        }

        /// <summary>
        /// Requires the AddDocuments right when security roles are supported, no limited
        /// registration mode, and view rights, so the right to add always includes the right to
        /// view.
        /// </summary>
        public static bool CanAddEditDelete(Connection connection)
        {
            return (SecurityRoleManager.IsSupported ? SecurityRoleManager.HasAccess(connection, SecurityRoleRight.AddDocuments) : true)
                && !RegistrationManager.IsLimitedMode && CanView(connection);
        }

        public static bool CanView(Connection connection)
        {
            // Without security role support, every user may view.
            return SecurityRoleManager.IsSupported ? SecurityRoleManager.HasAccess(connection, SecurityRoleRight.ViewDocuments) : true;
        }

        /// <summary>
        /// Returns false for a null item, an empty or missing base path, or a target folder that
        /// cannot be created; otherwise writes the file and returns true.
        /// </summary>
        public static bool ExportFileToDestination(AttachmentItem item, string basePath, string attachmentPath)
        {
            if (item == null)
            {
                return false;
            }

            if (string.IsNullOrEmpty(basePath))
            {
                return false;
            }

            if (!Directory.Exists(basePath))
            {
                return false;
            }

            // The trailing backslash makes the combined path name a folder, so that
            // FileInfo.Directory below gives that folder itself and not its parent; "docs" becomes
            // "docs\".
            if (!string.IsNullOrEmpty(attachmentPath))
            {
                if (!attachmentPath.EndsWith("\\"))
                {
                    attachmentPath = attachmentPath + "\\";
                }
            }

            // A null sub-path is treated as empty, so the base folder itself becomes the target.
            string attachmentDirectory = Path.Combine(basePath, attachmentPath ?? string.Empty);

            if (!Directory.Exists(attachmentDirectory))
            {
                DirectoryInfo directory = new FileInfo(attachmentDirectory).Directory;

                if (directory != null)
                {
                    directory.Create();
                }

                // The folder is checked again after Create, and the method returns false if it
                // still does not exist.
                if (!Directory.Exists(attachmentDirectory))
                {
                    return false;
                }
            }

            // Only the leaf name of the stored filename is used, so any folders in it are dropped.
            string newName = FileUtils.Combine(attachmentDirectory, Path.GetFileName(item.Filename));

            string extension = FileUtils.GetExtension(newName);
            int i = 0;
            string pathStart = FileUtils.GetFileNameWithoutExtension(newName);

            // On a clash it tries numbered names: if "a.pdf" and "a-1.pdf" exist, it picks
            // "a-2.pdf". It stops after the 92nd try and uses the last name it built.
            while (File.Exists(newName))
            {
                i++;
                if (i > 92)
                {
                    break;
                }

                newName = FileUtils.Combine(attachmentDirectory, String.Format("{0}-{1}{2}", pathStart, i, extension));
            }

            // The true result reflects only the folder checks; SaveToFile writes nothing when the
            // stored document is empty.
            SaveToFile(item, newName, false);

            return true;
        }

        /// <summary>
        /// In the case of embedded attachments. This method returns the content of the attachment item.
        /// </summary>
        public static byte[] ExportToBytesEmbeddedAttachment(ConnectionEngine engine, string connectionID, PrivateAttachmentType privateSubType, bool officeCacheSync = false)
        {
            // Returns null when no embedded attachment exists for this connection ID and subtype.
            var item = GetEmbeddedAttachment(engine, connectionID, privateSubType, officeCacheSync);

            if (item == null)
            {
                return null;
            }

            BaseConnectionDataSource dataSource = (engine != null ? engine.DataSource : null) ?? ConnectionManager.DataSource;

            return dataSource.Attachment.GetDocument(item, officeCacheSync);
        }

        /// <summary>
        /// In the case of embedded attachments.
        /// </summary>
        /// <param name="fileName">filename</param>
        /// <param name="readOnly">is readonly</param>
        /// <param name="connectionID">OpenEmbededConnectionID</param>
        /// <param name="privateSubType">PrivateSubType</param>
        /// <param name="engine">Connection engine</param>
        /// <param name="bytes">Content of the file, read from the data source when empty</param>
        /// <returns>The path of the written file.</returns>
        public static string ExportToFileEmbeddedAttachment(ConnectionEngine engine, string connectionID, PrivateAttachmentType privateSubType, bool readOnly, string fileName, byte[] bytes)
        {
            // Offline, with no bytes supplied, returns null without asking any data source.
            if (OfflineManager.IsOffline && ArrayUtils.IsNullOrEmpty(bytes))
            {
                return null;
            }

            // Only the leaf name is kept, so the file always lands in the save-as or temp folder.
            String onlyFilename = Path.GetFileName(fileName);

            //only select the filename
            string destination = OptionManager.Options.DefaultSaveAsDocumentPath;

            string folderDest = destination;

            // Falls back to the temp folder when the configured save-as path is empty or does not
            // exist.
            if (string.IsNullOrEmpty(destination) || !Directory.Exists(folderDest))
            {
                folderDest = FileService.TempDirectory;
            }

            string filePath = FileUtils.Combine(folderDest, onlyFilename);

            // Bytes from the caller are written as given; only empty or null input triggers a
            // fetch. A missing item returns null, while a null document returns an empty string,
            // so callers can tell the two apart.
            if (ArrayUtils.IsNullOrEmpty(bytes))
            {
                var item = GetEmbeddedAttachment(engine, connectionID, privateSubType, false);

                if (item == null)
                {
                    return null;
                }

                var dataSource = (engine != null ? engine.DataSource : null);
                if (dataSource == null)
                    dataSource = ConnectionManager.DataSource;

                bytes = dataSource.Attachment.GetDocument(item);

                if (bytes == null)
                {
                    return string.Empty;
                }
            }

            var fileDirectory = FileUtils.GetDirectoryName(filePath);
            string fileNameWithoutExtension = FileUtils.GetFileNameWithoutExtension(filePath);
            string fileExtension = FileUtils.GetExtension(filePath);

            int i = 0;
            // An existing file has its read-only flag cleared and is deleted, so the new copy
            // keeps the same name. If deletion throws IOException, the loop moves to name-1,
            // name-2 and so on up to 92, then to GUID names, and repeats the delete attempt for
            // each candidate that exists.
            while (File.Exists(filePath))
            {
                try
                {
                    FileUtils.SetFileReadOnly(filePath, false);
                    File.Delete(filePath);
                }
                catch (IOException)
                {
                    i++;
                    if (i <= 92)
                    {
                        filePath = FileUtils.Combine(fileDirectory, string.Format("{0}-{1}{2}", fileNameWithoutExtension, i, fileExtension));
                    }
                    else
                    {
                        filePath = FileUtils.Combine(fileDirectory, string.Format("{0}{1}", Guid.NewGuid(), fileExtension));
                    }
                }
            }

            System.IO.File.WriteAllBytes(filePath, bytes);

            // The read-only flag is set only after the bytes are written, since a read-only file
            // cannot be overwritten.
            if (readOnly)
            {
                FileUtils.SetFileReadOnly(filePath, true);
            }

            return filePath;
        }

        /// <summary>
        /// Uses the same fetch rules as the file export: null when offline with no bytes or when
        /// there is no item, and an empty string when the data source returns no document.
        /// Otherwise it decodes the bytes as UTF-8.
        /// </summary>
        public static string ExportToTextEmbeddedAttachment(ConnectionEngine engine, string connectionID, PrivateAttachmentType privateSubType, byte[] bytes)
        {
            if (OfflineManager.IsOffline && ArrayUtils.IsNullOrEmpty(bytes))
            {
                return null;
            }

            if (ArrayUtils.IsNullOrEmpty(bytes))
            {
                var item = GetEmbeddedAttachment(engine, connectionID, privateSubType);

                if (item == null)
                {
                    return null;
                }

                var dataSource = (engine != null ? engine.DataSource : null);
                if (dataSource == null)
                    dataSource = ConnectionManager.DataSource;

                bytes = dataSource.Attachment.GetDocument(item);

                if (bytes == null)
                {
                    return string.Empty;
                }
            }

            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        public static SortableBindingList<AttachmentItem> GetAttachments(Connection connection)
        {
            // Offline mode, missing support or missing view rights each give an empty list, not
            // null.
            if (OfflineManager.IsOffline || !IsSupported || !CanView(connection))
            {
                return new SortableBindingList<AttachmentItem>();
            }
            else
            {
                SortableBindingList<AttachmentItem> items = ConnectionManager.DataSource.Attachment.GetAttachments(connection);

                // Group filtering applies only to non-administrators, and only when the engine
                // defines secure connection groups.
                if (!(SecurityManager.IsAdministrator || ArrayUtils.IsNullOrEmpty(ConnectionManager.DataSource.Engine.GetSecureConnectionGroups())))
                {
                    Guid[] groupIDs = new Guid[0];

                    // With no user ID, the group array stays empty, so each item's security group
                    // is checked against no groups at all.
                    if (SecurityManager.UserInfoID != null)
                    {
                        groupIDs = SecurityManager.GetUserGroupInfos(SecurityManager.UserInfoID.Value);
                    }

                    // The loop runs backwards so that removing an item does not shift the indexes
                    // still to be visited.
                    for (int i = items.Count - 1; i > -1; i--)
                    {
                        if (!SecurityManager.HasAccess(items[i].SecurityGroup, groupIDs))
                        {
                            items.Remove(items[i]);
                        }
                    }
                }

                return items;
            }
        }

        /// <summary>
        /// In the case of embedded attachments. This method returns the attachment item.
        /// </summary>
        public static AttachmentItem GetEmbeddedAttachment(ConnectionEngine engine, string connectionID, PrivateAttachmentType privateSubType, bool officeCacheSync = false)
        {
            BaseConnectionDataSource dataSource = (engine != null ? engine.DataSource : null) ?? ConnectionManager.DataSource;

            return dataSource.Attachment.GetEmbeddedAttachment(connectionID, privateSubType, officeCacheSync);
        }
        /// <summary>
        /// This string overload parses the subtype first: an empty string maps to NotAttached, and
        /// a name not in the enum throws from Enum.Parse.
        /// </summary>
        public static AttachmentItem GetEmbeddedAttachment(ConnectionEngine engine, string connectionID, string privateSubType, bool officeCacheSync = false)
        {
            BaseConnectionDataSource dataSource = (engine != null ? engine.DataSource : null) ?? ConnectionManager.DataSource;

            return dataSource.Attachment.GetEmbeddedAttachment(connectionID, ToPrivateAttachmentTypeEnum(privateSubType), officeCacheSync);
        }

        /// <summary>
        /// Returns false when attachments are unsupported or the connection is null. Child
        /// connections on an RDMS data source are denied. Any other connection qualifies unless its
        /// type is Open.
        /// </summary>
        public static bool HasAttachmentAccess(Connection connection, BaseConnectionDataSource dataSource)
        {
            if (IsSupported && connection != null)
            {
                if (dataSource is RDMSConnectionDataSource && connection.IsChild)
                {
                    return false;
                }

                return connection.ConnectionType != ConnectionType.Open;
            }
            return false;
        }

        /// <summary>
        /// A file counts as an attachment file when any registered document descriptor accepts it;
        /// a null or empty name never does.
        /// </summary>
        public static bool IsAttachmentFile(String file)
        {
            if (String.IsNullOrEmpty(file))
            {
                return false;
            }
            var descriptors = DocumentTypeService.Descriptors;

            for (int i = 0; i < descriptors.Length; i++)
            {
                if (descriptors[i].IsDocumentFile(file))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Every file must pass, and a null or empty array gives false.
        /// </summary>
        public static bool IsAttachmentFiles(string[] files)
        {
            if (!ArrayUtils.IsNullOrEmpty(files))
            {
                foreach (string file in files)
                {
                    if (!IsAttachmentFile(file))
                    {
                        return false;
                    }
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns silently for a null item, an empty name or an empty document; otherwise it
        /// overwrites the target file. A failed write throws, because it sits outside the try
        /// block; a failure to open the file is only logged.
        /// </summary>
        public static void SaveToFile(AttachmentItem item, string fileName, bool open)
        {
            if (item == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(fileName))
            {
                return;
            }

            byte[] document;

            using (WaitProgressHandler handler = new WaitProgressHandler(MsgResources.DownloadingAttachment))
            {
                document = ConnectionManager.DataSource.Attachment.GetDocument(item);
            }

            if (ArrayUtils.IsNullOrEmpty(document))
            {
                return;
            }

            File.WriteAllBytes(fileName, document);

            try
            {
                if (open)
                {
                    System.Diagnostics.Process.Start(StringUtils.QuoteString(fileName));
                }
            }
            catch (Exception ex)
            {
                LogManager.LogSilentError(ex);
            }
        }

        /// <summary>
        /// This is the reverse of ToPrivateAttachmentTypeString: NotAttached and the empty string
        /// map to each other. Enum.Parse matches names case-sensitively and throws
        /// ArgumentException for unknown text.
        /// </summary>
        public static PrivateAttachmentType ToPrivateAttachmentTypeEnum(string privateAttachmentType)
        {
            return string.IsNullOrEmpty(privateAttachmentType) ? PrivateAttachmentType.NotAttached :
                (PrivateAttachmentType)Enum.Parse(typeof(PrivateAttachmentType), privateAttachmentType);
        }
        public static string ToPrivateAttachmentTypeString(PrivateAttachmentType privateAttachmentType)
        {
            return privateAttachmentType != PrivateAttachmentType.NotAttached ? privateAttachmentType.ToString() : string.Empty;
        }
        
        /// <summary>
        /// Writes the attachment to the save-as folder, or the temp folder, then opens a new
        /// Document connection that reads from that path.
        /// </summary>
        public static void View(AttachmentItem item)
        {

            if (item == null)
            {
                return;
            }

            string destination = OptionManager.Options.DefaultSaveAsDocumentPath;

            string folderDest = destination;

            if (string.IsNullOrEmpty(destination) || !Directory.Exists(folderDest))
            {
                folderDest = FileService.TempDirectory;
            }

            string filePath = Path.Combine(folderDest, Path.GetFileName(item.Filename));

            // For an existing read-only file, SetAttributes replaces all of its attributes with
            // Temporary and Hidden, which clears ReadOnly so SaveToFile can overwrite it. If that
            // fails, a GUID name with the same extension is used.
            if (File.Exists(filePath))
            {
                if (FileUtils.FileIsReadOnly(filePath))
                {
                    try
                    {
                        File.SetAttributes(filePath, FileAttributes.Temporary | FileAttributes.Hidden);
                    }
                    catch (Exception)
                    {
                        filePath = Path.Combine(folderDest, Guid.NewGuid() + Path.GetExtension(item.Filename));
                    }
                }
            }


            SaveToFile(item, filePath, false);

            Connection connection = new Connection();

            connection.ConnectionType = ConnectionType.Document;
            connection.Name = item.Title;

            // The connection's document is switched to FilePath mode, pointing at the file just
            // written, not at stored data.
            connection.Document = item.Document.Clone();
            connection.Document.Filename = filePath;
            connection.Document.DocumentDataMode = DocumentDataMode.FilePath;

            // Both embedded modes open embedded, and only OpenEmbeddedWindow also opens undocked;
            // Window and External give neither.
            connection.OpenEmbedded = item.DisplayMode == ConnectionDisplayMode.OpenEmbeddedTab || item.DisplayMode == ConnectionDisplayMode.OpenEmbeddedWindow;

            connection.Undocked = item.DisplayMode == ConnectionDisplayMode.OpenEmbeddedWindow;

            connection.IsDynamic = true;

            ConnectionService.OpenConnection(connection);
        }
    }
}
