namespace RemoteDesktopManager.AddOn
{
	/// <summary>
	/// Lets an add-on say whether an installation path name is its own.
	/// </summary>
	public interface IAddOnOptionalInfo
	{
		bool IsApplicationInstallationPath(string name);
	}
}
