/*
 * Describes the BeyondTrust Password Safe connection type to the rest of the program: its display
 * name, type value, icons, which launch modes it offers, a fixed default OS and its keywords. The
 * host, domain, user name and password accessors read and write the matching fields on the
 * connection's BeyondTrustPasswordSafeConsole object. CreateConnector chooses between embedded and
 * non-embedded from the open mode and the connection's OpenEmbedded flag. It then passes that
 * choice to the connector factory.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Core;
using Core.Graphics;

namespace Daldevel.RemoteDesktopManager
{
    public class BeyondTrustPasswordSafeTypeDescriptor : ConnectionTypeDescriptor
    {
        public BeyondTrustPasswordSafeTypeDescriptor()
            : base(BusinessResources.ConnectionType_BeyondTrustPasswordSafe, ConnectionType.BeyondTrustPasswordSafe,
                Image.ImageNamed(Properties.Resources.SessionBeyondTrustPasswordSafeSmall),
                Image.ImageNamed(Properties.Resources.SessionBeyondTrustPasswordSafeLarge),
                Image.ImageNamed(Properties.Resources.SessionBeyondTrustPasswordSafeLarge))
        {
            // Embedded and built-in launching are switched on for this type, and external
            // launching is switched off.
            SupportEmbedded = true;
            SupportExternal = false;
            SupportBuiltIn = true;
        }

        public override string DefaultOS
        {
            get
            {
                // The same operating-system string is returned for every BeyondTrust Password Safe
                // entry, whatever the connection holds.
                return "2012 R2 Standard";
            }
        }
        public override string[] Keywords
        {
            get
            {
                return new[] { "BeyondTrustPasswordSafe", "BeyondTrust Privileged Remote Access"};
            }
        }

        public override string GetHost(Connection connection)
        {
            return connection.BeyondTrustPasswordSafeConsole.Host;
        }

        public override string GetHostDomain(Connection connection)
        {
            return connection.BeyondTrustPasswordSafeConsole.Domain;
        }

        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            // A null connection reads as an empty password instead of failing on the console
            // lookup.
            if (connection == null)
                return string.Empty;

            return connection.BeyondTrustPasswordSafeConsole.Password;
        }

        public override string GetHostUserName(Connection connection)
        {
            return connection.BeyondTrustPasswordSafeConsole.UserName;
        }

        public override void SetHost(Connection connection, string host)
        {
            connection.BeyondTrustPasswordSafeConsole.Host = host;
        }

        public override void SetHostDomain(Connection connection, string domain)
        {
            connection.BeyondTrustPasswordSafeConsole.Domain = domain;
        }

        public override bool SetHostPassword(Connection connection, string password)
        {
            // Returns false and stores nothing when the connection or its console object is
            // missing. Returns true once the password is written.
            if (connection == null || connection.BeyondTrustPasswordSafeConsole == null)
                return false;

            connection.BeyondTrustPasswordSafeConsole.Password = password;

            return true;
        }

        public override void SetHostUserName(Connection connection, string userName)
        {
            connection.BeyondTrustPasswordSafeConsole.UserName = userName;
        }

        protected override BaseConnector CreateConnector(IConnectorFactory connectorFactory, Connection connection, OpenConnectionMode openConnectionMode)
        {
            // Starts non-embedded, and External mode always keeps it that way. In any other mode,
            // either the connection's OpenEmbedded flag or Embedded mode turns it on. For example,
            // External with OpenEmbedded set gives false, while another mode with OpenEmbedded set
            // gives true.
            var useEmbedded = false;

            if (openConnectionMode != OpenConnectionMode.External)
            {
                if (connection.OpenEmbedded || openConnectionMode == OpenConnectionMode.Embedded)
                {
                    useEmbedded = true;
                }
            }


            // The factory receives this descriptor together with the embedded choice and returns
            // the connector to use.
            return connectorFactory.ConnectorForConnectionTypeDescriptor(this, useEmbedded);
        }
    }
}
