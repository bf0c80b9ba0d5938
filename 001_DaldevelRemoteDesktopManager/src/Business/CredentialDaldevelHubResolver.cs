/*
 * Resolves a user name, domain and password for a connection from an entry in a hub vault, once
 * the base resolver's checks pass. The hub account name comes from the user's own account
 * settings, with a settings dialog if that name is empty, or else from the credential record. If
 * no hub client exists yet for the server and user, a web login runs first. The vault is then
 * fetched, and the entry is taken either by its stored ID or from a list the user picks from.
 * InjectDynamicValue can pin the entry ID and turn the list off.
 */
using System;
using Daldevel.Hub.Clients;
using Daldevel.RemoteDesktopManager.Customization;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// Resolves credentials from a hosted Daldevel Hub vault. Most failures throw
	/// UserCancelConnectionException instead of returning false.
	/// </summary>
	public class CredentialDaldevelHubResolver : CredentialResolver
	{
		
		public CredentialDaldevelHubResolver(CredentialsConnection credentialsConnection) : base(credentialsConnection, CredentialResolveMode.Resolve)
		{
		}

		public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
		{
			// When the base resolver refuses, false is returned before any hub access or user
			// prompt.
			if (!base.Execute(credConnection, owner, destination))
			{
				return false;
			}

			var credentialConnection = credConnection.Credentials;

			string userName;

			var authInfo = credentialConnection;
			// Account settings are used only when the record asks for them and policy allows it;
			// otherwise the record's own hub user name is used.
			if (authInfo.DaldevelHubUseMyAccountSettings && !PolicyManager.Policy.DisableMyAccountSettings)
			{
				if (string.IsNullOrEmpty(Kernel.DataSourceService.UserSettings.HubUsername))
				{
					// Outside Resolve mode an empty account user name ends resolution quietly
					// instead of opening the settings dialog.
					if (this.CredentialResolveMode != CredentialResolveMode.Resolve)
						return false;

					if (Kernel.UIService.ShowHubCredentialsMyAccountSettings() == false)
						throw new UserCancelConnectionException();
				}

				userName = Kernel.DataSourceService.UserSettings.HubUsername;
			}
			else
			{
				userName = authInfo.DaldevelHubUsername;
			}

			// Every exception in this block is logged and replaced by a new
			// UserCancelConnectionException, including the cancels thrown inside it, so callers
			// see only that type.
			try
			{
				// A login that does not end in a logged-in state cancels the connection.
				if (DaldevelHubCredentialManager.GetHubClient(authInfo.DaldevelHubServer, userName) == null)
				{
					var dsHubAuth = new DataSources.HubCredentialWebAuthentication(authInfo.DaldevelHubServer, userName);
					dsHubAuth.Login();
					if (dsHubAuth.IsLogged == false)
						throw new UserCancelConnectionException();
				}

				var selectedVault = DaldevelHubCredentialManager.GetVault(authInfo.DaldevelHubServer, userName, authInfo.DaldevelHubVaultID.ToGuid());
				if (selectedVault == null)
				{
					Kernel.UIService.ShowErrorMessage(Properties.MsgResources.UnableToFindRepositoryPleaseVerifyYourSettings);
					throw new UserCancelConnectionException();
				}

				Connection connection;
				// The stored entry ID is used directly unless the record always asks the user to
				// pick from the vault's list.
				if (!authInfo.DaldevelHubAlwaysPromptWithList)
				{
					connection = DaldevelHubCredentialManager.GetConnection(authInfo.DaldevelHubServer, userName, authInfo.DaldevelHubVaultID.ToGuid(),
						authInfo.DaldevelHubEntryID.ToGuid());
				}
				else
				{
					var result = Kernel.UIService.ShowSelectDaldevelHubEntry(authInfo.DaldevelHubServer, userName, selectedVault);
					if (result.Canceled)
						throw new UserCancelConnectionException();
					// The vault ID still comes from the record; only the entry ID comes from the
					// user's choice.
					connection = DaldevelHubCredentialManager.GetConnection(authInfo.DaldevelHubServer, userName, authInfo.DaldevelHubVaultID.ToGuid(), result.SelectedEntry.ID);
				}

				if (connection == null)
				{
					Kernel.UIService.ShowErrorMessage(Properties.MsgResources.UnableToRetrieveCredentialsPleaseCheckTheApplicationLogsForMoreInformation);
					throw new UserCancelConnectionException();
				}
				
				this.UserName = connection.HostUserName;
				this.Domain = connection.HostDomain;
				this.Password = connection.HostPassword;
				
			}
			catch (Exception ex)
			{
				LogManager.LogDebug(ex, false, true);
				throw new UserCancelConnectionException();
			}
			
			return true;
		}

		public override bool HasPromptForCredentials(Connection connection)
		{
			// A dynamic value pins the entry, so no list prompt is reported.
			if (!string.IsNullOrEmpty(connection.CredentialDynamicValue))
				return false;

			return this.credentialsConnection.DaldevelHubAlwaysPromptWithList;
		}

		public override void InjectDynamicValue(CredentialsConnection credentialConnection, Connection owner, CredentialRepositoryDestination destination)
		{
			var credentialDynamicValue = GetCredentialDynamicValue(owner, destination);
			// A null or empty dynamic value leaves the record unchanged.
			if (credentialConnection == null ||  owner == null || string.IsNullOrEmpty(credentialDynamicValue))
				return;

			credentialConnection.DaldevelHubEntryID = credentialDynamicValue;
			credentialConnection.DaldevelHubAlwaysPromptWithList = false;
		}
	}
}
