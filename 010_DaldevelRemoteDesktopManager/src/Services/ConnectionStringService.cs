/*
 * Exposes connection-string helpers through IConnectionStringService and IService by forwarding
 * every member except ServiceName to the static ConnectionStringManager, so the class keeps no
 * state of its own. The display-name arrays go with lookups that convert
 * ConnectionStringDataSourceType or ConnectionStringDataProviderType values to and from display
 * strings. UpdateConnectionStringToNewValue takes a list of parameter names, such as
 * PasswordParamNames or UserIdParamNames.
 */
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
	public class ConnectionStringService : Daldevel.RemoteDesktopManager.Services.IConnectionStringService, Daldevel.RemoteDesktopManager.Services.IService
	{
		public string[] DataProviderDisplayNames
		{
			get
			{
				return Daldevel.RemoteDesktopManager.Managers.ConnectionStringManager.DataProviderDisplayNames;
			}
		}
		
		public string[] DataSourceDisplayNames
		{
			get
			{
				return Daldevel.RemoteDesktopManager.Managers.ConnectionStringManager.DataSourceDisplayNames;
			}
		}
		
		public string[] PasswordParamNames
		{
			get
			{
				return Daldevel.RemoteDesktopManager.Managers.ConnectionStringManager.PasswordParamNames;
			}
		}
		
		public string ServiceName
		{
			get
			{
				// The name comes from the call below with a fixed argument, not from a literal in
				// this class.
				return global::q.a(30352);
			}
		}
		
		public string[] UserIdParamNames
		{
			get
			{
				return Daldevel.RemoteDesktopManager.Managers.ConnectionStringManager.UserIdParamNames;
			}
		}
		/// <summary>
		/// The Get methods below come in pairs of inverse lookups, one from type to display name
		/// and one from display name to type, for providers and for data sources.
		/// </summary>
		public string GetDataProviderDisplayNameFromType(Daldevel.RemoteDesktopManager.ConnectionStringDataProviderType providerType)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionStringManager.GetDataProviderDisplayNameFromType(providerType);
		}
		public string[] GetDataProvidersDisplayNamesFromDataSource(Daldevel.RemoteDesktopManager.ConnectionStringDataSourceType dataSourceType)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionStringManager.GetDataProvidersDisplayNamesFromDataSource(dataSourceType);
		}
		public Daldevel.RemoteDesktopManager.ConnectionStringDataProviderType GetDataProviderTypeFromDisplayName(string displayName)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionStringManager.GetDataProviderTypeFromDisplayName(displayName);
		}
		public string GetDataSourceDisplayNameFromType(Daldevel.RemoteDesktopManager.ConnectionStringDataSourceType sourceType)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionStringManager.GetDataSourceDisplayNameFromType(sourceType);
		}
		public Daldevel.RemoteDesktopManager.ConnectionStringDataSourceType GetDataSourceTypeFromDisplayName(string displayName)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionStringManager.GetDataSourceTypeFromDisplayName(displayName);
		}
		/// <summary>
		/// paramNames has the same type as PasswordParamNames and UserIdParamNames, so either list
		/// can be passed to target those parameters, and providerType is forwarded with it.
		/// </summary>
		public string UpdateConnectionStringToNewValue(string connectionString, string[] paramNames, string newValue, Daldevel.RemoteDesktopManager.ConnectionStringDataProviderType providerType)
		{
			return Daldevel.RemoteDesktopManager.Managers.ConnectionStringManager.UpdateConnectionStringToNewValue(connectionString, paramNames, newValue, providerType);
		}
	}
}
