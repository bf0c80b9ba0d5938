/*
 * Finds and applies private key credentials for connections. A connection can point at another
 * credential entry through PrivateKeyConnectionID, and ResolvePrivateKey follows that link
 * recursively until it reaches an entry without one, whose own credentials become the key.
 * ApplyPrivateKey sets that key on the connection or clears a link that no longer resolves.
 * FindPrivateKeyInUserVault looks a key up by name in the private vault and may ask the user to
 * pick one.
 */
using Daldevel.RemoteDesktopManager.Business;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using System;
using System.Linq;
using CredentialType = Daldevel.RemoteDesktopManager.CredentialResolverConnectionType;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class PrivateKeyManager
    {
        public static Connection FindPrivateKeyInUserVault(string privateKeyName)
        {
            Connection privateKeyConnection = null;

            // Searches the user's private connections for a credential entry with this name,
            // across all credential kinds.
            var searchPrivateKeyResult = PrivateConnectionManager.FindConnectionIDByName(privateKeyName, ConnectionType.Credential, CredentialResolverConnectionType.All);

            var privateKeyConnectionId = searchPrivateKeyResult?.GetConnectionID();

            // No match, or a match without an id, returns null without prompting the user.
            if (string.IsNullOrWhiteSpace(privateKeyConnectionId))
                return null;

            if (privateKeyConnectionId == Guid.Empty.ToString())
            {
                // we found it is temporary data source, user will need to select another private key in selection ui

                var result = UIService.ShowConfirmationMessage(string.Format(MsgResources.UnableToFindThePrivateKeyXDoYouWantToSelectAnotherPrivateKey, privateKeyName), true);

                if (result)
                {
                    // Offers only private-vault credential entries that hold a private key of a
                    // type other than Public. Whatever SelectCredential returns becomes the
                    // result; if the user declines the prompt, the result stays null.
                    var privateKeyConnections = PrivateConnectionManager.Connections.Where(m => m.ConnectionType == ConnectionType.Credential && m.Credentials.CredentialType == CredentialType.PrivateKey && m.Credentials.PrivateKeyType != PrivateKeyType.Public).ToArray();
                    privateKeyConnection = UIService.SelectCredential(null, privateKeyConnections, null, true, showHostCredential: false, showUserVault: true, showInheritCredential: true, showNoCredential: true);
                }
            }
            else
            {
                // A normal id is looked up in the current data source engine.
                privateKeyConnection = EngineCurrencyManager.DataSourceEngine.FindConnection(privateKeyConnectionId);
            }

            return privateKeyConnection;
        }

        public static void ApplyPrivateKey(Connection connection)
        {
            if (connection == null)
                return;

            if (!string.IsNullOrEmpty(connection.PrivateKeyConnectionID))
            {
                var dataPrivateKey = ResolvePrivateKey(connection);

                if(dataPrivateKey != null)
                {
                    connection.Credentials.SetPrivateKey(dataPrivateKey);
                }
                else
                {
                    // A link whose key cannot be resolved is cleared, so the connection stops
                    // referring to an entry that yields no key.
                    connection.PrivateKeyConnectionID = string.Empty;
                }
            }
        }

        /// <summary>
        /// True only for credential entries whose key comes from outside: a private key with a
        /// KeeperPrivateKeyType above None, or a certificate in External SecretServer mode. Every
        /// other case returns false.
        /// </summary>
        public static bool IsExternalCredential(Connection connection)
        {
            if (connection is null)
                return false;

            if (connection.ConnectionType != ConnectionType.Credential)
                return false;

            switch (connection.Credentials.CredentialType)
            {
                case CredentialType.None:
                case CredentialType.InheritFromParent:
                    return false;
                case CredentialType.PrivateKey:
                    return connection.Credentials.KeeperPrivateKeyType > KeeperPrivateKeyType.None;
                case CredentialType.Password:
                    return false;
                case CredentialType.Certificate:
                    if (connection.Credentials.SecretServerCredentialMode == SecretServerCredentialMode.External)
                        return true;
                    return false;

                default:
                    return false;

            }
        }


        public static DataPrivateKey ResolvePrivateKey(Connection connection)
        {
            if (connection == null)
                return null;

            if (string.IsNullOrEmpty(connection.PrivateKeyConnectionID))
                return connection.Credentials.ToPrivateKey();

            // Overrides are applied to the result of Copy rather than to the entry found in the
            // engine.
            var cnx = EngineCurrencyManager.DataSourceEngine.FindConnection(connection.PrivateKeyConnectionID)?.Copy();
            if (cnx == null)
                return null;

            ConnectionOverrideManager.ApplyOverride(cnx, OverrideMode.AlwaysOverride, true);

            // Recurses on the key entry, so a chain A -> B -> C ends at C's own credentials. The
            // recursion stops only at an entry with an empty link, or at a link that finds
            // nothing.
            return ResolvePrivateKey(cnx);
        }

        public static DataPrivateKey ResolvePrivateKey(Connection connection, string privateKeyConnectionId)
        {
            if (connection == null)
                return null;

            if (string.IsNullOrEmpty(privateKeyConnectionId))
                return connection.Credentials.ToPrivateKey();

             // Unlike the single-argument overload, this looks the id up directly, without Copy or
             // overrides, before the recursive call.
             return ResolvePrivateKey(EngineCurrencyManager.DataSourceEngine.FindConnection(privateKeyConnectionId));
        }

        /// <summary>
        /// True when the connection type's descriptor declares private key support, or when the
        /// connection is itself a PrivateKey credential entry. An unknown type gives false.
        /// </summary>
        public static bool SupportPrivateKey(Connection connection)
        {
            if (connection is null)
                return false;

            var descriptor = ConnectionTypeManager.Find(connection);

            if (descriptor == null)
                return false;

            if (descriptor.SupportPrivateKey)
                return true;

            if (connection.ConnectionType is ConnectionType.Credential)
                return connection.Credentials.CredentialType == CredentialType.PrivateKey;

            return false;
        }
    }
}
