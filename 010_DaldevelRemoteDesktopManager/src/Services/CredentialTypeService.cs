/*
 * Publishes credential-type operations as the "CredentialType" service. Most members forward to
 * the static CredentialTypeManager, which owns the descriptor list and the resolving logic, so
 * this class holds no state. It implements three interfaces that each declare a Descriptors
 * property. The public property returns the manager's array as IConnectionTypeDescriptor[], and
 * the two explicit implementations cast that array to the typed descriptor array.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class CredentialTypeService : IBaseConnectionTypeService<CredentialResolverConnectionType, CredentialResolverConnectionTypeDescriptor>, IBaseConnectionTypeService, ICredentialTypeService
    {
        public IConnectionTypeDescriptor[] Descriptors => CredentialTypeManager.Descriptors;

        public string ServiceName => "CredentialType";

        /// <summary>
        /// This cast is an array reference conversion, not a copy. It succeeds only when the
        /// manager's array was created with element type CredentialResolverConnectionTypeDescriptor
        /// or a subtype; otherwise every read throws InvalidCastException.
        /// </summary>
        CredentialResolverConnectionTypeDescriptor[] ICredentialTypeService.Descriptors => (CredentialResolverConnectionTypeDescriptor[])Descriptors;

        public CredentialResolver ResolveCredentials(CredentialsConnection credentialConnection, Connection owner, CredentialRepositoryDestination destination, CredentialResolveMode credentialResolveMode = CredentialResolveMode.Resolve) => default;

        /// <summary>
        /// Same cast as above, for callers that see this class through the generic interface. Both
        /// explicit members read the manager's array through the public Descriptors property.
        /// </summary>
        CredentialResolverConnectionTypeDescriptor[] IBaseConnectionTypeService<CredentialResolverConnectionType, CredentialResolverConnectionTypeDescriptor>.Descriptors => (CredentialResolverConnectionTypeDescriptor[])Descriptors;

        public void ApplyCredentialEntry(Connection credential, Connection currentConnection)
        {
            CredentialTypeManager.ApplyCredentialEntry(credential, currentConnection);
        }

        public CredentialDynamicParameterBrowseResult BrowseDynamicValue(Connection connection, Connection credential, string credentialDynamicValue, string credentialDynamicDescription)
        {
            return CredentialTypeManager.BrowseDynamicValue(connection, credential, credentialDynamicValue, credentialDynamicDescription);
        }

        public CredentialResolverConnectionTypeDescriptor Find(Connection connection)
        {
            return CredentialTypeManager.Find(connection);
        }

        public CredentialResolverConnectionTypeDescriptor Find(CredentialResolverConnectionType connectionType, string connectionSubType)
        {
            return CredentialTypeManager.Find(connectionType, connectionSubType);
        }

        /// <summary>
        /// Defaults to Quick mode, while ResolveCredentials above defaults to Resolve. The global::
        /// prefix selects the top-level RemoteDesktopManager namespace rather than the nested
        /// Daldevel.RemoteDesktopManager one, which would otherwise be found first.
        /// </summary>
        public global::RemoteDesktopManager.AddOn.CredentialInfo GetCredentialResolved(Connection connection, string credentialConnectionID, CredentialRepositoryDestination destination, CredentialResolveMode credentialResolveMode = CredentialResolveMode.Quick)
        {
            return CredentialTypeManager.GetCredentialResolved(connection, credentialConnectionID, destination, credentialResolveMode);
        }

        public Connection GetInheritedCredentialConnection(Connection childConnection)
        {
            return CredentialTypeManager.GetInheritedCredentialConnection(childConnection);
        }

        public string GetTypeID(CredentialResolverConnectionType connectionType, string connectionSubType)
        {
            return CredentialTypeManager.GetTypeID(connectionType, connectionSubType);
        }

        /// <summary>
        /// privateVaultSearchString is passed on as null when omitted, and the resolve mode
        /// defaults to Quick.
        /// </summary>
        public void PrepareCredentials(Connection connection, string credentialConnectionID, CredentialRepositoryDestination destination, string privateVaultSearchString = null, CredentialResolveMode credentialResolveMode = CredentialResolveMode.Quick)
        {
            CredentialTypeManager.PrepareCredentials(connection, credentialConnectionID, destination, privateVaultSearchString, credentialResolveMode);
        }

        public void PrepareCredentialsDomainOnly(Connection connection, string credentialConnectionID, CredentialRepositoryDestination destination)
        {
            CredentialTypeManager.PrepareCredentialsDomainOnly(connection, credentialConnectionID, destination);
        }

        /// <summary>
        /// isPrivateVault defaults to false and goes to the manager unchanged.
        /// </summary>
        public bool SupportCredentialDynamicValue(string credentialConnectionId, bool isPrivateVault = false)
        {
            return CredentialTypeManager.SupportCredentialDynamicValue(credentialConnectionId, isPrivateVault);
        }
    }
}
