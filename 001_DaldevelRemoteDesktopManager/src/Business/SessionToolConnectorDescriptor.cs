using Daldevel.RemoteDesktopManager.Business.Connectors;

namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// TypeDescriptor use for Session Tool 
	/// </summary>
	public class SessionToolConnectorDescriptor : ConnectionConnectorDescriptor
	{
	}
}
