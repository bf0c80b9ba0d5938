namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// TypeDescriptor use for VMware Connection 
	/// </summary>
	public class VMwareConnectionConnectorDescriptor : ConnectionConnectorDescriptor
	{
	}
}
