/*
 * Resolves credentials from a connection's parent in the data source. Execute finds the owner's
 * parent and prepares credentials on a copy of it. It then reads the username, domain, password,
 * email, UPN and insecure flag into the inherited properties. HasPromptForCredentials asks the
 * same parent whether it prompts.
 */
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class CredentialParentResolver : CredentialResolver
	{
		public CredentialParentResolver(CredentialsConnection credentialsConnection) : base(credentialsConnection, CredentialResolveMode.Resolve) { }

		public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
		{
			var parent = EngineCurrencyManager.DataSourceEngine.FindConnectionParent(owner);

			if (parent == null)
			{
				return false;
			}

			// The override and credential preparation below run on the object that Copy returns,
			// not on the parent found above.
			Connection copyConnection = parent.Copy();

			if (string.IsNullOrEmpty(copyConnection.CredentialConnectionID))
			{
				// The credential override applies only when the parent names no credential entry itself.
				ConnectionOverrideManager.ApplyOverride(copyConnection, OverrideMode.Credential, true);
			}

			// Resolution goes through the copy's own credential entry id and always targets the
			// Real destination, whatever destination was passed in.
			CredentialTypeManager.PrepareCredentials(copyConnection, copyConnection.CredentialConnectionID, CredentialRepositoryDestination.Real, null, CredentialResolveMode);

			UserName = copyConnection.GetUserName();
			Domain = copyConnection.GetDomain(true);
			Password = copyConnection.GetPassword();
			AssociatedEmail = copyConnection.MetaInformation.AssociatedEmail;
			UPN = copyConnection.MetaInformation.UPN;
			CanUseInsecure = copyConnection.Credentials.CanUseInsecure;

			return true;
		}

		public override bool HasPromptForCredentials(Connection connection)
		{
			// Without a parent, no prompt is reported.
			var parent = EngineCurrencyManager.DataSourceEngine.FindConnectionParent(connection);

			while(parent != null)
			{
				return parent.PromptForCredential();
			}

			return false;
		}
	}
}
