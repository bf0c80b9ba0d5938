namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// TypeDescriptor use for VMwareConsole Connection 
	/// </summary>
	public class VMwareConsoleConnectionConnectorDescriptor : ConnectionConnectorDescriptor
	{
	}
}
