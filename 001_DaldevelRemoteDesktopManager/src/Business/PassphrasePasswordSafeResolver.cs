namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// Session-wide cache of passphrases keyed by file name, so each file prompts at most once
	/// until removed.
	/// </summary>
	public static class PassphrasePasswordSafeResolver
	{
		private static readonly System.Collections.Generic.Dictionary<string, string> PackageFilePassphrases = new System.Collections.Generic.Dictionary<string, string>();

		public static string GetPassPhrase(string passwordSafeFileName)
		{
			// Return null if passwordSafeFileName not specifed
			if (string.IsNullOrEmpty(passwordSafeFileName))
				return null;

			string passphrase;

			// If previously stored then return it otherwise prompt for its value
			if (PackageFilePassphrases.TryGetValue(passwordSafeFileName, out passphrase))
				return passphrase;

			passphrase = Kernel.UIService.ShowLoginPassword();

			// Passphrase invalid : return null
			if (string.IsNullOrEmpty(passphrase))
				return null;

			// The key can't be present at this point since TryGetValue failed; Remove just keeps
			// Add from throwing.
			PackageFilePassphrases.Remove(passwordSafeFileName);

			// Save new passphrase to dictionary so it can be safely used later in the session
			PackageFilePassphrases.Add(passwordSafeFileName, passphrase);

			
			return passphrase;
		}

		public static void RemoveDatabase(string passwordSafeFileName)
		{
			if (PackageFilePassphrases.ContainsKey(passwordSafeFileName))
			{
				PackageFilePassphrases.Remove(passwordSafeFileName);
			}
		}
	}
}
