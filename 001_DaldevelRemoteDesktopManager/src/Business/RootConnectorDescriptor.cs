using Daldevel.RemoteDesktopManager.Business.Connectors;

namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// TypeDescriptor use for Root 
	/// </summary>
	public class RootConnectorDescriptor : ConnectionConnectorDescriptor
	{
	}
}
