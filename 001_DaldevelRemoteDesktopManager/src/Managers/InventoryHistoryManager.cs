/*
 * Reads and writes inventory snapshots that are stored as private attachments of type Inventory on
 * a connection.
 */
using System;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public static class InventoryHistoryManager
	{

		/// <summary>
		/// Get the history attachment
		/// </summary>
		/// <param name="connection">The connection associated to the attachment</param>
		/// <returns>A list of attachment items</returns>
		public static SortableBindingList<AttachmentItem> GetHistory(Connection connection)
		{

			// Any failed precondition gives an empty list instead of null, so callers can
			// enumerate the result directly.
			if (connection is null ||
			    !ConnectionService.IsReadyOrOffline ||
			    !ConnectionService.DataSource.Attachment.IsPrivateAttachmentSupported ||
			    !AttachmentManager.CanView(connection))
			{
				return new SortableBindingList<AttachmentItem>();
			}

			try
			{
				return ConnectionService.DataSource.Attachment.GetPrivateAttachments(connection, PrivateAttachmentType.Inventory);
			}
			catch (Exception ex)
			{
				LogManager.LogDebug(ex, false, true);
				return new SortableBindingList<AttachmentItem>();
			}
		}

		/// <summary>
		/// Get the last inventory
		/// </summary>
		/// <param name="connection">The connection</param>
		/// <returns>The last inventory attachment</returns>
		public static AttachmentItem GetLastInventory(Connection connection)
		{
			// Returns null when the preconditions fail, but an empty AttachmentItem when there is
			// simply no history. This lets callers tell the two cases apart.
			if (connection is null ||
			    !ConnectionService.IsReadyOrOffline ||
			    !ConnectionService.DataSource.Attachment.IsPrivateAttachmentSupported ||
			    !AttachmentManager.CanView(connection))
			{
				return null;
			}

			// Sorting by creation time and taking the last item gives the most recent snapshot.
			var attachmentItem = GetHistory(connection).OrderBy(i => i.CreationDateTime).LastOrDefault();

			if (attachmentItem == null)
			{
				return new AttachmentItem();
			}

			return attachmentItem;
		}

		/// <summary>
		/// Does not check the preconditions that the readers use, and the connection must not be
		/// null. The snapshot is serialized to bytes and saved with the Inventory subtype name, so
		/// GetHistory can find it later.
		/// </summary>
		public static void SaveHistory(Connection connection, InventorySystemInformation systemInformation)
		{
			AttachmentItem attachmentItem = new AttachmentItem();
			var privateAttachmentType = PrivateAttachmentType.Inventory;
			attachmentItem.PrivateSubType = privateAttachmentType.ToString();
			attachmentItem.IsPrivate = true;
			attachmentItem.ConnectionID = connection.ID;

			DataSourceService.DataSource.Attachment.SaveAttachment(attachmentItem, null, SerializationManager.SaveObjectToBytes(systemInformation));
		}
	}
}
