/*
 * Registers a Pleasant Password Server credential type and hands resolving to
 * CredentialPleasantPasswordServerResolver. Browsing for a dynamic value is offered when the entry
 * prompts for a credential, or when it has no credential ID set yet.
 */
using Core;
using Core.Resources;
using Daldevel.FontAwesome;
using Daldevel.RemoteDesktopManager.Available;
using Daldevel.RemoteDesktopManager.Business.Editor;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class PleasantPasswordServerCredentialResolverConnectionTypeDescriptor : CredentialResolverConnectionTypeDescriptor
	{
		public PleasantPasswordServerCredentialResolverConnectionTypeDescriptor() : base(BusinessResources.CredentialResolverConnectionType_PleasantPasswordServer, CredentialResolverConnectionType.PleasantPasswordServer, SvgNames.PleasantPasswordServer)
		{
		}

		public override CredentialResolver CreateResolver(CredentialsConnection credentialsConnection)
		{
			return new CredentialPleasantPasswordServerResolver(credentialsConnection);
		}

		public override bool SupportCredentialDynamicValue(Connection connection)
		{
			if (connection.Credentials.CredentialType == CredentialResolverConnectionType.PleasantPasswordServer)
			{
				// Without prompting, an empty credential ID gives true and a set ID gives false.
				// With prompting, the result is always true.
				if (!connection.Credentials.PromptForCredential)
					return string.IsNullOrEmpty(connection.Credentials.PleasantPasswordServerCredentialID);

				return true;
			}

			return false;
		}
	}
}
