/*
 * Adapts handbook page operations to the Hub Personal service by forwarding each call to
 * DaldevelHubPersonalDataSourceManager, with the parent data source's ID used as the vault ID.
 * String IDs on pages and histories are parsed to GUIDs before each call. Null arguments are
 * ignored, or yield null for reads. Service errors of type HubPersonalApiException are passed to
 * the parent through HandleApiException instead of being rethrown.
 */
using Daldevel.RemoteDesktopManager.Business.Connections;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.HubPersonal.Clients;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
	public class HubPersonalHandbookSubDataSource : HandbookSubDataSource
	{
        public override bool IsSupported => true;

		/// <summary>
		/// Search is turned off for this data source.
		/// </summary>
		public override bool SearchSupported => false;

		public override void CreateHandbookPage(ConnectionHandbookPage handbook)
		{
			if (handbook == null)
			{
				return;
			}

			var vaultId = Parent.ID;
			// Guid.Parse throws FormatException on a malformed ID, and only
			// HubPersonalApiException is caught below, so such an ID escapes to the caller.
			var connectionId = Guid.Parse(handbook.ConnectionID);

			try
			{
				DaldevelHubPersonalDataSourceManager.CreateHandbookPage(vaultId, connectionId, handbook);
			}
			catch (HubPersonalApiException ex)
			{
				HandleApiException(ex);
			}
		}

		public override void DeleteHandbookPage(ConnectionHandbookPage handbook)
		{
			if (handbook == null)
			{
				return;
			}

			var vaultId = Parent.ID;
			var connectionId = Guid.Parse(handbook.ConnectionID);
			// Deleting needs the page's own GUID as well as its connection, because pages are
			// addressed under their connection.
			var pageUuid = Guid.Parse(handbook.ID);

			try
			{
				DaldevelHubPersonalDataSourceManager.DeleteHandbookPage(vaultId, connectionId, pageUuid);
			}
			catch (HubPersonalApiException ex)
			{
				HandleApiException(ex);
			}
		}

		public override void DeleteHandbookPageHistory(ConnectionHandbookPageHistory handbookPageHistory)
		{
			if (handbookPageHistory == null)
			{
				return;
			}

			var vaultId = Parent.ID;
			var connectionId = Guid.Parse(handbookPageHistory.ConnectionID);
			var pageUuid = Guid.Parse(handbookPageHistory.ConnectionHandbookPageID);

			try
			{
				// The history record's own ID is passed through as is, without parsing.
				DaldevelHubPersonalDataSourceManager.DeleteHandbookPageHistory(vaultId, connectionId, pageUuid, handbookPageHistory.ID);
			}
			catch (HubPersonalApiException ex)
			{
				HandleApiException(ex);
			}
		}

		public override ConnectionHandbookPage[] GetHandbookPages(Connection connection)
		{
			if (connection == null)
			{
				return null;
			}

			var vaultId = Parent.ID;

			try
			{
				// The manager's result is copied into an array because the override must return
				// ConnectionHandbookPage[].
				return DaldevelHubPersonalDataSourceManager.GetHandbookPages(vaultId, connection.ID).ToArray();
			}
			catch (HubPersonalApiException ex)
			{
				HandleApiException(ex);

				// Null here means the call failed after the error was reported, not that there are
				// no pages.
				return null;
			}
		}

		public override ConnectionHandbookPageHistory[] GetHandbookPagesHistory(Connection connection)
		{
			if (connection == null)
			{
				return null;
			}

			var vaultId = Parent.ID;

			// The wait indicator covers the whole loop of service calls and is always hidden in
			// the finally block, even when returning early or failing.
			UIManager.ShowWaitProgress(Properties.MsgResources.Loading);

			try
			{
				// GetHandbookPages catches its own API errors and returns null, so a failure there
				// has already been reported when null comes back.
				var pages = GetHandbookPages(connection);

				if (pages == null)
				{
					return null;
				}

				var histories = new List<ConnectionHandbookPageHistory>();

				for (int i = 0; i < pages.Length; i++)
				{
					var page = pages[i];
					// Each page needs its own service request, so a connection with N pages makes
					// N + 1 calls. An API error on any page discards the histories already
					// gathered.
					var history = DaldevelHubPersonalDataSourceManager.GetHandbookPageHistories(vaultId, connection.ID, Guid.Parse(page.ID));

					histories.AddRange(history);
				}

				return histories.ToArray();
			}
			catch (HubPersonalApiException ex)
			{
				HandleApiException(ex);

				return null;
			}
			finally
			{
				UIManager.HideWaitProgress();
			}
		}

		public override void UpdateHandbookPage(ConnectionHandbookPage handbookPage)
		{
			if (handbookPage == null)
			{
				return;
			}

			var vaultId = Parent.ID;
			var pageConnectionId = Guid.Parse(handbookPage.ConnectionID);

			try
			{
				DaldevelHubPersonalDataSourceManager.UpdateHandbookPage(vaultId, pageConnectionId, handbookPage);
			}
			catch (HubPersonalApiException ex)
			{
				HandleApiException(ex);
			}
		}

		/// <summary>
		/// Errors are reported only when the parent implements IHubPersonalApiExceptionHandler;
		/// otherwise they are silently dropped.
		/// </summary>
		private void HandleApiException(HubPersonalApiException apiException)
		{
			if (Parent is IHubPersonalApiExceptionHandler apiExceptionHandler)
			{
				apiExceptionHandler.HandleApiException(apiException);
			}
		}
	}
}
