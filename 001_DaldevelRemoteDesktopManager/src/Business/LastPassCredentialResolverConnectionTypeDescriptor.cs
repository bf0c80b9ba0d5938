/*
 * Declares LastPass as a credential source built on the web form filler descriptor. Browsing
 * initializes the shared LastPass service with the credential entry, lets the user pick an entry,
 * and returns its Id and Name. Any non-default LastPassMode gets a CredentialLastPassResolver; the
 * default mode falls back to the base descriptor's resolver.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
	using Daldevel.RemoteDesktopManager;
	using static Daldevel.RemoteDesktopManager.Kernel;
	using Daldevel.RemoteDesktopManager.Managers;
	using Daldevel.RemoteDesktopManager.Services;
	using PasswordManagerAccess.LastPass;

	public class LastPassCredentialResolverConnectionTypeDescriptor : WebFormFillerCredentialResolverConnectionTypeDescriptor
	{
		public LastPassCredentialResolverConnectionTypeDescriptor() : base(Daldevel.RemoteDesktopManager.Properties.BusinessResources.CredentialResolverConnectionType_LastPass, CredentialResolverConnectionType.LastPass, Daldevel.RemoteDesktopManager.Managers.SvgNames.LastPass)
		{
		}

		public override CredentialDynamicParameterBrowseResult BrowseDynamicValue(Connection connection, Connection credentials, string credentialDynamicValue, string credentialDynamicDescription)
		{
			Account account;
			ILastPassService lastPassService = Kernel.LastPassService;
			CredentialsConnection credentialsConnection = credentials.Credentials;
			// Init must run before the IsInitialized check; if the service is still not
			// initialized, no entry list is shown.
			lastPassService.Init(credentialsConnection);
			if (!Kernel.LastPassService.IsInitialized)
			{
				return new CredentialDynamicParameterBrowseResult(false);
			}
			account = Kernel.LastPassService.SelectLastPassEntry(credentials.Credentials);
			// A null account means no entry was chosen.
			if (account != null)
			{
				return new CredentialDynamicParameterBrowseResult(true, account.Id, account.Name);
			}
			return new CredentialDynamicParameterBrowseResult(false);
		}

		public override CredentialResolver CreateResolver(CredentialsConnection credentialsConnection)
		{
			// Only the enum's default value falls through to the inherited resolver.
			if (credentialsConnection.LastPassMode != default(Daldevel.RemoteDesktopManager.LastPassModeType))
			{
				return new CredentialLastPassResolver(credentialsConnection);
			}
			return base.CreateResolver(credentialsConnection);
		}

		public override bool SupportCredentialDynamicValue(Connection connection)
		{
			if (connection.Credentials.CredentialType != CredentialResolverConnectionType.LastPass)
			{
				return false;
			}
			// True only for LastPass entries set to always prompt with the list.
			return connection.Credentials.LastPassAlwaysPromptWithList;
		}
	}
}
