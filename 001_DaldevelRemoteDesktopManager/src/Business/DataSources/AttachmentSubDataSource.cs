/*
 * Provides a base attachment data source whose operations all default to doing nothing, returning
 * null, or returning an empty list, so derived data sources override only what they support. The
 * four capability flags are false, which tells callers that attachments, updates, history and
 * private attachments are unavailable here. The path-based SaveAttachment reads the file itself
 * and then hands the bytes to the virtual byte-array overload, so any override of that overload
 * receives the file contents. EncryptAttachment and DecryptAttachment both combine a fixed salt
 * with the item's ID, so data encrypted by one can be read back by the other.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;

using RemoteDesktopManager.Business.Shared.Managers;
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class AttachmentSubDataSource: SubDataSource
    {
        #region Public Properties

        /// <summary>
        /// Derived data sources override these flags to switch features on; callers can check them
        /// before calling the matching methods.
        /// </summary>
        public virtual bool IsSupported => false;
        public virtual bool IsUpdateSupported => false;
        public virtual bool IsAttachmentHistorySupported => false;
        public virtual bool IsPrivateAttachmentSupported => false;

        #endregion
        #region Public Methods

        public virtual void DoAfterSessionResurrected(Guid[] toArray)
        {
        }

        public virtual void DeleteAllAttachmentHistory(Guid connectionID, Guid attachmentID)
        {
        }

        public virtual void DeleteAttachment(AttachmentItem attachmentItem)
        {
        }

        public virtual void DeleteAttachmentHistory(int historyID)
        {
        }

        public virtual void DeleteAttachments(Connection connection, object transaction)
        {
        }

        public virtual SortableBindingList<AttachmentItem> GetAttachmentHistory(Connection connection, string attachmentId)
        {
            // History lookups return null rather than an empty list, so callers must check for
            // null here but not after GetAttachments.
            return null;
        }

        public virtual SortableBindingList<AttachmentHistoryEntity> GetAttachmentHistory(Guid connectionID, Guid attachmentID)
        {
            return null;
        }

        public virtual SortableBindingList<AttachmentItem> GetAttachments(Connection connection)
        {
            // An empty list, not null, lets callers iterate or bind the result without a null
            // check.
            return new SortableBindingList<AttachmentItem>();
        }

        public virtual SortableBindingList<AttachmentHistoryEntity> GetAttachmentsHistoryDeleted(Guid connectionID)
        {
            return new SortableBindingList<AttachmentHistoryEntity>();
        }

        public virtual byte[] GetDeletedDocument(AttachmentItem attachmentItem)
        {
            return null;
        }

        public virtual byte[] GetDocument(AttachmentItem attachmentItem, bool officeCacheSync = false)
        {
            return null;
        }

        public virtual byte[] GetDocument(int? attachmentHistoryID)
        {
            return null;
        }

        public virtual AttachmentItem GetEmbeddedAttachment(string connectionID, PrivateAttachmentType privateSubType, bool officeCacheSync = false)
        {
            return null;
        }

        public virtual AttachmentItem GetLastPrivateAttachment(Connection connection, string privateSubType)
        {
            return null;
        }

        public virtual SortableBindingList<AttachmentItem> GetPrivateAttachments(Connection connection, PrivateAttachmentType privateSubType)
        {
            return new SortableBindingList<AttachmentItem>();
        }

        public virtual void SaveAttachment(AttachmentItem attachmentItem)
        {
            if (attachmentItem == null)
                return;

            // A non-null item ends up with an empty data array here, whereas the byte-array
            // overload below leaves it null.
            attachmentItem.AttachmentData = new byte[0];
        }

        /// <summary>
        /// This overload is not virtual; it always reads the file and then delegates to the
        /// overridable byte-array overload.
        /// </summary>
        public void SaveAttachment(AttachmentItem attachmentItem, string attachmentPath, out long size)
        {
            size = 0;
            // A missing file is not an error: the data stays empty and the reported size is 0.
            var data = new byte[0];

            if (File.Exists(attachmentPath))
            {
                data = FileUtils.ReadAllBytes(attachmentPath);
            }

            // Size is the byte count read, so a 2048-byte file gives size 2048.
            size = data.Length;
            // Data is reset to empty before the overload runs; in this base class that overload
            // then sets it to null.
            attachmentItem.AttachmentData = new byte[0];
            SaveAttachment(attachmentItem, attachmentPath, data);
        }

        public virtual void SaveAttachment(AttachmentItem attachmentItem, string fileName, byte[] data)
        {
            if (attachmentItem == null)
                return;

            attachmentItem.AttachmentData = null;
        }

        public virtual void UpdateAttachment(AttachmentItem attachmentItem, string filename, byte[] nullableBytes, string attachmentPath)
        {

        }

        protected virtual byte[] DecryptAttachment(AttachmentItem attachmentItem, byte[] bytes)
        {
            try
            {
                // The ID is upper-cased so that it matches the form EncryptAttachment uses; any
                // other casing would give a different key.
                return UnsafeEncryptionManager.DecryptWithSalt(bytes, GetAttachmentSalt(), attachmentItem.ID.ToString().ToUpper());
            }
            catch (CryptographicException ex)
            {
                LogManager.LogDebug(ex, false, true);
                // If decryption fails, the error is logged and the input is returned unchanged
                // instead of throwing.
                return bytes;
            }
        }

        protected virtual byte[] EncryptAttachment(AttachmentItem attachmentItem, byte[] bytes)
        {
            // Keep this salt and ID formatting in step with DecryptAttachment, or saved
            // attachments can no longer be decrypted.
            return UnsafeEncryptionManager.EncryptWithSalt(bytes, GetAttachmentSalt(), attachmentItem.ID.ToString().ToUpper());
        }

        private static string GetAttachmentSalt()
        {
            return "ID";
        }

        #endregion
    }
}
