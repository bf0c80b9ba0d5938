namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// TypeDescriptor use for VirtualBox Connection 
	/// </summary>
	public class VirtualBoxConnectionConnectorDescriptor : ConnectionConnectorDescriptor
	{
	}
}
