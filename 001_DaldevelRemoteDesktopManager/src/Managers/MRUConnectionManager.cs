/*
 * Keeps the most-recently-used connection list for the current data source, stored either in a
 * local file or in the data source's remote MRU store, as IsRemoteMRU decides. Every public member
 * goes through MRUMRUItem, which caches one MRUItem in m_mruItem and reloads it when the active
 * data source ID changes. Add, Clear and Remove change that cached item and then write it out.
 * MRUDetails resolves the stored entries into live connections, capped at MRUMaxItem, and purges
 * entries whose connection is gone from the current repository.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public static class MRUConnectionManager
	{
		/// <summary>
		/// Cached list, tagged with the data source it was loaded for; replaced whenever that ID no
		/// longer matches.
		/// </summary>
		private static MRUItem m_mruItem;

		public static bool DisableRemote { get; set; }

		public static bool IsCurrent
		{
			get
			{
				if (OptionManager.Options == null)
				{
					return false;
				}

				return UIService.ViewMode == ViewMode.MRU;
			}
		}

		public static MRUConnectionDetail[] MRUDetails
		{
			get
			{
				List<String> errorGuids;
				// A maximum below 1 turns the list off, so nothing is read or purged.
				if (OptionManager.Options.MRUMaxItem < 1)
				{
					return new MRUConnectionDetail[0];
				}

				List<MRUConnectionDetail> connectionDetails = new List<MRUConnectionDetail>();

				MRUItem item = MRUMRUItem;
				errorGuids = new List<string>();

				foreach (MRUConnection mru in item.MRUConnections)
				{
					Connection connection = EngineCurrencyManager.DataSourceEngine.FindConnection(mru.ID);

					if (connection == null)
					{
						Guid dataSourceID = item.DataSourceID;
						// A missing connection from the current repository is treated as deleted,
						// while one from another repository is rebuilt from the stored MRU record
						// so it can still be listed.
						if (RepositoryManager.IsCurrentRepository(dataSourceID.ToString(), mru.Repository))
						{
							errorGuids.Add(mru.ID);
							continue;
						}
						else
						{
							connection = mru.CreateConnection();
						}
					}

					MRUConnectionDetail detail = new MRUConnectionDetail();
					detail.Connection = connection;
					detail.Date = mru.Date;

					connectionDetails.Add(detail);

					if (connectionDetails.Count >= OptionManager.Options.MRUMaxItem)
					{
						break;
					}
				}

				// Stale IDs are collected during the loop and removed only afterwards, not while
				// item.MRUConnections is being enumerated; each Remove call also rewrites the MRU
				// file.
				foreach (string guid in errorGuids)
				{
					Remove(guid);
				}
				return connectionDetails.ToArray();
			}
		}

		// Logic : 50 * MruMaxItem, as we always return MruMaxItem from MRUDetails this is more than sufficient for subqueries.
		private static int MRUMaxItemsToSaves
		{
			get { return OptionManager.Options.MRUMaxItem * 50; }
		}

		private static MRUItem MRUMRUItem
		{
			get
			{
				Guid dataSourceId = DataSourceService.DataSource.ID;
				// A cache hit returns at once, so a remote list is fetched only when the data
				// source changes.
				if (m_mruItem != null && m_mruItem.DataSourceID == dataSourceId)
				{
					return m_mruItem;
				}

				// Remote mode starts from an empty item and fills it from the server unless
				// DisableRemote is set.
				if (IsRemoteMRU())
				{
					m_mruItem = ConnectionHelper(dataSourceId);
					if (DisableRemote == false)
					{
						m_mruItem.MRUConnectionArray = DataSourceService.DataSource.MRU.GetMRUs().ToArray();
					}
					return m_mruItem;
				}

				string fileName = FileService.CurrentMruFileName;
				if (File.Exists(fileName))
				{
					try
					{
						m_mruItem = SerializationManager.LoadObjectFromFile<MRUItem>(fileName, true);
					}
					catch (Exception e)
					{
						LogManager.LogDebug(e, false, true);
						m_mruItem = ConnectionHelper(dataSourceId);
					}
				}
				else
				{
					m_mruItem = ConnectionHelper(dataSourceId);
				}
				return m_mruItem;
			}
		}

		public static void Add(Connection connection)
		{
			if (DataSourceService.DataSource == null)
			{
				return;
			}

			if (OptionManager.Options.MRUMaxItem < 1)
			{
				return;
			}

			if (connection == null)
			{
				return;
			}

			// Groups are not recorded; null input, no data source or a disabled list are also
			// ignored.
			if (connection.ConnectionType == ConnectionType.Group)
			{
				return;
			}

			MRUItem item = MRUMRUItem;
			// Removing first keeps a connection from appearing twice. With MRUMaxItem 10, anything
			// past 500 entries is dropped from the end.
			item.Remove(connection.ID);
			item.Add(connection);

			while (item.MRUConnections.Count > MRUMaxItemsToSaves)
			{
				item.MRUConnections.RemoveAt(item.MRUConnections.Count - 1);
			}

			// Remote mode sends only this connection to the server; local mode rewrites the whole
			// file.
			if (IsRemoteMRU())
			{
				if (DisableRemote == false)
				{
					DataSourceService.DataSource.MRU.AddMRU(connection);
				}
			}
			else
			{
				SaveMruItemFromMruItem();
			}
		}

		public static void Clear()
		{
			MRUMRUItem.Clear();

			if (IsRemoteMRU())
			{
				DataSourceService.DataSource.MRU.ClearMRUs();
			}
			else
			{
				SaveMruItemFromMruItem();
			}
		}

		public static bool IsSelectedConnectionDeleted(string connectionID)
		{
			// Outside the MRU view this always reports false without looking up the connection.
			if (IsCurrent == false)
			{
				return false;
			}

			Connection connection = EngineCurrencyManager.DataSourceEngine.FindConnection(connectionID);

			if (connection == null)
			{
				Remove(connectionID);

				UIService.ShowErrorMessage(MsgResources.EntryNotFound);

				return true;
			}
			return false;
		}

		public static void Remove(string connectionID)
		{
			// The string ID is converted to a Guid before removal, and the local file is saved
			// after each call.
			MRUMRUItem.Remove(connectionID.ToGuid());
			SaveMruItemFromMruItem();
		}

		private static MRUItem ConnectionHelper(Guid dataSourceId)
		{
			// Tagging the new item with the data source ID lets the cache check in MRUMRUItem
			// match it next time.
			return new MRUItem { DataSourceID = dataSourceId };
		}

		private static bool IsRemoteMRU()
		{
			return DataSourceService.DataSource.MRU.IsRemote;
		}

		private static void SaveMruItemFromMruItem()
		{
			try
			{
				// Serializes whatever MRUMRUItem returns; write failures are logged and swallowed.
				SerializationManager.SaveObjectToFile(FileService.CurrentMruFileName, MRUMRUItem);
			}
			catch (Exception e)
			{
				LogManager.LogDebug(e, false, true);
			}
		}
	}
}
