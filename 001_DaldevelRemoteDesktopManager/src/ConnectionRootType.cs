namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// Sessions is 0. SessionTools is 2.
	/// </summary>
	public enum ConnectionRootType
	{
		Sessions = 0,
		Credentials = 1,
		SessionTools = 2
	}
}
