/*
 * Serves the attachments of a personal hub data source through
 * DaldevelHubPersonalDataSourceManager, splitting them into public and private sets. Reads fetch a
 * connection's attachments, then filter by IsPrivate and, for private ones, by subtype name.
 * Downloads, saves and deletes pass the parent's id along with attachment or connection ids.
 * Before a save with file data, FillAttachmentFields stamps the file name, size and user names
 * from the parent. Most calls route a HubPersonalApiException to the parent when it implements
 * IHubPersonalApiExceptionHandler, then return an empty list or null.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.DataSources;
using Daldevel.HubPersonal.Clients;
using Daldevel.RemoteDesktopManager.Helpers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// Attachment Sub DataSource for private hub data source
    /// </summary>
    public class HubPersonalAttachmentSubDataSource : AttachmentSubDataSource
    {
        /// <summary>
        /// Is supported by data source
        /// </summary>
        public override bool IsSupported => true;

        /// <summary>
        /// Is Attachment history support
        /// </summary>
        public override bool IsAttachmentHistorySupported => false;

        /// <summary>
        /// Is Private Attachment Supported
        /// </summary>
        public override bool IsPrivateAttachmentSupported => true;

        /// <summary>
        /// Parent seen as a personal hub data source; the as-cast gives null for any other parent
        /// type. Its ID and UserName feed every manager call and field stamp here.
        /// </summary>
        protected HubPersonalConnectionDataSource DataSource => Parent as HubPersonalConnectionDataSource;

        /// <summary>
        /// Get attachments from connection
        /// </summary>
        /// <param name="connection">Connection selected</param>
        /// <returns>List of Attachment Item</returns>
        public override SortableBindingList<AttachmentItem> GetAttachments(Connection connection)
        {
            // A null connection gives null rather than an empty list.
            if (connection == null)
            {
                return null;
            }

            try
            {
                // Keeps only non-private attachments; private ones are served by
                // GetPrivateAttachments and GetEmbeddedAttachment.
                return DaldevelHubPersonalDataSourceManager
                    .GetConnectionAttachments(DataSource.ID, connection)
                    .Where(a => a.IsPrivate == false)
                    .ToSortableBindingList();
            }
            catch (HubPersonalApiException e)
            {
                // Forbidden is treated as "no attachments" and isn't passed to the parent's
                // handler; any other status is.
                if (e.StatusCode == (int)HttpStatusCode.Forbidden)
                {
                    return new SortableBindingList<AttachmentItem>();
                }

                HandleApiException(e);
                return new SortableBindingList<AttachmentItem>();
            }
        }

        /// <summary>
        /// Get private attachment by connection and private type
        /// </summary>
        /// <param name="connection">Connection selected</param>
        /// <param name="privateSubType"></param>
        /// <returns>List of Attachment Item</returns>
        public override SortableBindingList<AttachmentItem> GetPrivateAttachments(Connection connection, PrivateAttachmentType privateSubType)
        {
            if (connection == null)
            {
                return null;
            }

            // Private sub-types are matched by their enum name as a string; Custom uses an empty string.
            var privateType = Enum.GetName(typeof(PrivateAttachmentType), privateSubType);
            // Example: PrivateAttachmentType.Custom becomes "", so only private items with an
            // empty PrivateSubType match.
            privateType = privateSubType == PrivateAttachmentType.Custom ? string.Empty : privateType;

            try
            {
                // Private attachments whose PrivateSubType equals the computed name; an empty list
                // when none match.
                return new SortableBindingList<AttachmentItem>(DaldevelHubPersonalDataSourceManager
                    .GetConnectionAttachments(DataSource.ID, connection)
                    .Where(a => a.IsPrivate && a.PrivateSubType.Equals(privateType)).ToList());
            }
            catch (HubPersonalApiException e)
            {
                HandleApiException(e);
                return new SortableBindingList<AttachmentItem>();
            }
        }

        /// <summary>
        /// Get private attchment embedded in connection
        /// </summary>
        /// <param name="connectionID">Connection id</param>
        /// <param name="privateSubType">Private type</param>
        /// <returns>Attchment item</returns>
        public override AttachmentItem GetEmbeddedAttachment(string connectionID, PrivateAttachmentType privateSubType, bool officeCacheSync = false)
        {
            // Same subtype-name mapping as GetPrivateAttachments, including the empty string for
            // Custom.
            var privateType = Enum.GetName(typeof(PrivateAttachmentType), privateSubType);
            privateType = privateSubType == PrivateAttachmentType.Custom ? string.Empty : privateType;

            // Guid.Parse throws FormatException on a malformed id. An id not found in the current
            // engine gives null without calling the API.
            if (GetConnectionFromID(Guid.Parse(connectionID)) == null)
            {
                return null;
            }

            try
            {
                // Returns the first matching private attachment, or null when none matches.
                return DaldevelHubPersonalDataSourceManager
                    .GetConnectionAttachments(DataSource.ID, Guid.Parse(connectionID))
                    .FirstOrDefault(a => a.IsPrivate && a.PrivateSubType.Equals(privateType));
            }
            catch (HubPersonalApiException e)
            {
                HandleApiException(e);
                return null;
            }
        }

        /// <summary>
        /// Get Document from attachment
        /// </summary>
        /// <param name="attachmentItem">attachment selected</param>
        /// <param name="officeCacheSync"></param>
        /// <returns>Bytes from attachment</returns>
        public override byte[] GetDocument(AttachmentItem attachmentItem, bool officeCacheSync = false)
        {
            // A null item or an API failure both give null, so callers can't tell them apart by
            // the result.
            if (attachmentItem == null)
            {
                return null;
            }
            try
            {
                // Bytes are fetched by attachment id alone, with the parent's id.
                return DaldevelHubPersonalDataSourceManager.DownLoadAttachment(DataSource.ID, attachmentItem.ID);
            }
            catch (HubPersonalApiException e)
            {
                HandleApiException(e);
                return null;
            }
        }

        /// <summary>
        /// Save attachment
        /// </summary>
        /// <param name="attachmentItem">attachment item</param>
        public override void SaveAttachment(AttachmentItem attachmentItem)
        {
            // Private items are saved without file data; other items use the base
            // behaviour.
            if (attachmentItem.IsPrivate)
            {
                // Saves metadata only, with null data. This call has no try/catch, so an API
                // exception reaches the caller. The item must be non-null, since IsPrivate is read
                // first.
                DaldevelHubPersonalDataSourceManager.SaveAttachment(DataSource.ID, attachmentItem, null);
            }
            else
            {
                base.SaveAttachment(attachmentItem);
            }
        }

        /// <summary>
        /// Save attchment
        /// </summary>
        /// <param name="attachmentItem"></param>
        /// <param name="fileName"></param>
        /// <param name="data"></param>
        public override void SaveAttachment(AttachmentItem attachmentItem, string fileName, byte[] data)
        {
            if (attachmentItem == null)
            {
                // A null item is left to the base implementation.
                base.SaveAttachment(attachmentItem, fileName, data);
                return;
            }

            // Mutates and returns the same instance. Data must be non-null, since its length
            // becomes the size.
            AttachmentItem attachment = FillAttachmentFields(attachmentItem, fileName, data);

            try
            {
                DaldevelHubPersonalDataSourceManager.SaveAttachment(DataSource.ID, attachment, data);
            }
            catch (HubPersonalApiException e)
            {
                // The failure is reported to the parent's handler only; the caller gets no signal.
                HandleApiException(e);
            }
        }

        /// <summary>
        /// Update attachment
        /// </summary>
        /// <param name="attachmentItem"></param>
        /// <param name="filename"></param>
        /// <param name="nullableBytes"></param>
        /// <param name="attachmentPath"></param>
        public override void UpdateAttachment(AttachmentItem attachmentItem, string filename, byte[] nullableBytes, string attachmentPath)
        {
            // The saved bytes come from the file at attachmentPath.
            byte[] bytes = FileUtils.ReadAllBytes(attachmentPath);
            // The same fields are stamped again by the SaveAttachment overload below, with the
            // same values.
            AttachmentItem newAttachment = FillAttachmentFields(attachmentItem, filename, bytes);

            SaveAttachment(newAttachment, filename, bytes);
        }


        /// <summary>
        /// delete attchment
        /// </summary>
        /// <param name="attachmentItem"></param>
        public override void DeleteAttachment(AttachmentItem attachmentItem)
        {
            if (attachmentItem == null)
            {
                return;
            }

            try
            {
                // Deletion needs both the owning connection id and the attachment id.
                DaldevelHubPersonalDataSourceManager.DeleteAttachment(DataSource.ID, attachmentItem.ConnectionID, attachmentItem.ID);
            }
            catch (HubPersonalApiException e)
            {
                HandleApiException(e);
            }
        }

        private Connection GetConnectionFromID(Guid ID)
        {
            // Looks the connection up in the current engine, giving null when it isn't loaded
            // there.
            return EngineCurrencyManager.DataSourceEngine.FindConnection(ID);
        }

        private void HandleApiException(HubPersonalApiException exception)
        {
            // When the parent doesn't implement the handler interface, the exception is dropped.
            if (Parent is IHubPersonalApiExceptionHandler hubParent)
            {
                hubParent.HandleApiException(exception);
            }
        }

        /// <summary>
        /// isNew is left at true by every call in this class, so the file fields are always set.
        /// </summary>
        private AttachmentItem FillAttachmentFields(AttachmentItem attachmentItem, string fileName, byte[] data, bool isNew = true)
        {
            if (isNew)
            {
                // Keeps only the file name. Example: "C:\docs\a.txt" becomes "a.txt".
                attachmentItem.Filename = Path.GetFileName(fileName);
                attachmentItem.Size = data.Length;

                // An existing creator is kept, so re-saving an item doesn't change who created it.
                if (string.IsNullOrEmpty(attachmentItem.CreatedBy))
                {
                    attachmentItem.CreatedBy = DataSource.UserName;
                }
            }

            // Both modifier fields always get the parent's user name.
            attachmentItem.ModifiedUsername = DataSource.UserName;
            attachmentItem.ModifiedLoggedUsername = DataSource.UserName;

            return attachmentItem;
        }
    }
}
