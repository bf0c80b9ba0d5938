using Daldevel.RemoteDesktopManager.Business.Connectors;

namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// TypeDescriptor use for TeamViewer 
	/// </summary>
	public class TeamViewerConnectionConnectorDescriptor : ConnectionConnectorDescriptor
	{
	}
}
