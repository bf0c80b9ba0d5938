/*
 * Declares KeePass as an external credential source and supplies a CredentialKeePassResolver.
 * Browsing takes the database path, key file, password and server settings from the user's
 * account-wide settings or from the credential entry. Variables in both paths are expanded. When
 * the entry asks for its password every time, a cached encrypted password is tried before the user
 * is prompted. The chosen account's ID and normalized name come back as the browse result; cancel,
 * an empty password or no selection give an unsuccessful result.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
	using Daldevel.Cryptography;
	using Daldevel.RemoteDesktopManager;
	using static Daldevel.RemoteDesktopManager.Kernel;
	using Daldevel.RemoteDesktopManager.Managers;
	using Daldevel.RemoteDesktopManager.Properties;
	using System;
	using System.Windows.Forms;
	using System.Text;

	public class KeePassCredentialResolverConnectionTypeDescriptor : CredentialResolverConnectionTypeDescriptor
	{
		public static readonly string ApplicationFileName;

		public static readonly string ApplicationName;

		public static readonly string KeePassConnector;

		public static readonly string KeePassPlugin;

		public override CredentialCategory Category
		{
			get
			{
				return CredentialCategory.External;
			}
		}

		/// <summary>
		/// Assigns the four readonly names once, before the type is first used.
		/// </summary>
		static KeePassCredentialResolverConnectionTypeDescriptor()
		{
			KeePassCredentialResolverConnectionTypeDescriptor.ApplicationFileName = "KeePass.exe";
			KeePassCredentialResolverConnectionTypeDescriptor.KeePassConnector = "KeePassConnector\\KeePassRPC";
			KeePassCredentialResolverConnectionTypeDescriptor.ApplicationName = "KeePass";
			KeePassCredentialResolverConnectionTypeDescriptor.KeePassPlugin = "KeePassRpc.plgx";
		}

		public KeePassCredentialResolverConnectionTypeDescriptor() : base(Daldevel.RemoteDesktopManager.Properties.BusinessResources.CredentialResolverConnectionType_KeePass, CredentialResolverConnectionType.KeePass, Daldevel.RemoteDesktopManager.Managers.SvgNames.Keepass)
		{
		}

		/// <summary>
		/// Returns an unsuccessful result on any cancel or failure, and a successful one only with
		/// a selected account.
		/// </summary>
		public override CredentialDynamicParameterBrowseResult BrowseDynamicValue(Connection connection, Connection credentials, string credentialDynamicValue, string credentialDynamicDescription)
		{
			string keepassDatabase;
			string password;
			KeePassMode keePassMode;
			string keyfile;
			KeePassAccount keePassAccount = null;
			string enteredPassword;
			bool openFromUrl;
			string serverUsername;
			string serverPassword;
			// No branch reassigns the mode, so every settings object built here uses the enum's
			// default value.
			keePassMode = default(KeePassMode);
			// Account-wide settings apply only when the entry opts in and policy does not disable
			// them.
			if (credentials.Credentials.KeePassUseMyAccountSettings && !PolicyManager.Policy.DisableMyAccountSettings)
			{
				// The settings dialog appears only when no database file name is stored. Any
				// result other than OK aborts; after OK, the file name is read again from the
				// possibly updated settings.
				if (string.IsNullOrEmpty(DataSourceService.UserSettings.KeePassFilename) && UIService.ShowKeePassMyAccountSettings() != DialogResult.OK)
				{
					return new CredentialDynamicParameterBrowseResult(false);
				}
				keepassDatabase = VariableManager.ExpandVariables(DataSourceService.UserSettings.KeePassFilename);
				keyfile = VariableManager.ExpandVariables(DataSourceService.UserSettings.KeePassKeyfile);
				serverUsername = DataSourceService.UserSettings.KeePassServerUsername;
				serverPassword = DataSourceService.UserSettings.KeePassServerPassword;
				openFromUrl = DataSourceService.UserSettings.KeePassOpenFromUrl;
				// This branch never checks KeePassAlwaysAskPassword, so no prompt happens here.
				password = DataSourceService.UserSettings.KeePassPassword;
			}
			else
			{
				keepassDatabase = VariableManager.ExpandVariables(credentials.Credentials.KeepassDatabase);
				keyfile = VariableManager.ExpandVariables(credentials.Credentials.KeepassKeyfile);
				password = credentials.Credentials.KeePassPassword;
				openFromUrl = DataSourceService.UserSettings.KeePassOpenFromUrl;
				serverUsername = DataSourceService.UserSettings.KeePassServerUsername;
				serverPassword = DataSourceService.UserSettings.KeePassServerPassword;
				if (credentials.Credentials.KeePassAlwaysAskPassword)
				{
					// The cache is keyed by the credential entry's ID. Its value is decrypted with
					// a fixed UTF-8 key and decoded back to text.
					if (KeePassManager.PasswordCache.ContainsKey(credentials.ID))
					{
						KeePassSettings keePassSetting = new KeePassSettings()
						{
							Mode = keePassMode,
							Database = keepassDatabase,
							Password = Encoding.UTF8.GetString(Managed.DecryptWithKey(KeePassManager.PasswordCache[credentials.ID], Encoding.UTF8.GetBytes("KeePasswordPasswordCache"), null)),
							Keyfile = keyfile,
							ServerUsername = serverUsername,
							ServerPassword = serverPassword,
							OpenFromUrl = openFromUrl,
							AllowCustomCredentials = false
						};
						// Errors other than cancel are swallowed, so a failed cached attempt falls
						// through to the password prompt.
						try
						{
							keePassAccount = KeePassManager.SelectKeePassAccount(keePassSetting);
						}
						catch (Exception exception)
						{
							if (exception is UserCancelConnectionException)
							{
								return new CredentialDynamicParameterBrowseResult(false);
							}
						}
						// A null account also falls through to prompting rather than returning.
						if (keePassAccount != null)
						{
							return new CredentialDynamicParameterBrowseResult(true, keePassAccount.ID, KeePassManager.Normalize(keePassAccount.Name));
						}
					}
					enteredPassword = UIService.ShowLoginPassword(Daldevel.RemoteDesktopManager.Properties.BusinessResources.CredentialResolverConnectionType_KeePass, ImageResources.DashboardKeepassLarge, null);
					// A null or empty entry is treated as cancel.
					if (string.IsNullOrEmpty(enteredPassword))
					{
						return new CredentialDynamicParameterBrowseResult(false);
					}
					password = enteredPassword;
				}
			}
			KeePassSettings browseSettings = new KeePassSettings()
			{
				Mode = keePassMode,
				Database = keepassDatabase,
				Password = password,
				Keyfile = keyfile,
				ServerUsername = serverUsername,
				ServerPassword = serverPassword,
				OpenFromUrl = openFromUrl,
				AllowCustomCredentials = false
			};
			// Reached from either branch with keePassAccount still null, since any earlier success
			// already returned.
			try
			{
				keePassAccount = KeePassManager.SelectKeePassAccount(browseSettings);
			}
			catch (Exception exception)
			{
				// Failures are shown and logged, then the null account leads to the unsuccessful
				// result below.
				if (!(exception is UserCancelConnectionException))
				{
					UIService.ShowErrorMessage(MsgResources.ThereWasAnErrorConnectingToTheDatabase);
					LogManager.LogSilentErrorWithoutErrorHandling(exception);
				}
				else
				{
					return new CredentialDynamicParameterBrowseResult(false);
				}
			}
			if (keePassAccount != null)
			{
				return new CredentialDynamicParameterBrowseResult(true, keePassAccount.ID, KeePassManager.Normalize(keePassAccount.Name));
			}
			return new CredentialDynamicParameterBrowseResult(false);
		}

		public override CredentialResolver CreateResolver(CredentialsConnection credentialsConnection)
		{
			return new CredentialKeePassResolver(credentialsConnection);
		}

		/// <summary>
		/// Example: a KeePass entry with PromptForCredential false returns true only if
		/// KeePassMethod is AlwaysPrompt. With PromptForCredential true it returns true regardless
		/// of method, and any non-KeePass type returns false.
		/// </summary>
		public override bool SupportCredentialDynamicValue(Connection connection)
		{
			if (connection.Credentials.CredentialType != CredentialResolverConnectionType.KeePass)
			{
				return false;
			}
			if (!connection.Credentials.PromptForCredential)
			{
				return connection.Credentials.KeePassMethod == Daldevel.RemoteDesktopManager.KeePassMethod.AlwaysPrompt;
			}
			return true;
		}
	}
}
