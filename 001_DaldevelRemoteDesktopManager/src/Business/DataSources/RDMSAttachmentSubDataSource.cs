/*
 * Provides attachment storage for an RDMS connection data source by forwarding list, save, delete
 * and download requests to the parent data source's Client. Metadata and file bytes travel
 * separately: a save first stores the AttachmentItem, and only a successful result leads to
 * uploading the bytes by the item's ID. Long transfers run inside the UI manager's wait or
 * cancellable progress dialogs, whose cancel action cancels the token passed to the client.
 */
#nullable enable

using System;
using System.IO;
using System.Threading;

using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources;
public class RDMSAttachmentSubDataSource : AttachmentSubDataSource
{
    public override bool IsPrivateAttachmentSupported => true;
    public override bool IsSupported => true;

    /// <summary>
    /// Null when Parent is not an RDMSConnectionDataSource; the methods below dereference it with !
    /// and so expect that parent.
    /// </summary>
    protected RDMSConnectionDataSource? DataSource => this.Parent as RDMSConnectionDataSource;

    public override void DeleteAttachment(AttachmentItem attachmentItem)
    {
        if (attachmentItem == null) return;

        DataSource!.Client.DeleteAttachment(attachmentItem);
    }

    public override void DeleteAttachments(Connection connection, object? transaction)
    {
    }

    /// <summary>
    /// Copies the client's items into a new bindable list; a null connection gives null, while a
    /// null reply from the client gives an empty list.
    /// </summary>
    public override SortableBindingList<AttachmentItem?>? GetAttachments(Connection connection)
    {
        if (connection is null) return null;

        var attachments = DataSource!.Client.GetAttachments(connection.ID.ToString());
        var attachmentsList = new SortableBindingList<AttachmentItem?>();

        if (attachments != null)
        {
            foreach (var attachmentItem in attachments)
            {
                attachmentsList.Add(attachmentItem);
            }
        }
        return attachmentsList;
    }

    public override byte[]? GetDocument(AttachmentItem? attachmentItem, bool officeCacheSync = false)
    {
        if (attachmentItem == null) return null;

        var cancellationTokenSource = new CancellationTokenSource();
        byte[]? bytes = null;

        // The download runs inside a cancellable progress dialog. Any exception other than
        // TryGoOfflineException is logged silently and swallowed, which leaves bytes null; if the
        // dialog does not close with OK, null is returned even when bytes were fetched.
        if (UIManager.ShowCancellableWaitProgress(Properties.MsgResources.DownloadingDocument, () =>
            {
                try
                {
                    bytes = DataSource!.Client.DownloadAttachmentDocument(attachmentItem.ID, officeCacheSync, cancellationTokenSource.Token);
                }
                catch (Exception ex)
                {
                    if (!ex.IsOfType<TryGoOfflineException>())
                    {
                        LogManager.LogSilentError(ex, true);
                    }
                }
            }, cancellationTokenSource.Cancel) != System.Windows.Forms.DialogResult.OK)
        {
            return null;
        }
        return bytes;
    }

    public override AttachmentItem? GetEmbeddedAttachment(String connectionID, PrivateAttachmentType privateSubType, bool officeCacheSync = false)
    {
        if (string.IsNullOrEmpty(connectionID))
        {
            return null;
        }

        UIManager.ShowWaitProgress(Properties.MsgResources.DownloadingDocument);
        try
        {
            // The server returns the item as a serialized string, which is turned back into an
            // AttachmentItem; the finally block hides the wait dialog even when the call or
            // deserialization throws.
            string data = DataSource!.Client.GetEmbeddedAttachment(connectionID, privateSubType, officeCacheSync);
            return SerializationManager.LoadObjectFromString<AttachmentItem?>(data);
        }
        finally
        {
            UIManager.HideWaitProgress();
        }
    }

    public override SortableBindingList<AttachmentItem?>? GetPrivateAttachments(Connection connection, PrivateAttachmentType privateSubType)
    {
        if (connection is null) return null;

        var attachments = DataSource!.Client.GetPrivateAttachments(connection.ID.ToString(), privateSubType);
        var attachmentsList = new SortableBindingList<AttachmentItem?>();

        if (attachments == null)
        {
            return attachmentsList;
        }

        foreach (var attachmentItem in attachments)
        {
            attachmentsList.Add(attachmentItem);
        }

        return attachmentsList;
    }

    public override void SaveAttachment(AttachmentItem attachmentItem)
    {
        // The base implementation runs before the null check, so it also receives a null item.
        base.SaveAttachment(attachmentItem);

        if (attachmentItem == null) return;

        UIManager.ShowWaitProgress(Properties.MsgResources.UploadingDocument);
        try
        {
            DataSource!.Client.SaveAttachment(attachmentItem);
        }
        finally
        {
            UIManager.HideWaitProgress();
        }
    }

    public override void SaveAttachment(AttachmentItem? attachmentItem, string? attachmentPath, byte[]? data)
    {
        base.SaveAttachment(attachmentItem, attachmentPath, data);

        if (attachmentItem == null) return;

        // Size is the byte count, so a 2048-byte array gives 2048, and it is 0 when data is null.
        attachmentItem.Filename = Path.GetFileName(attachmentPath);
        attachmentItem.Size = (data?.Length) ?? 0;

        // Saving the metadata first yields the result that decides whether the bytes are uploaded;
        // a null result, a size limit and any other code each show a different message.
        var result = DataSource!.Client.SaveAttachment(attachmentItem);

        if (result == null)
        {
            UIManager.ShowErrorMessage(Properties.MsgResources.UnableToSaveTheDocumentAnUnknownErrorOccurred);
        }
        else if (result.Result == SaveResult.Success)
        {
            var cancellationTokenSource = new CancellationTokenSource();
            UIManager.ShowCancellableWaitProgress(Properties.MsgResources.UploadingDocument, () =>
            {
                try
                {
                    // Upload failures are logged, except TryGoOfflineException, and are not
                    // reported to the user.
                    DataSource.Client.UploadAttachmentDocument(attachmentItem.ID, data, cancellationTokenSource.Token);
                }
                catch (Exception ex)
                {
                    if (!ex.IsOfType<TryGoOfflineException>())
                    {
                        LogManager.LogSilentError(ex, true);
                    }
                }
            }, cancellationTokenSource.Cancel);
        }
        else if (result.Result == SaveResult.MaximumReached)
        {
            UIManager.ShowWarningMessage(Properties.MsgResources.UnableToSaveTheDocumentMaximumAttachmentSizeReached);
        }
        else
        {
            UIManager.ShowErrorMessage(Properties.MsgResources.UnableToSaveTheDocumentErrorCode + result.Result);
        }
    }

    /// <summary>
    /// Delegates to a SaveAttachment overload with an out parameter and discards that output;
    /// filename and nullableBytes are not passed on.
    /// </summary>
    public override void UpdateAttachment(AttachmentItem attachmentItem, string? filename, byte[] nullableBytes, string? attachmentPath)
    {
        SaveAttachment(attachmentItem, attachmentPath, out _);
    }
}
