/*
 * Resolves the username, domain and password, or a private key, for a connection from a Secret
 * Server entry. Execute first requires the Gateway edition license, then opens a
 * SecretServerReader and picks the secret ID. An expanded filter is looked up by name and wins
 * over a stored ID, a stored ID is checked for existence, and with neither the user picks an entry
 * through GetSecretId. The fetched secret either fills a private key pushed into the owner's
 * protocol settings or sets the plain username, domain and password. InjectDynamicValue stores a
 * dynamic secret ID in the credential settings so a later Execute uses it without prompting.
 */
using System;
using System.Security;
using Daldevel.RemoteDesktopManager.Business.SecretServer;
using Daldevel.RemoteDesktopManager.Business.PasswordManagers.SecretServer;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class CredentialSecretServerResolver : CredentialResolver
	{
		public CredentialSecretServerResolver(CredentialsConnection credentialsConnection)
		: base(credentialsConnection, CredentialResolveMode.Resolve)
		{
		}

		public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
		{
			bool retValue = true;

			// A missing Gateway edition license is logged and raised as
			// UserCancelConnectionException, so the caller cancels the connection instead of just
			// seeing an unresolved credential.
			if (!Managers.RegistrationManager.IsLicensed(ProductLicense.ProductTypes.GatewayEdition))
			{
				Managers.LogManager.LogInvalidLicense(credConnection, ProductLicense.ProductTypes.GatewayEdition);

				throw new UserCancelConnectionException();
			}

			if (this.CredentialResolveMode != CredentialResolveMode.Resolve)
			{
				return false;
			}

			// Base handling runs before any Secret Server lookup, and the settings are then read
			// from credConnection.Credentials, not from the owner.
			base.Execute(credConnection, owner, destination);

			CredentialsConnection secretServerCredentialsConnection = credConnection.Credentials;

			// The reader is disposed when the block exits, including on each early return; a proxy
			// that is not connected yields false with no message.
			using (var reader = new SecretServerReader(secretServerCredentialsConnection))
			{
				if (!reader.Proxy.IsConnected)
				{
					return false;
				}

				string secretId = secretServerCredentialsConnection.SecretServerSecretId;
				// The empty checks below test the expanded filter text, not the raw setting.
				string filter = Managers.VariableManager.ExpandVariables(secretServerCredentialsConnection.SecretServerFilter);

				// The existence check on the stored ID only runs when no filter is set, because a
				// filter replaces that ID below.
				if (string.IsNullOrEmpty(filter))
				{
					if (!string.IsNullOrEmpty(secretServerCredentialsConnection.SecretServerSecretId))
					{
						if (!reader.Proxy.IsSecretIdExists(secretServerCredentialsConnection.SecretServerSecretId))
						{
							Kernel.UIService.ShowErrorMessage(Properties.MsgResources.CredentialNotFound);
							return false;
						}
					}
				}

				if (!string.IsNullOrEmpty(filter))
				{
					// The filter is resolved by name on the server, and its result overrides the
					// stored SecretServerSecretId.
					secretId = reader.Proxy.GetIDByName(filter);
					if (string.IsNullOrEmpty(secretId))
					{
						Kernel.UIService.ShowErrorMessage(String.Format(Properties.MsgResources.UnableToFindSecretNameX, filter));
						return false;
					}
				}

				// With neither a filter nor a stored ID, the user is asked to pick an entry;
				// cancelling that dialog ends with false.
				if (string.IsNullOrEmpty(filter) && string.IsNullOrEmpty(secretServerCredentialsConnection.SecretServerSecretId))
				{
					if (CredentialResolveMode != CredentialResolveMode.Resolve)
					{
						return false;
					}

					secretId = this.GetSecretId(secretServerCredentialsConnection, reader);

					if (string.IsNullOrEmpty(secretId))
					{
						return false;
					}
				}

				SecretServerGetCredentialsResult secretResult = reader.Proxy.GetCredentials(secretId);

				if (secretResult == null)
				{
					return false;
				}

				// A server-side error is logged silently and also shown to the user before giving
				// up.
				if (!string.IsNullOrEmpty(secretResult.ErrorMessage))
				{
					Managers.LogManager.LogSilentError($"Attempt: {secretResult.ErrorMessage}");
					Kernel.UIService.ShowErrorMessage(secretResult.ErrorMessage);
					return false;
				}

				// In private key mode the key, its passphrase and the OpenSSH type come from the
				// secret, and the key is attached to the owner's settings for the protocol it
				// uses.
				if (secretServerCredentialsConnection.SecretServerCredentialMode == SecretServerCredentialMode.PrivateKey)
				{
					var privateKey = new DataPrivateKey();
					this.DataPrivateKey = privateKey;

					ConnectionTypeDescriptor ctDescriptor;
					
					privateKey.PrivateKeyPassPhrase = secretResult.PrivateKeyPassword;
					privateKey.PrivateKeyData = secretResult.PrivateKey;
					privateKey.PrivateKeyType = PrivateKeyType.OpenSSH;
					if (owner != null)
					{
						ctDescriptor = Managers.ConnectionTypeManager.Find(owner);
						// Passphrase prompting is turned off only when there is an owner, since
						// the passphrase comes from the secret.
						privateKey.PrivateKeyPromptForPassPhrase = false;

						if (ctDescriptor != null)
						{
							if (ctDescriptor.SupportPrivateKey)
							{
								// Only these connection types receive the key on the owner; the
								// resolver's DataPrivateKey is set either way.
								switch(owner.ConnectionType)
								{
									case ConnectionType.Terminal:
									case ConnectionType.SSHShell:
									case ConnectionType.Telnet:
										owner.Terminal.SetPrivateKey(privateKey);
										break;
									case ConnectionType.Ftp:
									case ConnectionType.Sftp:
										owner.Ftp.SetPrivateKey(privateKey);
										break;
									case ConnectionType.Putty:
										owner.Putty.SetPrivateKey(privateKey);
										break;
									case ConnectionType.Scp:
										owner.Scp.SetPrivateKey(privateKey);
										break;
									case ConnectionType.WebDav:
										owner.WebDav.SetPrivateKey(privateKey);
										break;
									default:
										break;
								}
							}
						}
					}

					this.DataPrivateKey = privateKey;
					// Private-key-mode settings take priority: an empty
					// SecretServerPrivateKeyModeUsername falls back to the secret's username, and
					// likewise for the domain, while the password comes from the settings and not
					// the secret.
					UserName = string.IsNullOrEmpty(secretServerCredentialsConnection.SecretServerPrivateKeyModeUsername) ? secretResult.Username : secretServerCredentialsConnection.SecretServerPrivateKeyModeUsername;
					Domain = string.IsNullOrEmpty(secretServerCredentialsConnection.SecretServerPrivateKeyModeDomain) ? secretResult.Domain : secretServerCredentialsConnection.SecretServerPrivateKeyModeDomain;
					Password = secretServerCredentialsConnection.SecretServerPrivateKeyModePassword;
				}
				else
				{
					UserName = secretResult.Username;
					
					string domain = secretResult.Domain;

					// Trimming keeps the part before the first dot, e.g. "corp.example.local"
					// becomes "corp"; a domain without a dot stays unchanged.
					if (!string.IsNullOrEmpty(domain) && secretServerCredentialsConnection.SecretServerTrimMachineDomainAfterFirstDot)
					{
						domain = domain.Split('.')[0];
					}

					Domain = domain;
					
					Password = secretResult.Password;
				}

				retValue = true;
			}

			return retValue;
		}

		public override void InjectDynamicValue(CredentialsConnection credentialConnection, Connection owner, CredentialRepositoryDestination destination)
		{
			// Nothing changes unless an owner, a credential connection and a non-empty dynamic
			// value are all present.
			string tmpCredentialSecretId = CredentialResolver.GetCredentialDynamicValue(owner, destination);

			if ((owner == null) || (credentialConnection == null) || string.IsNullOrEmpty(tmpCredentialSecretId))
				return;

			credentialConnection.SecretServerSecretId = tmpCredentialSecretId;
			// With the ID set and prompting disabled, Execute fetches that secret directly.
			credentialConnection.PromptForCredential = false;
		}

		private string GetSecretId(CredentialsConnection credentialsConnection, SecretServerReader reader)
		{
			// Returns the chosen entry's SecretId as a string, or null when the dialog returns
			// nothing.
			var res = Kernel.UIService.ShowSelectSecretServerEntry(credentialsConnection, reader);
			if (res != null)
			{
				return res.SecretId.ToString();
			}

			return null;
		}
	}
}
