using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// TypeDescriptor use for Repository 
	/// </summary>
	public class RepositoryConnectionConnectorDescriptor : ConnectionConnectorDescriptor
	{
	}
}
