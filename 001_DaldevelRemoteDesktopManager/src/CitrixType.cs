namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// Implicit numbering: ConfigFileName is 0 and EmbeddedFileData is 2.
	/// </summary>
	public enum CitrixType
	{
		ConfigFileName, // ICA
		Custom, // ICA
		EmbeddedFileData // Citrix Cloud
	}
}
