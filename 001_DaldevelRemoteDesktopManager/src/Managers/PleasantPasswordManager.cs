/*
 * Keeps a shared current key and helps a PassManClient log in with two-factor authentication.
 * GenerateDictionaryKey hashes a host and username into a key. SetTwoFactor turns the provider
 * name into a display label, asks the user for the token and stores it on the client.
 */
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using PassMan.Client;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public static class PleasantPasswordManager
	{
		private static string _currentKey;
		
		public static string CurrentKey
		{
			get { return _currentKey; }
			set { _currentKey = value; }
		}

		public static string GenerateDictionaryKey(string host, string username)
		{
			var separator = "_";
			// The input is "host_username", so host "a_b" with user "c" and host "a" with user
			// "b_c" both hash "a_b_c" and give the same key.
			return UnsafeEncryptionUtils.CreateSHAHash(string.Join(separator, host, username));
		}
		
		public static bool SetTwoFactor(PassManClient passManClient, string host, string username)
		{
			if (passManClient == null || string.IsNullOrWhiteSpace(host) || string.IsNullOrWhiteSpace(username))
			{
				return false;
			}
			string twoFactor;
			// Known provider names map to a resource label, with Yubico and Yubikey sharing one.
			// Any other name is shown as given.
			switch (passManClient.TwoFactorProvider)
			{
				case "GoogleAuthenticator":
					twoFactor = BusinessResources.TwoFactorAuthenticationType_GoogleAuthenticator;
					break;
				case "Radius":
					twoFactor = BusinessResources.TwoFactorAuthenticationType_Radius;
					break;
				case "Yubico":
				case "Yubikey":
					twoFactor = BusinessResources.TwoFactorAuthenticationType_Yubikey;
					break;
				default:
					twoFactor = passManClient.TwoFactorProvider;
					break;
			}

			string token = string.Empty;

			// Whatever the dialog returns is stored. The method returns true once the inputs pass
			// the checks above, without checking the token.
			token =UIService.ShowTextFieldDialog(twoFactor, null, UIResources.lblTwoFactorKey);
			passManClient.TwoFactorToken = token;
			return true;
		}
	}
}
