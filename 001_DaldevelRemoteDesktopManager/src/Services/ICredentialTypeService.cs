/*
 * Resolves and applies credentials for connections. It finds the credential type descriptor for a
 * connection, resolves a credential entry into a CredentialResolver or CredentialInfo, and
 * prepares credentials on a connection for a CredentialRepositoryDestination. It also browses
 * dynamic credential values. Several methods take a CredentialResolveMode that defaults to
 * Resolve.
 */
using Daldevel.RemoteDesktopManager.Business;
using RemoteDesktopManager.AddOn;
using Daldevel.RemoteDesktopManager.Business.Data;

namespace Daldevel.RemoteDesktopManager.Services
{
    public interface ICredentialTypeService : IService
    {
		CredentialResolverConnectionTypeDescriptor[] Descriptors { get; }
		/// <summary>
		/// The credential entry is the first argument and the connection it applies to is the
		/// second, so swapping them compiles but applies the wrong way round.
		/// </summary>
		void ApplyCredentialEntry(Connection credential, Connection currentConnection);
		CredentialDynamicParameterBrowseResult BrowseDynamicValue(Connection connection, Connection credential, string credentialDynamicValue, string credentialDynamicDescription);
		CredentialResolverConnectionTypeDescriptor Find (Connection connection);
		CredentialInfo GetCredentialResolved(Connection connection, string credentialConnectionID, CredentialRepositoryDestination destination, CredentialResolveMode credentialResolveMode = CredentialResolveMode.Resolve);
		/// <summary>
		/// Builds a type ID string from a resolver connection type and a subtype string.
		/// </summary>
		string GetTypeID (CredentialResolverConnectionType connectionType, string connectionSubType);
		/// <summary>
		/// privateVaultSearchString is optional and null when omitted; PrepareCredentialsDomainOnly
		/// takes only the first three arguments.
		/// </summary>
		void PrepareCredentials(Connection connection, string credentialConnectionID, CredentialRepositoryDestination destination, string privateVaultSearchString = null, CredentialResolveMode credentialResolveMode = CredentialResolveMode.Resolve);
		void PrepareCredentialsDomainOnly(Connection connection, string credentialConnectionID, CredentialRepositoryDestination destination);
		CredentialResolver ResolveCredentials (CredentialsConnection credentialConnection, Connection owner, CredentialRepositoryDestination destination, CredentialResolveMode credentialResolveMode = CredentialResolveMode.Resolve);
		/// <summary>
		/// Works from a credential connection ID string alone, with isPrivateVault false unless the
		/// caller passes true.
		/// </summary>
		bool SupportCredentialDynamicValue(string credentialConnectionId, bool isPrivateVault = false);
	}
}
