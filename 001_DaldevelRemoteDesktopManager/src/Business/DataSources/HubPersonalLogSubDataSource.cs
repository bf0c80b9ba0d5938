/*
 * Provides connection history, deleted-entry recovery and history cleanup for a Hub Personal data
 * source by calling DaldevelHubPersonalDataSourceManager with the parent data source's ID. Service
 * entries are turned into Connection objects and then into ConnectionHistoryEntity rows. Entries
 * that fail to convert are dropped. Every public operation catches HubPersonalApiException, hands
 * it to the parent if the parent handles such errors, and returns a fallback of false, null, an
 * empty array or a count.
 */
using Daldevel.RemoteDesktopManager.Business.Connections;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.HubPersonal.Clients;
using System;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
	public partial class HubPersonalLogSubDataSource : LogSubDataSource
	{
        /// <summary>
        /// XmlIgnore keeps this flag out of serialized settings, so it starts false on each load
        /// until the code that owns it sets it. While it is false, IsSupported reports logs as
        /// unsupported.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool DataSourceAllowConnectionLogs { get; set; } = false;

        public override bool IsCustomResurrectSupported => true;

        public override bool IsDeleteLogSupported => true;

        public override bool IsSupported => DataSourceAllowConnectionLogs;

        public override bool IsVersionHistoryDeleteSupported => true;

        public override bool IsVersionHistorySupported => true;

        public override bool UseLegacyDeleteHistoryMethods => false;

        /// <summary>
        /// The "as" cast gives null when the parent is some other type.
        /// </summary>
        protected HubPersonalConnectionDataSource DataSource => Parent as HubPersonalConnectionDataSource;

		public override bool DeleteHistory(DeleteHistoryFilter filter)
		{
			if (filter == null)
			{
				// A missing filter is replaced by a freshly built one, so the switch below always
				// has a Mode to read.
				filter = new DeleteHistoryFilter();
			}

			try
			{
				switch (filter.Mode)
				{
					case DeleteHistoryMode.Date:
						// With no ModifiedDate, the call reports false without contacting the
						// service.
						return filter.ModifiedDate == null ? false : DaldevelHubPersonalDataSourceManager.ClearDeletedEntriesBefore(DataSource.ID, filter.ModifiedDate.Value);
					case DeleteHistoryMode.Connection:
						// When there is no ConnectionID, nothing is deleted, but execution still
						// reaches "return true".
						if (filter.ConnectionID != null)
						{
							if (filter.HistoryUuid != null)
							{
								// A HistoryUuid narrows the deletion to that single version.
								// Without it, the whole entry is deleted.
								DaldevelHubPersonalDataSourceManager.DeleteEntryHistory(DataSource.ID, filter.ConnectionID.Value, filter.HistoryUuid.Value);
								break;
							}

							DaldevelHubPersonalDataSourceManager.DeleteEntry(DataSource.ID, filter.ConnectionID.Value);
						}
						
                        break;
                    case DeleteHistoryMode.VersionDate:
						// This mode removes older versions of entries, whereas the Date mode
						// clears deleted entries.
						return filter.ModifiedDate == null ? false : DaldevelHubPersonalDataSourceManager.DeleteEntryHistoryBefore(DataSource.ID, filter.ModifiedDate.Value);
                    // Any mode not listed above deletes every entry in the data source.
                    default:
						DaldevelHubPersonalDataSourceManager.DeleteAllEntries(DataSource.ID);
						break;
				}

                return true;
			}
			catch (HubPersonalApiException ex)
			{
				HandleApiException(ex);

				return false;
			}
		}

		public override Connection GetConnectionFromHistory(Guid connectionID, int historyID, Guid historyUuid)
		{
			try
			{
				// Only the history record's Data payload is converted back into a Connection.
				var dsConnectionEntry = DaldevelHubPersonalDataSourceManager.GetConnectionHistory(DataSource.ID, connectionID, historyUuid);

				return DaldevelHubPersonalDataSourceManager.ConvertEntryToConnection(DataSource.ID, dsConnectionEntry.Data);
			}
			catch (HubPersonalApiException ex)
			{
				HandleApiException(ex);

				return null;
			}
		}

		public override ConnectionHistoryEntity[] GetHistory(Guid connectionID)
		{
			try
			{
				// The Select and Where run lazily inside ToArray, which is still within the try
				// block. So API errors raised while converting are caught too.
				var historyEntities = DaldevelHubPersonalDataSourceManager.GetConnectionHistory(DataSource.ID, connectionID)
					.Select(ConvertHistoryToHistory)
					.Where(entity => entity != null);

				return historyEntities.ToArray();
			}
			catch (HubPersonalApiException ex)
			{
				HandleApiException(ex);

				return Array.Empty<ConnectionHistoryEntity>();
			}
		}

		public override ConnectionHistoryEntity[] GetHistoryDeleted()
		{
			try
			{
				var dsEntries = DaldevelHubPersonalDataSourceManager.GetDeletedEntries(DataSource.ID);
				var entries = dsEntries.Select(ConvertDeletedEntryToHistory).Where(entity => entity != null);

				return entries.ToArray();
			}
			catch (HubPersonalApiException ex)
			{
				HandleApiException(ex);

				return Array.Empty<ConnectionHistoryEntity>();
			}
		}

		public override int ResurrectEntries(ConnectionHistoryEntity[] connectionHistoryEntities)
		{
			int result = 0;

			try
			{
				// Because "result" is passed by out reference, any value the manager writes before
				// throwing is still visible in the catch. Otherwise it stays 0.
				return DaldevelHubPersonalDataSourceManager.ResurrectEntries(DataSource.ID, connectionHistoryEntities, out result);
			}
			catch (HubPersonalApiException ex)
			{
				HandleApiException(ex);

				return result;
			}
		}

		private ConnectionHistoryEntity ConvertHistoryToHistory(EntryHistory dsEntryHistory)
		{
			var connection = DaldevelHubPersonalDataSourceManager.ConvertEntryToConnection(DataSource.ID, dsEntryHistory.Data);

			if (connection is null)
			{
				return null;
			}

			var entry = ConvertConnectionToHistory(connection);
			// The row takes the history record's ID, not the connection's, so a later lookup by
			// historyUuid can find this version.
			entry.Uuid = dsEntryHistory.Id;
			entry.HistoryType = GetActionType(connection);

			return entry;
		}

		private ConnectionHistoryEntity ConvertEntryToHistory(Daldevel.HubPersonal.Clients.Entry dsDeletedEntry)
		{
			var connection = DaldevelHubPersonalDataSourceManager.ConvertEntryToConnection(DataSource.ID, dsDeletedEntry);

			if (connection is null)
			{
				return null;
			}

			return ConvertConnectionToHistory(connection);
		}	

		private ConnectionHistoryEntity ConvertDeletedEntryToHistory(Daldevel.HubPersonal.Clients.Entry dsDeletedEntry)
		{
			var history = ConvertEntryToHistory(dsDeletedEntry);

			if (history is null)
			{
				return null;
			}

			history.Uuid = dsDeletedEntry.Id;
			// The entry is cast to FromJsonTableEntity to read its Timestamp. An entry of any
			// other type throws InvalidCastException, which is not caught by the callers'
			// handlers.
			history.ModifiedDate = ((FromJsonTableEntity)dsDeletedEntry).Timestamp;
			// Every row from the deleted list is marked as a delete operation, whatever its
			// connection holds.
			history.HistoryType = ConnectionHistoryEntity.HistoryDeletedOperation;

			return history;
		}

		private void HandleApiException(HubPersonalApiException apiException)
		{
			if (Parent is IHubPersonalApiExceptionHandler apiExceptionHandler)
			{
				apiExceptionHandler.HandleApiException(apiException);
			}
		}
	}
}
