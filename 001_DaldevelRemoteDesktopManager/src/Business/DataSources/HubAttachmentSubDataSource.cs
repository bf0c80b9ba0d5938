/*
 * Stores and reads connection attachments through DaldevelHubDataSourceManager. Each call is
 * addressed by the parent data source's ID, the connection's RepositoryID parsed as a Guid, and
 * the connection's ID. When only an attachment or connection ID is at hand, the connection is
 * looked up through the current data source engine. Private attachments are told apart by
 * IsPrivate and matched on their PrivateSubType text. ApiException from the hub is handed to the
 * parent when it can handle it, after which most methods fall back to null, an empty list or no
 * action.
 */
using System;
using System.Linq;
using Daldevel.Hub.Clients;
using Daldevel.RemoteDesktopManager.Business.Connections;
using Daldevel.RemoteDesktopManager.Business.Repositories;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
	public class HubAttachmentSubDataSource : AttachmentSubDataSource
	{
		public override bool IsAttachmentHistorySupported
		{
			get { return false; }
		}

		public override bool IsPrivateAttachmentSupported
		{
			get { return true; }
		}

		public override bool IsSupported
		{
			get { return true; }
		}

		public override bool IsUpdateSupported
		{
			get { return true; }
		}

		public override void DeleteAttachment(AttachmentItem attachmentItem)
		{
			var repositoryId = this.Parent.ID;
			// Guid.Parse runs outside the try block, so a RepositoryID that is not a Guid raises
			// its own exception to the caller instead of reaching HandleApiException.
			var connectionInternalId = Guid.Parse(FindConnection(attachmentItem.ConnectionID).RepositoryID);
			try
			{
				DaldevelHubDataSourceManager.DeleteAttachment(repositoryId, connectionInternalId, attachmentItem.ConnectionID, attachmentItem.ID);
			}
			catch (ApiException ex)
			{
				HandleApiException(ex);
			}
		}

		public override void DeleteAttachments(Connection connection, object transaction)
		{
			var repositoryId = this.Parent.ID;
			var connectionInternalId = Guid.Parse(connection.RepositoryID);
			
			try
			{
				// Attachments are deleted one at a time, so an ApiException from one delete stops
				// the loop and the remaining attachments are not attempted.
				DaldevelHubDataSourceManager.GetAttachments(repositoryId, connectionInternalId, connection.ID).ForEach(attachment => DaldevelHubDataSourceManager.DeleteAttachment(repositoryId, connectionInternalId, connection.ID, attachment.ID));
			}
			catch (ApiException ex)
			{
				HandleApiException(ex);
			}
		}

		public override SortableBindingList<AttachmentItem> GetAttachments(Connection connection)
		{
			var repositoryId = this.Parent.ID;
			var connectionInternalId = Guid.Parse(connection.RepositoryID);
			// A connection whose RepositoryID is the empty Guid gets an empty list without any hub
			// call.
			if (connectionInternalId.Equals(Guid.Empty))
			{
				return new SortableBindingList<AttachmentItem>();
			}
			try
			{
				// Only non-private attachments are listed here, and GetPrivateAttachments serves
				// the private ones.
				return new SortableBindingList<AttachmentItem>(DaldevelHubDataSourceManager.GetAttachments(repositoryId, connectionInternalId, connection.ID).Where(attachment => attachment.IsPrivate == false).ToList());
			}
			catch (ApiException ex)
			{
				HandleApiException(ex);
				return new SortableBindingList<AttachmentItem>();
			}
		}

		public override byte[] GetDocument(AttachmentItem attachmentItem, bool officeCacheSync = false)
		{
			var repositoryId = this.Parent.ID;
			var connection = FindConnection(attachmentItem.ConnectionID);
			if (connection == null)
			{
				LogManager.LogDebug($"HandbookSubDataSource.GetDocument : Attachment connection {attachmentItem.ConnectionID} not found in datasource", DebugLevel.Error);
				return null;
			}
			var connectionInternalId = Guid.Parse(connection.RepositoryID);
			try
			{
				return DaldevelHubDataSourceManager.GetAttachmentContent(repositoryId, connectionInternalId, attachmentItem.ConnectionID, attachmentItem.ID);
			}
			catch (ApiException ex)
			{
				// A 404 yields an empty array, while other API errors and a missing connection
				// yield null, so callers can tell missing content from failure.
				if (ex.StatusCode == 404)
				{
					return new byte[0];
				}
				HandleApiException(ex);
				return null;
			}
		}

		public override AttachmentItem GetEmbeddedAttachment(string connectionID, PrivateAttachmentType privateSubType, bool officeCacheSync = false)
		{
			var repositoryId = this.Parent.ID;
			var connectionGuid = Guid.Parse(connectionID);
			var connection = FindConnection(connectionGuid);
			if (connection == null)
			{
				return null;
			}
			var connectionInternalId = Guid.Parse(connection.RepositoryID);

			// PrivateAttachmentType.None maps to an empty string and any other value maps to its
			// enum name, so Custom is matched as the text "Custom" here.
			var privateAttachmentType = Enum.GetName(typeof (PrivateAttachmentType), privateSubType);
			privateAttachmentType = (privateSubType == PrivateAttachmentType.None) ? string.Empty : privateAttachmentType;
			try
			{
				// The first matching private attachment in the hub's order is returned, whereas
				// GetLastPrivateAttachment takes the last one.
				return DaldevelHubDataSourceManager.GetAttachments(repositoryId, connectionInternalId, connectionGuid).FirstOrDefault(attachment => attachment.IsPrivate && attachment.PrivateSubType.Equals(privateAttachmentType));
			}
			catch (ApiException ex)
			{
				HandleApiException(ex);
				return null;
			}
		}

		public override AttachmentItem GetLastPrivateAttachment(Connection connection, string privateSubType)
		{
			// Returns the last private attachment whose PrivateSubType matches privateSubType, or
			// null when there are none.
			var repositoryId = this.Parent.ID;
			var connectionInternalId = Guid.Parse(connection.RepositoryID);
			try
			{
				return DaldevelHubDataSourceManager.GetAttachments(repositoryId, connectionInternalId, connection.ID).LastOrDefault(attachment => attachment.IsPrivate && attachment.PrivateSubType.Equals(privateSubType));
			}
			catch (ApiException ex)
			{
				HandleApiException(ex);
				return null;
			}
		}

		public override SortableBindingList<AttachmentItem> GetPrivateAttachments(Connection connection, PrivateAttachmentType privateSubType)
		{
			var repositoryId = this.Parent.ID;
			var connectionInternalId = Guid.Parse(connection.RepositoryID);
			var privateAttachmentType = Enum.GetName(typeof(PrivateAttachmentType), privateSubType);
			// Here Custom is the value that maps to an empty string, so a request for Custom
			// matches attachments with an empty PrivateSubType, while None is matched as "None".
			privateAttachmentType = (privateSubType == PrivateAttachmentType.Custom) ? string.Empty : privateAttachmentType;

			try
			{
				return new SortableBindingList<AttachmentItem>(DaldevelHubDataSourceManager.GetAttachments(repositoryId, connectionInternalId, connection.ID).Where(attachment => attachment.IsPrivate && attachment.PrivateSubType.Equals(privateAttachmentType)).ToList());
			}
			catch (ApiException ex)
			{
				HandleApiException(ex);
				return new SortableBindingList<AttachmentItem>();
			}
		}

		public override void SaveAttachment(AttachmentItem attachmentItem)
		{
			// The single-argument base save runs first. The overload called next also runs the
			// three-argument base save, so both base overloads execute before the hub call, with
			// null data.
			base.SaveAttachment(attachmentItem);
			SaveAttachment(attachmentItem, attachmentItem.Filename, null);
		}
		public override void SaveAttachment(AttachmentItem attachmentItem, string fileName, byte[] data)
		{
			base.SaveAttachment(attachmentItem, fileName, data);
			var repositoryId = this.Parent.ID;
			var connection = FindConnection(attachmentItem.ConnectionID);
			// An entry not found in the data source, or with no RepositoryID, falls back to the
			// current data source's RepositoryID.
			var connectionInternalId = string.IsNullOrEmpty(connection?.RepositoryID) ? Guid.Parse(EngineCurrencyManager.UserDataSource.RepositoryID) : Guid.Parse(connection.RepositoryID);
			try
			{
				// The attachment's own ConnectionID is sent even when the internal ID came from
				// the user data source fallback.
				DaldevelHubDataSourceManager.SaveAttachment(repositoryId, connectionInternalId, attachmentItem.ConnectionID, attachmentItem.ID, attachmentItem, fileName, data);
			}
			catch (ApiException ex)
			{
				HandleApiException(ex);
			}
		}

		public override void UpdateAttachment(AttachmentItem attachmentItem, string filename, byte[] nullableBytes, string attachmentPath)			
		{
			// The content is read from the file at attachmentPath, and that path is also passed on
			// as the file name.
			var bytes = FileUtils.ReadAllBytes(attachmentPath);
			SaveAttachment(attachmentItem, attachmentPath, bytes);
		}

		private Connection FindConnection(Guid connectionGuid)
		{
			// The lookup goes through the current engine, so it can find connections beyond this
			// Parent's repository.
			return EngineCurrencyManager.DataSourceEngine.FindConnection(connectionGuid);
		}
		
		/// <summary>
		/// The exception is forwarded only when Parent implements IHubApiExceptionHandler.
		/// Otherwise it is dropped and the calling method returns its fallback value.
		/// </summary>
		private void HandleApiException(ApiException ex)
		{
			(Parent as IHubApiExceptionHandler)?.HandleApiException(ex);
		}
	}
}
