namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// TypeDescriptor use for Splunk Connection 
	/// </summary>
	public class SplunkConnectionConnectorDescriptor : ConnectionConnectorDescriptor
	{
	}
}
