/*
 * Resolves a username and password from a Password Safe database file named in the credential
 * settings. Execute expands variables in the database path. If prompting is on, it lets the user
 * pick an entry; otherwise it reads the entry with the stored UUID. InjectDynamicValue can fill
 * that UUID from the owner beforehand and turn prompting off, which steers Execute to the direct
 * lookup.
 */
using System.IO;
using Daldevel.RemoteDesktopManager.Events;
using Daldevel.RemoteDesktopManager.Managers;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class CredentialPasswordSafeResolver : CredentialResolver
	{
		public CredentialPasswordSafeResolver(CredentialsConnection credentialsConnection) : base(credentialsConnection, CredentialResolveMode.Resolve) { }

		public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
		{
			if (CredentialResolveMode == CredentialResolveMode.NotResolve)
			{
				return false;
			}

			// Called only for its analytics event; its result is ignored.
			base.Execute(credConnection, owner, destination);

			CredentialsConnection cred = credConnection.Credentials;

			var path = VariableManager.ExpandVariables(cred.PasswordSafeDatabase);

			if (!File.Exists(path))
			{
				ShowErrorMessage(MsgResources.UnableToFindPasswordSafeDatabase);
				return false;
			}

			if (cred.PromptForCredential)
			{
				// Picking an entry needs user interaction, so any mode other than Resolve,
				// including ResolveSilently, fails here.
				if (CredentialResolveMode != CredentialResolveMode.Resolve)
				{
					return false;
				}

				var entry = UIService.SelectPasswordSafeEntry(cred);

				if (!entry.Canceled)
				{
					UserName = entry.Username;
					Password = entry.Password;
					return true;
				}
				else return false;
			}

			using (var safe = new PasswordSafeReader(path))
			{
				// A missing UUID fails resolution rather than reading values for it, and the error
				// is shown unless resolving silently.
				if (!safe.IsUiidExists(cred.PasswordSafeUuid))
				{
					ShowErrorMessage(MsgResources.CredentialNotFound);
					return false;
				}

				UserName = safe.GetUserName(cred.PasswordSafeUuid);
				Password = safe.GetPassword(cred.PasswordSafeUuid);
			}

			return true;
		}

		public override void InjectDynamicValue(CredentialsConnection credentialConnection, Connection owner, CredentialRepositoryDestination destination)
		{
			var uuid = GetCredentialDynamicValue(owner, destination);

			if (owner == null || credentialConnection == null || string.IsNullOrEmpty(uuid))
			{
				return;
			}

			credentialConnection.PasswordSafeUuid = uuid;
			credentialConnection.PromptForCredential = false;
		}
	}
}
