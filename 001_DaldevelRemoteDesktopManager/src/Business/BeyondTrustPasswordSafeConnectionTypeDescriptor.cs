/*
 * Describes the BeyondTrust Password Safe connection type and maps its host, domain, user name and
 * password onto the entry's BeyondTrustPasswordSafeConsole settings. The getters and setters read
 * and write those fields directly. The console descriptor uses the same fields, so a value set
 * through one descriptor is seen by the other.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <inheritdoc/>
    public class BeyondTrustPasswordSafeConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        /// <inheritdoc/>
		public BeyondTrustPasswordSafeConnectionTypeDescriptor() : base(BusinessResources.ConnectionType_BeyondTrustPasswordSafe, ConnectionType.BeyondTrustPasswordSafe, SvgNames.BeyondTrustPasswordSafe)
        {
            this.SupportConnectionOverrides = true;
            this.SupportCredentials = true;
            this.SupportCredentialRepository = true;
            this.IsExcludedFromFree = true;
            // Copies HostTypeManager.IsRepositorySupported once, when the descriptor is
            // constructed; a later change is not reflected here.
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
            // Only this getter checks for a null connection, returning an empty string instead of
            // null.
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
            // Returns false without writing when the connection or its console settings are null;
            // true means the password was stored.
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
