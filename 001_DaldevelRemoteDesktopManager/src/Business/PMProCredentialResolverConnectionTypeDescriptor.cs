/*
 * Describes a PMPro credential source and lets the user browse it for a resource account. Browsing
 * works on a clone of the credentials. CheckToken fills in an access token from the user settings
 * or from the entry's local token, and then a picker returns combined resource and account
 * identifiers. SupportCredentialDynamicValue allows browsing when the entry prompts or has no
 * resource or account chosen yet.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Editor;
using Daldevel.RemoteDesktopManager.Managers;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Available;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.SSWebService;
using Core;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class PMProCredentialResolverConnectionTypeDescriptor : CredentialResolverConnectionTypeDescriptor
	{
		public static readonly string ApplicationName = "PMPro";

		public PMProCredentialResolverConnectionTypeDescriptor() : base(BusinessResources.CredentialResolverConnectionType_PMPro, CredentialResolverConnectionType.PMPro, SvgNames.PMPro)
		{
		}

		public override CredentialDynamicParameterBrowseResult BrowseDynamicValue(Connection connection, Connection credentials, string credentialDynamicValue, string credentialDynamicDescription)
		{
			// CheckToken writes the token into this clone, not into credentials.Credentials.
			CredentialsConnection credentialsCopy = credentials.Credentials.Clone();

			if (!CheckToken(credentialsCopy))
			{
				return new CredentialDynamicParameterBrowseResult(false);
			}

			var res = Kernel.UIService.ShowSelectPMProEntry(credentialsCopy);
			if (!res.Canceled)
			{
				// The value and description each join two parts with a backslash. For example,
				// resource ID "12" and account ID "7" give "12\7".
				return new CredentialDynamicParameterBrowseResult(true, res.ResourceID + "\\" + res.AccountID, res.ResourceName + "\\" + res.AccountName);
			}

			return new CredentialDynamicParameterBrowseResult(false);
		}

		public override CredentialResolver CreateResolver(CredentialsConnection credentialsConnection)
		{
			return new CredentialPMProResolver(credentialsConnection);
		}

		public override bool SupportCredentialDynamicValue(Connection connection)
		{
			if (connection.Credentials.CredentialType == CredentialResolverConnectionType.PMPro)
			{
				// Without prompting, browsing is offered only when both IDs are empty. An empty
				// resource ID with account "7" returns false, and so does any non-empty resource
				// ID.
				if (!connection.Credentials.PromptForCredential)
				{
					if (string.IsNullOrEmpty(connection.Credentials.PMProResourceID))
					{
						return string.IsNullOrEmpty(connection.Credentials.PMProAccountID);
					}

					return false;
				}

				return true;
			}

			return false;
		}

		/// <summary>
		/// Puts the token to use into credentials and returns false when none can be obtained or the user
		/// cancels.
		/// </summary>
		private bool CheckToken(CredentialsConnection credentials)
		{
			string token = null;

			CredentialHostResolvingSource tokenUsageMode = credentials.HostCredentialSource;

			if (tokenUsageMode == CredentialHostResolvingSource.MyAccountSettings)
			{
				var tokens = DataSourceService.UserSettings.PMProTokenArray;

				// One stored token is used directly and several make the user choose. With none
				// stored, the method returns false and shows no error message.
				if (tokens.Length == 1)
				{
					token = tokens[0].Token;
				}
				else if (tokens.Length > 1)
				{
					var result = UIService.ShowSelectPMProAccount();

					if (result == null)
					{
						return false;
					}

					token = result.Token.Token;
				}
				else
				{
					return false;
				}
			}
			else
			{
				// Any other source resolves the entry's own token through PMProService.
				token = PMProService.ResolveLocalToken(credentials.PMProAuthToken);
			}

			// A null token shows the missing-token error before failing.
			if (token == null)
			{
				UIService.ShowErrorMessage(MsgResources.TheAccesTokenIsMissingForThisWorkstation);
				return false;

			}

			credentials.PMProAuthToken = token;

			return true;

		}
	}
}
