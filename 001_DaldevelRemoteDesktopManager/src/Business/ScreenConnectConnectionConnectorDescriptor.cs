namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// TypeDescriptor use for ScreenConnect Connection 
	/// </summary>
	public class ScreenConnectConnectionConnectorDescriptor : ConnectionConnectorDescriptor
	{
	}
}
