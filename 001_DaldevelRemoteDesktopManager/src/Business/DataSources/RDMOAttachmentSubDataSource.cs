/*
 * Fetches, stores and deletes connection attachments through a remote client reached via the
 * parent RDMOConnectionDataSource, wrapping each client call in that data source's
 * HandleWebException. Most reads take the Data of the client's result, so a missing result becomes
 * null. Downloads and uploads show a wait progress indicator and hide it in a finally block.
 * Saving a new document takes two calls in order: the attachment metadata goes first, and the file
 * bytes are sent only when that save reports success.
 */
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using System;
using System.IO;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class RDMOAttachmentSubDataSource : AttachmentSubDataSource
    {
        /// <summary>
        /// XmlIgnore keeps this flag out of XML serialization of the sub data source, so it has to
        /// be set in code after loading.
        /// </summary>
        [XmlIgnore]
        public bool DataSourceAllowAttachments { get; set; }

        /// <summary>
        /// Both private and regular attachment support follow the single DataSourceAllowAttachments
        /// flag.
        /// </summary>
        public override bool IsPrivateAttachmentSupported => this.DataSourceAllowAttachments;
        public override bool IsSupported => this.DataSourceAllowAttachments;

        /// <summary>
        /// Parent must be an RDMOConnectionDataSource; for any other parent the as cast gives null
        /// and every client call below would fail on it.
        /// </summary>
        protected RDMOConnectionDataSource DataSource => Parent as RDMOConnectionDataSource;
        #region Public methods

        public override void DeleteAttachment(AttachmentItem attachmentItem)
        {
            if (attachmentItem == null)
                return;

           // The DeleteInfoEntity returned by the client is discarded; only the call's side effect
           // matters here.
           this.DataSource.HandleWebException<DeleteInfoEntity>(() => this.DataSource.Client.DeleteAttachment(attachmentItem));
        }

        public override void DeleteAttachments(Connection connection, object transaction)
        {
        }

        public override SortableBindingList<AttachmentItem> GetAttachments(Connection connection)
        {
            if (connection == null)
                return null;

            // Unlike GetPrivateAttachments, a null result here is logged and returned as null
            // rather than as an empty list.
            var attachments = this.DataSource.HandleWebException<AttachmentItem[]>(
                () =>
                {
                    var result = this.DataSource.Client.GetAttachments(connection.ID.ToString());

                    return result?.Data;
                });

            if (attachments == null)
            {
                LogManager.LogDebug("Unable to get the Attachments", DebugLevel.Error);
                return null;
            }

            var sortableBindingList = new SortableBindingList<AttachmentItem>();

            foreach (var item in attachments)
                sortableBindingList.Add(item);

            return sortableBindingList;
        }

        public override byte[] GetDocument(AttachmentItem attachmentItem, bool officeCacheSync = false)
        {
            if (attachmentItem == null)
                return null;

            byte[] document;

            // ShowWaitProgress is paired with HideWaitProgress in the finally block, so the
            // indicator closes even if the download throws.
            UIManager.ShowWaitProgress(MsgResources.DownloadingDocument, 169);

            try
            {
                document = this.DataSource.HandleWebException(
                    () =>
                    {
                        // The document is addressed by both the owning connection ID and the
                        // attachment ID, each sent as a string.
                        var result = this.DataSource.Client.GetAttachmentDocument(attachmentItem.ConnectionID.ToString(), attachmentItem.ID.ToString());
                        return result?.Data;
                    });
            }
            finally
            {
                UIManager.HideWaitProgress();
            }
            return document;
        }

        public override AttachmentItem GetEmbeddedAttachment(string connectionID, PrivateAttachmentType privateSubType, bool officeCacheSync = false)
        {
            if (string.IsNullOrEmpty(connectionID))
                return null;
            UIManager.ShowWaitProgress(MsgResources.DownloadingDocument, 169);

            try
            {

                // The private subtype enum is converted to its string form by AttachmentManager
                // before being sent.
                var attachmentString = DataSource.HandleWebException(() => DataSource.Client.GetEmbeddedAttachment(connectionID, AttachmentManager.ToPrivateAttachmentTypeString(privateSubType)));

                var attachmentStringCast = attachmentString?.Data;

                // An empty or missing serialized string means there is no embedded attachment, and
                // null is returned before any deserialization.
                if (string.IsNullOrEmpty(attachmentStringCast))
                    return null;

                // Appends the assembly name to every occurrence of the current type name in the
                // serialized text before it is loaded.
                attachmentStringCast = attachmentStringCast.Replace("Daldevel.RemoteDesktopManager.Business.AttachmentItem", "Daldevel.RemoteDesktopManager.Business.AttachmentItem, RemoteDesktopManager.Business");

                    // Names using the older namespace and spelling are mapped to the current type;
                    // this runs after the first rewrite, so its output carries the assembly name
                    // directly.
                    attachmentStringCast = attachmentStringCast.Replace("Daldevel.RemoteDesktopManager.AttachementItem", "Daldevel.RemoteDesktopManager.Business.AttachmentItem, RemoteDesktopManager.Business");

                // Any null returned from here still passes through the finally block, so the
                // progress indicator is hidden on every path.
                var item = SerializationManager.LoadObjectFromString<AttachmentItem>(attachmentStringCast, false);
                return item;
            }
            finally
            {
                UIManager.HideWaitProgress();
            }
        }

        public override SortableBindingList<AttachmentItem> GetPrivateAttachments(Connection connection, PrivateAttachmentType privateSubType)
        {
            if (connection == null)
                return null;

            var attachments = this.DataSource.HandleWebException(
                () =>
                {
                    var result = this.DataSource.Client.GetPrivateAttachments(connection.ID.ToString(), privateSubType);
                    return result?.Data;
                });

            // A null result from the client yields an empty list here, not null.
            var sortableBindingList = new SortableBindingList<AttachmentItem>();
            if (attachments != null)
                foreach (var item in attachments)
                    sortableBindingList.Add(item);

            return sortableBindingList;
        }

        public override void SaveAttachment(AttachmentItem attachmentItem)
        {
            // The base implementation runs first, even when attachmentItem is null.
            base.SaveAttachment(attachmentItem);

            if (attachmentItem == null)
                return;

            UIManager.ShowWaitProgress(MsgResources.UploadingDocument);

            try
            {
                this.DataSource.HandleWebException(() => DataSource.Client.SaveAttachment(attachmentItem));
            }
            finally
            {
                UIManager.HideWaitProgress();
            }
            
        }

        public override void SaveAttachment(AttachmentItem attachmentItem, string attachmentPath, byte[] data)
        {
            base.SaveAttachment(attachmentItem, attachmentPath, data);

            if (attachmentItem == null)
                return;

            // Author, UTC creation time, bare file name and byte count are filled in before the
            // metadata is sent; for example, a path ending in report.pdf with 2048 bytes stores
            // report.pdf and size 2048, and null data stores size 0.
            attachmentItem.CreatedBy = SecurityManager.CurrentWindowsUserName;
            attachmentItem.CreationDateTime = DateTime.UtcNow;
            attachmentItem.Filename = Path.GetFileName(attachmentPath);
                attachmentItem.Size = data?.Length ?? 0;

            BaseResultEntity saveResult = this.DataSource.HandleWebException(() => this.DataSource.Client.SaveAttachment(attachmentItem));

            // A null save result is reported as an unknown error and the document bytes are never
            // uploaded.
            if (saveResult == null)
            {
                UIManager.ShowErrorMessage(MsgResources.UnableToSaveTheDocumentAnUnknownErrorOccurred);
                return;
            }

            if (saveResult.Result == SaveResult.Success)
            {
                // The bytes are uploaded only after the metadata save succeeds, keyed by the same
                // connection ID and attachment ID.
                this.DataSource.HandleWebException(() => this.DataSource.Client.SaveAttachmentDocument(attachmentItem.ConnectionID.ToString(), attachmentItem.ID.ToString(), data));
                return;
            }

            if (saveResult.Result == SaveResult.MaximumAttachmentSizeReached)
            {
                UIManager.ShowWarningMessage(MsgResources.UnableToSaveTheDocumentMaximumAttachmentSizeReached);
                return;
            }

            // Any other result value is shown to the user through its enum name.
            UIManager.ShowErrorMessage(MsgResources.UnableToSaveTheDocumentErrorCode, saveResult.Result.ToString(), (Core.IWindow)null);
        }

        public override void UpdateAttachment(AttachmentItem attachmentItem, string filename, byte[] nullableBytes, string attachmentPath)
        {
            // Delegates to a SaveAttachment overload with an out argument, whose value is
            // discarded here.
            this.SaveAttachment(attachmentItem, attachmentPath, out _);
        }

        #endregion
    }
}
