using Daldevel.RemoteDesktopManager.Business.Connectors;

namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// TypeDescriptor use for RemoteAssistance 
	/// </summary>
	public class RemoteAssistanceConnectionConnectorDescriptor : ConnectionConnectorDescriptor
	{
	}
}
