using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The password an entry opens with: the one its credential link resolves to, or its own when
    /// it has no link.
    /// </summary>
    public static class ConnectionPasswordResolver
    {
        /// <param name="prompt">Whether a resolver may ask the user; false resolves silently.</param>
        public static string ResolvePassword(Connection connection, bool prompt)
        {
            if (connection == null)
            {
                return string.Empty;
            }

            if (string.IsNullOrEmpty(connection.CredentialConnectionID))
            {
                return connection.HostPassword ?? string.Empty;
            }

            var info = CredentialTypeManager.GetCredentialResolved(connection, connection.CredentialConnectionID, CredentialRepositoryDestination.Ignore,
                prompt ? CredentialResolveMode.Resolve : CredentialResolveMode.ResolveSilently);

            return info?.Password ?? string.Empty;
        }
    }
}
