namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// TypeDescriptor use for S3 
	/// </summary>
	public class S3ConnectionConnectorDescriptor : ConnectionConnectorDescriptor
	{
	}
}
