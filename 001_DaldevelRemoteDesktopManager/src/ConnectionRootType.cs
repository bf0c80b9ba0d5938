namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// Sessions is 0. SessionTools is 2.
	/// </summary>
	public enum ConnectionRootType
	{
		Sessions = 0,
		Credentials = 1,
		SessionTools = 2,
		// Names that the callers use and that none of the members above stands for.
		None,
		Repository,
		Root
	}
}
