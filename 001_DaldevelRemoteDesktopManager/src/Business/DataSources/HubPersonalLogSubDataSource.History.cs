using System;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
	public partial class HubPersonalLogSubDataSource
	{
		/// <summary>
		/// The history row of an entry as read from the vault: its identity and the fields the
		/// history list shows, with the entry itself serialized in Data.
		/// </summary>
		private static ConnectionHistoryEntity ConvertConnectionToHistory(Connection connection)
		{
			return new ConnectionHistoryEntity
			{
				ConnectionID = connection.ID,
				ConnectionType = (int)connection.ConnectionType,
				ConnectionSubType = connection.ConnectionSubType,
				GroupName = connection.Group,
				Name = connection.Name,
				Description = connection.Description,
				CreationDate = connection.CreationDateTime ?? DateTime.MinValue,
				ModifiedDate = connection.UpdateDateTime ?? connection.CreationDateTime ?? DateTime.MinValue,
				Data = SerializationManager.SaveObjectToString(connection)
			};
		}

		/// <summary>
		/// "i" for the version that created the entry, "u" for a later change (the codes that
		/// HistoryTypeDescription reads).
		/// </summary>
		private static string GetActionType(Connection connection)
		{
			return connection.UpdateDateTime == null || connection.UpdateDateTime == connection.CreationDateTime ? "i" : "u";
		}
	}
}
