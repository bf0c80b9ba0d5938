/*
 * Exposes cloud login and web-client operations as the "Cloud" service. Every call goes straight
 * to the static CloudManager, so callers holding ICloudService reach the manager's shared state.
 * This class keeps no fields of its own and adds no logic beyond one null check.
 */
using Daldevel.IdentityModel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.RDMOProxy;

namespace Daldevel.RemoteDesktopManager.Services
{
	public class CloudService : ICloudService
	{
		public string ServiceName => "Cloud";

		public DaldevelAuthenticationContext CreateAuthenticationContext(DaldevelLoginAuthenticationParameters parameters = null)
		{
			return CloudManager.CreateAuthenticationContext(parameters);
		}

		public DaldevelAuthenticationContext CreateAuthenticationContextWindowless(DaldevelLoginAuthenticationParameters parameters = null)
		{
			return CloudManager.CreateAuthenticationContext(parameters);
		}

		public IRDMOClient CreateWebClient(ICloudDataSource dataSource, string userName)
		{
			return CloudManager.CreateWebClient(dataSource, userName);
		}

		public DaldevelLoginAuthenticationParameters GetLoginParameters()
		{
			return CloudManager.GetLoginParameters();
		}

		public DaldevelLoginAuthenticationParameters GetLoginParameters(bool forProduction)
		{
			return CloudManager.GetLoginParameters(forProduction);
		}

		/// <summary>
		/// Reads the default login parameters and returns their ClientID. If the manager gives no
		/// parameters, it returns null instead of letting a NullReferenceException escape.
		/// </summary>
		public string GetLoginParametersClientID()
		{
			var service = CloudManager.GetLoginParameters();

			if (service == null)
			{
				return null;
			}
			
			return service.ClientID;
		}
	}
}
