/*
 * Describes the BeyondTrust Password Safe console connection type, reading and writing host,
 * domain, user name and password on the entry's BeyondTrustPasswordSafeConsole object. It enables
 * overrides, credentials and the credential repository, and sets IsExcludedFromFree. Its field
 * handling mirrors the non-console Password Safe descriptor field for field.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <inheritdoc/>
    public class BeyondTrustPasswordSafeConsoleConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        /// <inheritdoc/>
		public BeyondTrustPasswordSafeConsoleConnectionTypeDescriptor() : base(BusinessResources.ConnectionType_BeyondTrustPasswordSafeConsole, ConnectionType.BeyondTrustPasswordSafeConsole, SvgNames.BeyondTrustPasswordSafeConsole)
        {
            this.SupportConnectionOverrides = true;
            this.SupportCredentials = true;
            this.SupportCredentialRepository = true;
            this.IsExcludedFromFree = true;
            // The repository flag is sampled from HostTypeManager at construction, so each
            // instance keeps the value seen when it was created.
            this.SupportHostRepository = HostTypeManager.IsRepositorySupported;
        }

        /// <inheritdoc/>
        public override string GetHost(Connection connection)
        {
            // Requires a non-null connection whose console settings exist.
            return connection.BeyondTrustPasswordSafeConsole.Host;
        }

        /// <inheritdoc/>
        public override string GetHostDomain(Connection connection)
        {
            return connection.BeyondTrustPasswordSafeConsole.Domain;
        }

        /// <inheritdoc/>
        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            // For a null connection the password is an empty string, not null.
            if (connection == null)
                return string.Empty;

            return connection.BeyondTrustPasswordSafeConsole.Password;
        }

        /// <inheritdoc/>
        public override string GetHostUserName(Connection connection)
        {
            return connection.BeyondTrustPasswordSafeConsole.UserName;
        }

        /// <inheritdoc/>
        public override void SetHost(Connection connection, string host)
        {
            // Writes straight into the shared console settings; the value is neither validated nor
            // trimmed.
            connection.BeyondTrustPasswordSafeConsole.Host = host;
        }

        /// <inheritdoc/>
        public override void SetHostDomain(Connection connection, string domain)
        {
            connection.BeyondTrustPasswordSafeConsole.Domain = domain;
        }

        /// <inheritdoc/>
        public override bool SetHostPassword(Connection connection, string password)
        {
            // The null-conditional check covers both a null connection and missing console
            // settings; either case is reported as false.
            if (connection?.BeyondTrustPasswordSafeConsole == null)
                return false;

            connection.BeyondTrustPasswordSafeConsole.Password = password;
            return true;
        }

        /// <inheritdoc/>
        public override void SetHostUserName(Connection connection, string userName)
        {
            connection.BeyondTrustPasswordSafeConsole.UserName = userName;
        }
    }
}
