/*
 * Implements the Keeper SDK's JSON configuration loader. The configuration bytes are stored in the
 * option extension as a password-encrypted Base64 string and decrypted again on load.
 */
using System;
using Daldevel.Cryptography;
using Daldevel.RemoteDesktopManager.Managers;
using KeeperSecurity.Configuration;

namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// Persists the vault client's JSON configuration encrypted inside the option extension.
	/// </summary>
	public class KeeperJsonConfigurationLoader : IJsonConfigurationLoader
	{
		private const string KeeperConfigEncryptionPassword = "KEEPER_CONFIG_ENCRYPTION_PASSWORD_PLACEHOLDER";

		public byte[] LoadJson()
		{
			try 
			{
				// Any exception from reading or decrypting is logged at debug level, and the
				// method returns an empty array instead of throwing.
				return Cryptography.Managed.DecryptWithPassword(Kernel.OptionService.OptionExtension.KeeperJsonConfiguration, KeeperConfigEncryptionPassword);
			}
			catch (Exception e) 
			{
				LogManager.LogDebug(e);
				return new byte[0];
			}
		}

		public void StoreJson(byte[] json)
		{
			try
			{
				Kernel.OptionService.OptionExtension.KeeperJsonConfiguration = Cryptography.Managed.EncryptWithPasswordAsBase64String(json, KeeperConfigEncryptionPassword);
				// The save runs right after the assignment so the new value is persisted; if
				// either step throws, the error is only logged and the caller is not told.
				Kernel.OptionService.SaveOptionExtension();
			}
			catch (Exception e)
			{
				LogManager.LogDebug(e);
			}
		}
	}
}
