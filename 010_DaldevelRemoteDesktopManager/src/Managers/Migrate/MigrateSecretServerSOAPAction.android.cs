/*
 * Upgrades Secret Server credential entries from the older type to the REST type. Migrate switches
 * the type and turns URL markers, the RADIUS flag and the FQDN-priority host source into the newer
 * settings. It then shortens the instance URL and picks a single credential method. Personal
 * credentials go through the same path. The result is true whenever a Secret Server credential was
 * found.
 */
using System;
using System.Linq;
using Android.App;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers.Migrate
{
    public class MigrateSecretServerSOAPAction : MigrateConnectionAction
    {
        public override bool Migrate(Connection connection)
        {
            if (connection.ConnectionType == ConnectionType.Credential)
            {
                if (connection.Credentials.CredentialType == CredentialResolverConnectionType.SecretServer)
                {

                    connection.Credentials.CredentialType = CredentialResolverConnectionType.SecretServerRest;

                    // These URL checks run before MigrateInstanceUrlToNewFormat rewrites the URL,
                    // and this one runs before the host source is reset below, so both see the
                    // original values.
                    if (connection.Credentials.SecretServerWebUrl.IndexOf("secret server", StringComparison.CurrentCultureIgnoreCase) >= 0 && connection.Credentials.HostCredentialSource != CredentialHostResolvingSource.ConnectionHostFQDNPriority)
                        connection.Credentials.SecretServerAlwaysAskPassword = true;

                    if (connection.Credentials.SecretServerWebUrl.IndexOf("auth/api", StringComparison.CurrentCultureIgnoreCase) >= 0)
                        connection.Credentials.SecretServerUseWindowsAuthentication = true;

                    // The older RADIUS boolean becomes the Radius two-factor mode, and the boolean
                    // is cleared so that only one setting carries it.
                    if (connection.Credentials.SecretServerUseRadiusPassword)
                    {
                        connection.Credentials.SecretServerUseRadiusPassword = false;
                        connection.Credentials.SecretServerTwoFactorMode = SecretServerTwoFactorMode.Radius;
                    }

                    // FQDN priority is mapped to the Default host source plus the my-account
                    // settings flag.
                    if (connection.Credentials.HostCredentialSource == CredentialHostResolvingSource.ConnectionHostFQDNPriority)
                    {
                        connection.Credentials.HostCredentialSource = CredentialHostResolvingSource.Default;
                        connection.Credentials.SecretServerUseMyAccountSettings = true;
                    }

                    MigrateSecretServerSOAPAction.MigrateInstanceUrlToNewFormat(connection);

                    MigrateSecretServerSOAPAction.UpdateCredentialMethod(connection);

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Personal credentials follow exactly the same rules as shared entries.
        /// </summary>
        public override bool MigrateMyPersonalCredentials(Connection connection)
        {
            return Migrate(connection);
        }

        /// <summary>
        /// Chooses one method by precedence: secret id, then filter, then none. It blanks the
        /// fields of the methods not chosen. For example, with both an id and a filter set,
        /// SecretId wins and the filter is emptied.
        /// </summary>
        static void UpdateCredentialMethod(Connection connection)
        {
            if (string.IsNullOrEmpty(connection.Credentials.SecretServerSecretId) == false)
            {
                connection.Credentials.SecretServerCredentialMethod = SecretServerCredentialMethod.SecretId;
                connection.Credentials.SecretServerFilter = string.Empty;
            }
            else if (!string.IsNullOrEmpty(connection.Credentials.SecretServerFilter))
            {
                connection.Credentials.SecretServerCredentialMethod = SecretServerCredentialMethod.Filter;
                connection.Credentials.SecretServerSecretId = string.Empty;
                connection.Credentials.SecretServerTemplate = string.Empty;
                connection.Credentials.SecretServerName = string.Empty;
            }
            else
            {
                connection.Credentials.SecretServerCredentialMethod = SecretServerCredentialMethod.None;
                connection.Credentials.SecretServerSecretId = string.Empty;
                connection.Credentials.SecretServerTemplate = string.Empty;
                connection.Credentials.SecretServerName = string.Empty;
                connection.Credentials.SecretServerFilter = string.Empty;
            }
        }

        private static void MigrateInstanceUrlToNewFormat(Connection connection)
        {
            // A URL that is empty, relative or unparseable is left unchanged.
            if (!Uri.TryCreate(connection.Credentials.SecretServerWebUrl, UriKind.Absolute, out Uri uri))
                return;

            if (string.IsNullOrEmpty(uri.AbsolutePath))
                return;

            var pathSegments = uri.AbsolutePath.Split(new [] {'/'}, StringSplitOptions.RemoveEmptyEntries);

            if (ArrayUtils.IsNullOrEmpty(pathSegments))
                return;

            // The URL is rewritten only when some path segment contains one of the markers,
            // compared in lower case.
            if (!pathSegments.Any(s => s.ToLowerInvariant().Contains("secret server") || s.ToLowerInvariant().Contains("auth/api")))
                return;

            if (pathSegments.Length > 2)
            {
                connection.Credentials.SecretServerWebUrl = string.Format("{0}/{1}/", uri.GetLeftPart(UriPartial.Authority), pathSegments[0]);
            }
            else
            {
                connection.Credentials.SecretServerWebUrl = uri.GetLeftPart(UriPartial.Authority);
            }
        }
    }
}
