namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// Whether passwords are checked against the list of leaked passwords, set on the data source
	/// and overridden by folders.
	/// </summary>
	public enum PasswordPwnedUsage
	{
		/// <summary>The folder sets nothing; the folders above decide.</summary>
		NoOverride = 0,
		Disabled,
		Enabled,
		/// <summary>Only the passwords of secrets (credential entries) are checked.</summary>
		OnlySecretUsage,
		/// <summary>The data source's setting applies.</summary>
		Inherited
	}
}
