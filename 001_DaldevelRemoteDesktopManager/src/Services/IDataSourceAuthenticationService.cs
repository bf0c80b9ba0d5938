using Daldevel.RemoteDesktopManager.Business.DataSources;

namespace Daldevel.RemoteDesktopManager.Services
{
	/// <summary>
	/// Contract for a DataSource authenticator service.
	/// </summary>
	public interface IDataSourceAuthenticationService : IService
	{
		/// <summary>
		/// Authentication state is tracked per data source.
		/// </summary>
		bool IsAuthenticated(BaseConnectionDataSource dataSource);
		void Logoff(BaseConnectionDataSource dataSource);
	}
}
