namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// None is 0, so a zeroed setting means no backup.
	/// </summary>
	public enum BackupConnectionType
	{
		None = 0,
		File = 1,
		Html = 2,
		Online = 3,
		// Names the callers use for the members above, and the members they add.
		PasswordManagerAccessSecureDocument,
		// The same kinds under the names the backup descriptors use.
		HtmlExport = Html,
		OnlineBackup = Online
	}
}
