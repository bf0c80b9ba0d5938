/*
 * Resolves a user name and password from a Dashlane vault that is opened through the
 * PasswordManagerAccess library. The login values come from the user's account settings, with a
 * settings dialog if any of them is empty, or else from the credential record. After the vault
 * opens, the account is either picked by the user from a list or looked up by the stored account
 * ID. Failures return false rather than throwing. InjectDynamicValue pins the account ID and
 * clears both prompt flags.
 */
using System;
using System.Linq;
using Daldevel.RemoteDesktopManager.Customization;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class CredentialDashlaneResolver : CredentialResolver
	{
		
		public CredentialDashlaneResolver(CredentialsConnection credentialsConnection) : base(credentialsConnection, CredentialResolveMode.Resolve)
		{
		}

		public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
		{
			if (!base.Execute(credConnection, owner, destination))
			{
				return false;
			}

			PasswordManagerAccess.Dashlane.Account account;

			var credentialConnection = credConnection.Credentials;

			string username;
			string password;
			string uki;

			var authInfo = credentialConnection;
			if (authInfo.DashlaneUseMyAccountSettings)
			{
				// User name, password and UKI must all be present; if any of them is empty the
				// settings dialog opens, and declining it returns false.
				if (string.IsNullOrEmpty(Kernel.DataSourceService.UserSettings.DashlaneUsername)
				    || string.IsNullOrEmpty(Kernel.DataSourceService.UserSettings.DashlanePassword)
				    || string.IsNullOrEmpty(Kernel.DataSourceService.UserSettings.DashlaneUki))
				{
					if (!Kernel.UIService.ShowDashlaneMyAccountSettings())
					{
						return false;
					}
				}

				username = Kernel.DataSourceService.UserSettings.DashlaneUsername;
				password = Kernel.DataSourceService.UserSettings.DashlanePassword;
				uki = Kernel.DataSourceService.UserSettings.DashlaneUki;
			}
			else
			{
				username = authInfo.DashlaneUsername;
				password = authInfo.DashlanePassword;
				uki = authInfo.DashlaneUKI;
			}

			// Only the user name and password are checked here, so an empty UKI still reaches
			// Vault.Open.
			if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
			{
				Kernel.UIService.ShowErrorMessage(Properties.MsgResources.TheUsernameAndPasswordAreRequired, false);
				return false;
			}

				// Any exception from opening the vault or getting the account is swallowed and
				// reported as false.
				try
				{
					var vault = PasswordManagerAccess.Dashlane.Vault.Open(username, password, uki, new DashlaneUI());

					if (authInfo.DashlaneAlwaysPromptWithList)
					{
						// Outside Resolve mode the account list is never shown, so resolution
						// fails.
						if (this.CredentialResolveMode != CredentialResolveMode.Resolve)
						{
							return false;
						}
						account = Kernel.UIService.SelectDashlaneEntry(vault);
					}
					else
					{
						if (string.IsNullOrEmpty(authInfo.DashlaneAccountID))
						{
							ShowErrorMessage(Properties.MsgResources.TheAccountIDIsInvalid);
							return false;
						}

						account = DashlaneHelper.GetAccount(vault, authInfo.DashlaneAccountID);
					}

					// A null account from either path returns false and leaves UserName and
					// Password unset.
					if (account == null)
					{
						return false;
					}
					this.UserName = account.Username;
					this.Password = account.Password;
					return true;
				}
				catch
				{
					return false;
				}
		}

		public override  bool HasPromptForCredentials(Connection connection)
		{
			if (!string.IsNullOrEmpty(connection.CredentialDynamicValue))
				return false;

			// Prompting is reported when the record asks for a password or always shows the list,
			// unless a dynamic value pins the account.
			return this.credentialsConnection.PromptForPassword
			       || this.credentialsConnection.DashlaneAlwaysPromptWithList;
		}

		public override void InjectDynamicValue(CredentialsConnection credentialConnection, Connection owner, CredentialRepositoryDestination destination)
		{
			var credentialDynamicValue = GetCredentialDynamicValue(owner, destination);
			if (credentialConnection == null || owner == null || string.IsNullOrEmpty(credentialDynamicValue))
				return;

			var drivers = credentialDynamicValue.Split('\u00FB', StringSplitOptions.None);

			if (drivers.Count() != 1)
				return;

			var accountId = drivers[0];

			credentialConnection.DashlaneAlwaysPromptWithList = false; // if dynamic value change to false
			credentialConnection.PromptForCredential = false;
			credentialConnection.DashlaneAccountID = accountId;
		}
	}
}
