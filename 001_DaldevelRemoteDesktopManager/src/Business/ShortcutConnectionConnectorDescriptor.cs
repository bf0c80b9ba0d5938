using Daldevel.RemoteDesktopManager.Business.Connectors;

namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// TypeDescriptor use for Shortcut 
	/// </summary>
	public class ShortcutConnectionConnectorDescriptor : ConnectionConnectorDescriptor
	{
	}
}
