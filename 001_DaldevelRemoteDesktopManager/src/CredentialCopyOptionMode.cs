namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// Represent the credentials copy options (in the Connection )
	/// </summary>
	public enum CredentialCopyOptionMode
	{
		/// <summary>
		/// Default is 0, so an unset option falls outside the three listed modes.
		/// </summary>
		Default = 0,

		/// <summary>
		/// Gives two choices: Copy Username, Copy Password
		/// </summary>
		All = 1,
		/// <summary>
		/// Action occurs when the button is clicked
		/// </summary>
		SingleAction = 2,
		/// <summary>
		/// Opens a little dropdown menu with the two options
		/// </summary>
		DualAction = 3
	}
}
