/*
 * Resolves the credentials a connection inherits from its parent groups. It fills this resolver's
 * user name, domain, password, permission flags and private key from the first group that
 * qualifies. Execute and HasPromptForCredentials walk the same group list from its last element
 * backward and skip groups that carry no credential data. Execute then branches on the group's
 * credential link: a PAM link goes to a PAM resolver, an empty link uses the group's own user name
 * and password, and any other link first passes through GetDataPrivateKey and
 * CredentialTypeManager.PrepareCredentials. GetCredentialInfo reads the values and ReloadInherited
 * copies them onto the resolver.
 */
using RemoteDesktopManager.AddOn;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CredentialInheritedResolver : CredentialResolver
    {
        /// <summary>
        /// The base always receives Resolve mode here. Later code reads CredentialResolveMode and
        /// forwards it to the PAM resolver and to credential preparation, so a caller that changes
        /// that property also changes how those nested lookups run.
        /// </summary>
        public CredentialInheritedResolver(CredentialsConnection credentialsConnection) : base(credentialsConnection, CredentialResolveMode.Resolve) { }

        public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            // For a gateway connection, or an RDP connection whose credentials are being resolved
            // for its gateway, the inherit mode comes from the gateway settings, but only when the
            // gateway is always used. This writes to owner, so the change stays on the caller's
            // connection after Execute returns.
            if (owner.ConnectionType == ConnectionType.RDGateway || (owner.ConnectionType == ConnectionType.RDPConfigured && destination == CredentialRepositoryDestination.Gateway))
            {
                if (owner.RDP != null && owner.RDP.GatewayUsageMethod == RDPGatewayUsageMethod.Always)
                {
                    owner.CredentialInheritedMode = owner.RDP.GatewayCredentialInheritedMode;
                }
            }

            bool stopAtFirstInheritedGroup = true;

            var currentGroup = owner.CredentialInheritedMode;

            // Only InheritFromParent asks for the full chain of groups. Every other mode passes
            // true, which lets the group lookup stop at the first inheriting group.
            if (currentGroup == CredentialInheritedMode.InheritFromParent)
            {
                stopAtFirstInheritedGroup = false;
            }

            var groups = GroupConnectionTypeManager.GetInheritedGroups(owner, stopAtFirstInheritedGroup);

            // Walks from the last element to the first, and the first group that passes the
            // filters below decides the outcome and returns. Example: with three groups where
            // index 2 has no credential link, user name, password or credential override, index 1
            // is used and index 0 is never read.
            for (int a = groups.Length - 1; a > -1; a--)
            {
                var group = groups[a];

                if (group == null)
                {
                    continue;
                }

                CredentialInfo ci = GetCredentialInfo(group);

                // A group counts as having nothing to give when it has no credential link, an
                // empty user name and password, and no credential override.
                if (string.IsNullOrEmpty(group.CredentialConnectionID) && string.IsNullOrEmpty(ci.UserName) && string.IsNullOrEmpty(ci.Password) && !ConnectionOverrideManager.HasOverride(group, OverrideMode.Credential))
                {
                    continue;
                }

                // A NewPreCredentials link without a credential override is also passed over.
                if (group.CredentialConnectionID == MiscellaneousConstant.NewPreCredentials && !ConnectionOverrideManager.HasOverride(group, OverrideMode.Credential))
                {
                    continue;
                }

                // Overrides and credential preparation act on newGroup rather than group from here
                // on.
                Connection newGroup = group.Clone(true, false);

                // When the override can be applied without a data source repository lookup, it is
                // applied to newGroup and the credential values are read again so they reflect it.
                if (ConnectionOverrideManager.DoesNotNeedDataSourceRepositoryResolution(newGroup, OverrideMode.Credential))
                {
                    ConnectionOverrideManager.ApplyOverride(newGroup, OverrideMode.Credential, true);

                    ci = GetCredentialInfo(newGroup);
                }

                // PAM links are handed to a separate resolver running in the same mode, and its
                // results, including its success flag, become this resolver's results.
                if (newGroup.CredentialConnectionID == MiscellaneousConstant.NewPamCredentials)
                {
                    bool success;

                    CredentialPAMCredentialResolver resolver = new CredentialPAMCredentialResolver(newGroup.Credentials);
                    resolver.CredentialResolveMode = CredentialResolveMode;

                    success = resolver.Execute(newGroup, owner, destination);

                    UserName = resolver.UserName;
                    Domain = resolver.Domain;
                    Password = resolver.Password;

                    CanUseInsecure = resolver.CanUseInsecure;
                    CanViewPassword = resolver.CanViewPassword;
                    CanUsePassword = resolver.CanUsePassword;

                    return success;
                }
                else if (string.IsNullOrEmpty(newGroup.CredentialConnectionID))
                {
                    // With no link, the group's own values from GetCredentialInfo are used. A
                    // custom domain override replaces the domain with the one in the group's meta
                    // information.
                    if (newGroup.DomainOverrideType == DomainOverrideType.CustomDomain)
                    {
                        ci.Domain = newGroup.MetaInformation.Domain;
                    }
                    ReloadInherited(ci);

                    return true;
                }
                else
                {
                    // GetDataPrivateKey may set DataPrivateKey and may clear
                    // newGroup.CredentialConnectionID to an empty string. The ID passed to
                    // PrepareCredentials on the next line is read after that call, so it can be
                    // empty.
                    GetDataPrivateKey(newGroup);

                    CredentialTypeManager.PrepareCredentials(newGroup, newGroup.CredentialConnectionID, CredentialRepositoryDestination.None, newGroup.CredentialPrivateVaultSearchString, CredentialResolveMode, owner, null);

                    // Values are read again after preparation so the prepared user name and
                    // password are the ones copied.
                    ci = GetCredentialInfo(newGroup);

                    if (newGroup.DomainOverrideType == DomainOverrideType.CustomDomain)
                    {
                        ci.Domain = newGroup.MetaInformation.Domain;
                    }

                    ReloadInherited(ci);

                    return true;
                }
            }

            // When no group qualifies, the resolved fields are left untouched and the result is
            // still success.
            return true;
        }

        /// <summary>
        /// Uses the same backward walk as Execute and answers from the first qualifying group,
        /// returning true when none qualifies.
        /// </summary>
        public override bool HasPromptForCredentials(Connection connection)
        {
            Connection temporaryGroup = null;
            var currentGroup = connection.CredentialInheritedMode;
            var stopAtFirstInheritedConnection = (currentGroup != CredentialInheritedMode.InheritFromParent);

            var groups = GroupConnectionTypeManager.GetInheritedGroups(connection, stopAtFirstInheritedConnection);

            for (int a = groups.Length - 1; a > -1; a--)
            {
                var group = groups[a];

                if (group == null)
                {
                    continue;
                }

                // This filter reads GroupDetails directly, and its last test is
                // DoesNotNeedDataSourceRepositoryResolution rather than the HasOverride used in
                // Execute.
                if (string.IsNullOrEmpty(group.CredentialConnectionID) && string.IsNullOrEmpty(group.GroupDetails.UserName) && string.IsNullOrEmpty(group.GroupDetails.Password) && !ConnectionOverrideManager.DoesNotNeedDataSourceRepositoryResolution(group, OverrideMode.Credential))
                {
                    continue;
                }

                if (group.CredentialConnectionID == MiscellaneousConstant.NewPreCredentials && !ConnectionOverrideManager.HasOverride(group, OverrideMode.Credential))
                {
                    continue;
                }

                temporaryGroup = group.Clone(true, false);

                // The check reads the original group, while the override is applied to
                // temporaryGroup, which is what the host prompt check then inspects.
                if (ConnectionOverrideManager.DoesNotNeedDataSourceRepositoryResolution(group, OverrideMode.Credential))
                {
                    ConnectionOverrideManager.ApplyOverride(temporaryGroup, OverrideMode.Credential, true);
                }

                return ConnectionTypeService.GetHostHasPromptForCredentials(temporaryGroup);
            }

            return true;
        }

        /// <summary>
        /// Groups other than server groups supply their group detail fields; server groups and
        /// every other connection type supply the host user name, password and domain.
        /// CanViewPassword and CanUsePassword are not set here, so they keep whatever a new
        /// CredentialInfo holds.
        /// </summary>
        private CredentialInfo GetCredentialInfo(Connection connection)
        {
            CredentialInfo ci = new CredentialInfo();

            ci.AssociatedEmail = connection.MetaInformation.AssociatedEmail;
            ci.UPN = connection.MetaInformation.UPN;
            ci.CanUseInsecure = connection.Credentials.CanUseInsecure;

            if (connection.ConnectionType == ConnectionType.Group && connection.GroupDetails.GroupType != GroupConnectionType.Server)
            {
                ci.UserName = connection.GroupDetails.UserName;
                ci.Domain = connection.GroupDetails.Domain;
                ci.Password = connection.GroupDetails.Password;
            }
            else
            {
                ci.UserName = connection.HostUserName;
                ci.Password = connection.HostPassword;
                ci.Domain = connection.HostDomain;
            }
            return ci;
        }

        /// <summary>
        /// Copies every field from the CredentialInfo onto this resolver, overwriting earlier
        /// values. A null argument leaves them as they were.
        /// </summary>
        private void ReloadInherited(CredentialInfo emccci)
        {
            if (emccci == null)
            {
                return;
            }

            UserName = emccci.UserName;

            CanViewPassword = emccci.CanViewPassword;
            Domain = emccci.Domain;
            AssociatedEmail = emccci.AssociatedEmail;

            CanUsePassword = emccci.CanUsePassword;
            Password = emccci.Password;
            UPN = emccci.UPN;
            CanUseInsecure = emccci.CanUseInsecure;
        }

        /// <summary>
        /// Finds the credential entry behind the connection's link and stores its private key data
        /// in DataPrivateKey. It returns without setting anything for missing entries, entries that
        /// aren't credentials, prompt or pre-credential links, and external credentials of a
        /// non-default type.
        /// </summary>
        private void GetDataPrivateKey(Connection connection)
        {
            Connection internalConnection = null;

            // For a new embedded link, the vault search string has its variables replaced against
            // the connection and is searched among shared credential entries. The match becomes
            // PersonalConnectionID; no match sets it to null, so the lookup below finds nothing.
            if (connection.CredentialConnectionID == MiscellaneousConstant.NewEmbededCredentials)
            {
                PrivateSearchStringResult privateSearchResult = PrivateConnectionManager.FindConnectionIDByName(VariableManager.ReplaceVariables(connection.CredentialPrivateVaultSearchString, connection, 0, true), ConnectionType.Credential, CredentialResolverConnectionType.Shared);

                connection.PersonalConnectionID = privateSearchResult != null ? privateSearchResult.GetConnectionID(false) : null;
            }

            CredentialInfo credentialResolved;
            DataPrivateKey dataPrivateKey;
            switch (connection.CredentialConnectionID)
            {
                // My credentials and embedded-search links both look up the entry by
                // PersonalConnectionID, while the default case treats the link itself as an entry
                // ID.
                case MiscellaneousConstant.MyCredentials:
                case MiscellaneousConstant.NewEmbededCredentials:
                    internalConnection = EngineCurrencyManager.DataSourceEngine.FindConnection(connection.PersonalConnectionID);
                    break;
                case MiscellaneousConstant.MyPersonalCredentials:
                    internalConnection = TemplateService.CreateMyPersonalCredentials(false);
                    break;
                case MiscellaneousConstant.MyPrivilegedAccount:
                    internalConnection = TemplateService.CreateMyPrivilegedAccount(false);
                    break;
                case MiscellaneousConstant.EmbeddedCredentials:
                    // put embeded credentials into a new credential connection
                    internalConnection = new Connection();
                    internalConnection.ConnectionType = ConnectionType.Credential;
                    internalConnection.Credentials = connection.Credentials.Clone();
                    internalConnection.Credentials.CredentialType = CredentialResolverConnectionType.Default;
                    break;
                case MiscellaneousConstant.NewPreCredentials:
                // These links name no stored entry, so internalConnection stays null and the
                // method returns below.
                case MiscellaneousConstant.PromptForCredentials:
                    break;
                default:
                    internalConnection = EngineCurrencyManager.DataSourceEngine.FindConnection(connection.CredentialConnectionID);
                    break;
            }

            if (internalConnection == null)
            {
                return;
            }
            else if (internalConnection.ConnectionType != ConnectionType.Credential)
            {
                return;
            }
            else if (internalConnection.Credentials.CredentialType != CredentialResolverConnectionType.Default)
            {
                // Non-default credential types that are not external are resolved through
                // CredentialTypeManager on a clone of the connection. The resolved key fields,
                // plus the user name, password and domain as override values, are stored in
                // DataPrivateKey.
                if (PrivateKeyManager.IsExternalCredential(internalConnection) == false)
                {
                    Connection connectionCopy = connection.Clone(true, true);

                    credentialResolved = CredentialTypeManager.GetCredentialResolved(connectionCopy, internalConnection.ID.ToString(), CredentialRepositoryDestination.None, CredentialResolveMode, null, null);

                    dataPrivateKey = new DataPrivateKey();

                    dataPrivateKey.PrivateKeyFileName = credentialResolved.PrivateKeyFileName;
                    dataPrivateKey.PrivateKeyPassPhrase = credentialResolved.PrivateKeyPassPhrase;
                    dataPrivateKey.PrivateKeyType = (PrivateKeyType)credentialResolved.PrivateKeyType;
                    dataPrivateKey.PrivateKeyPromptForPassPhrase = credentialResolved.PrivateKeyPromptForPassPhrase;
                    dataPrivateKey.PrivateKeyConnectionID = credentialResolved.PrivateKeyConnectionID;
                    dataPrivateKey.PrivateKeyOverrideUsername = credentialResolved.UserName;
                    dataPrivateKey.PrivateKeyOverridePassword = credentialResolved.Password;
                    dataPrivateKey.PrivateKeyOverrideDomain = credentialResolved.Domain;
                    dataPrivateKey.PrivateKeyData = credentialResolved.PrivateKeyData;

                    DataPrivateKey = dataPrivateKey;

                    // Clearing the link makes Execute's following PrepareCredentials call run with
                    // an empty ID.
                    connection.CredentialConnectionID = string.Empty;
                }

                return;
            }
            
            // The entry is serialized to a string, has its variables replaced against the
            // connection, and is loaded back, so variables anywhere in the serialized text are
            // expanded before the override is read.
            internalConnection = SerializationManager.LoadObjectFromString<Connection>(VariableManager.ReplaceVariables(SerializationManager.SaveObjectToString(internalConnection), connection, 0, true), false);

            BaseConnectionOverride baseOverride = ConnectionOverrideManager.GetConnectionOverride(internalConnection, OverrideMode.Credential);

            // Without a credential override, the entry's own credentials give the key.
            if (baseOverride == null)
            {
                DataPrivateKey = internalConnection.Credentials.ToPrivateKey();
                return;
            }

            // An override that carries a credential connection supplies that connection's key
            // directly.
            if (baseOverride.CredentialsConnection != null)
            {
                DataPrivateKey = baseOverride.CredentialsConnection.Credentials.ToPrivateKey();
                return;
            }

            // Otherwise a temporary credential entry is built from the override's link fields so
            // its linked credential entry can be looked up.
            Connection newConnectionCredentialShared = Kernel.ConnectionService.CreateConnectionDynamicInstance(ConnectionType.Credential, false);
            newConnectionCredentialShared.CredentialConnectionID = baseOverride.CredentialConnectionID;
            newConnectionCredentialShared.CredentialConnectionGroup = baseOverride.CredentialConnectionGroup;
            newConnectionCredentialShared.CredentialDynamicDescription = baseOverride.CredentialDynamicDescription;
            newConnectionCredentialShared.CredentialDynamicValue = baseOverride.CredentialDynamicValue;
            newConnectionCredentialShared.PersonalConnectionID = baseOverride.PersonalCredentialConnectionID;
            newConnectionCredentialShared.PamCredentialID = baseOverride.PamCredentialId;
            newConnectionCredentialShared.PamCredentialName = baseOverride.PamCredentialName; 
            newConnectionCredentialShared.Credentials = baseOverride.Credentials;

            // The linked credential entry found for the temporary entry supplies the key.
            var credentials = CredentialTypeManager.GetLinkedCredentialConnection(newConnectionCredentialShared);

            DataPrivateKey = credentials.Credentials.ToPrivateKey();
        }
    }
}
