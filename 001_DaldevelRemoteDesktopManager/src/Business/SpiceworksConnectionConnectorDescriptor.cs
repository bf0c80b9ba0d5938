namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// TypeDescriptor use for Spiceworks 
	/// </summary>
	public class SpiceworksConnectionConnectorDescriptor : ConnectionConnectorDescriptor
	{
	}
}
