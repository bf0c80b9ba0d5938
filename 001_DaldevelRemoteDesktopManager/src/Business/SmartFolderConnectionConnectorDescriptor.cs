using Daldevel.RemoteDesktopManager.Business.Connectors;

namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// TypeDescriptor use for Smart Folder 
	/// </summary>
	public class SmartFolderConnectionConnectorDescriptor : ConnectionConnectorDescriptor
	{
	}
}
