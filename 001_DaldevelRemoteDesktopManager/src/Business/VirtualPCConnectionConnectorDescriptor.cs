namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// TypeDescriptor use for VirtualPC Connection 
	/// </summary>
	public class VirtualPCConnectionConnectorDescriptor : ConnectionConnectorDescriptor
	{
	}
}
