/*
 * Describes a credential source backed by a Keeper vault and lets the user browse it for an entry.
 * BrowseDynamicValue first builds a copy of the credential entry with its variables expanded. It
 * then picks a login identity from the login type and settings and loads the vault and its records
 * through KeeperManager. Finally it shows a picker and returns the chosen record's Uid and Title.
 * SupportCredentialDynamicValue turns browsing on only for Keeper entries with
 * KeeperAlwaysPromptWithList set.
 */
using System;

using Core;

using Daldevel.RemoteDesktopManager.Managers;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Available;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.SSWebService;
using Daldevel.RemoteDesktopManager.Services;

using KeeperSecurity.Vault;
using Daldevel.RemoteDesktopManager.Receiver;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class KeeperCredentialResolverConnectionTypeDescriptor : CredentialResolverConnectionTypeDescriptor
	{
		public KeeperCredentialResolverConnectionTypeDescriptor() : base(BusinessResources.CredentialResolverConnectionType_KeeperEnterprise, CredentialResolverConnectionType.Keeper, SvgNames.Keeper)
		{
		}

		public override CredentialCategory Category
		{
			get
			{
				return CredentialCategory.External;
			}
		}

		public override CredentialDynamicParameterBrowseResult BrowseDynamicValue(Connection connection, Connection credentials, string credentialDynamicValue, string credentialDynamicDescription)
		{
			bool oauthMode = false;
			string username = null;
			string password = null;

			// Serializes the entry, replaces variables in the text and deserializes it into a new
			// object. The local parameter is rebound to it, so every later read sees expanded
			// values.
			credentials = SerializationManager.LoadObjectFromString<Connection>(VariableManager.ReplaceVariables(SerializationManager.SaveObjectToString(credentials), credentials), false);

			oauthMode = credentials.Credentials.KeeperUseAlternatePassword;

			if (credentials.Credentials.KeeperLoginType == KeeperLoginType.SSO)
			{
				// SSO login passes the enterprise domain where the username goes, with an empty
				// password.
				username = credentials.Credentials.KeeperEnterpriseDomain;
				password = string.Empty;
			}
			else
			{
				if (credentials.Credentials.KeeperUseMyAccountSettings)
				{
					// With no username saved in the user settings, the settings dialog opens
					// first. If it returns false, browsing stops with a failed result.
					if (String.IsNullOrEmpty(Kernel.DataSourceService.UserSettings.KeeperUsername))
					{
						if (!UIService.ShowKeeperMyAccountSettings())
						{
							return new CredentialDynamicParameterBrowseResult(false);
						}
					}

					username = Kernel.DataSourceService.UserSettings.KeeperUsername;
					password = Kernel.DataSourceService.UserSettings.KeeperPassword;
				}
				else
				{
					username = credentials.Credentials.KeeperUsername;
					password = credentials.Credentials.KeeperPassword;

					// Prompts even when a password is stored. A null or empty answer cancels the
					// browse.
					if (credentials.Credentials.KeeperAlwaysPromptForPassword)
					{
						password = UIService.ShowLoginPassword(BusinessResources.CredentialResolverConnectionType_KeeperEnterprise);

						if (String.IsNullOrEmpty(password))
						{
							return new CredentialDynamicParameterBrowseResult(false);
						}
					}
				}
			}

			VaultOnline vault; IKeeperRecord[] records;

			// Any exception from loading the vault becomes a plain failed result, and no message
			// is shown here.
			try
			{
				(vault, records) = KeeperManager.GetAccounts(credentials.Credentials.KeeperLoginType, username, password, oauthMode, connection);
			}
			catch (Exception) { return new CredentialDynamicParameterBrowseResult(false); }

			if (vault == null || records == null)
			{
				return new CredentialDynamicParameterBrowseResult(false);
			}

			// The picker gets the same login values and the expanded entry alongside the loaded
			// vault.
			var selectKeeperEntry = UIService.ShowSelectKeeperEntry(vault, records, credentials.Credentials.KeeperLoginType, username, password, oauthMode, credentials);

			if (selectKeeperEntry.Canceled || selectKeeperEntry.SelectedEntry == null)
			{
				return new CredentialDynamicParameterBrowseResult(false);
			}

			return new CredentialDynamicParameterBrowseResult(true, selectKeeperEntry.SelectedEntry.Uid, selectKeeperEntry.SelectedEntry.Title);
		}

		public override CredentialResolver CreateResolver(CredentialsConnection credentialsConnection)
		{
			return new CredentialKeeperResolver(credentialsConnection);
		}

		public override bool SupportCredentialDynamicValue(Connection connection)
		{
			// Any non-Keeper credential type returns false regardless of the flag.
			if (connection.Credentials.CredentialType == CredentialResolverConnectionType.Keeper)
			{
				return connection.Credentials.KeeperAlwaysPromptWithList;
			}

			return false;
		}
	}
}
