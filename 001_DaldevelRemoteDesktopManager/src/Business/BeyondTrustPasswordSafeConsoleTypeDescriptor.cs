/*
 * Describes the BeyondTrust Password Safe console connection type. The constructor passes a
 * display string, the type value and small and large images to the base, then turns embedded and
 * built-in support on and external support off, and marks the type deprecated.
 */
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class BeyondTrustPasswordSafeConsoleTypeDescriptor : ConnectionTypeDescriptor
    {
        public BeyondTrustPasswordSafeConsoleTypeDescriptor() : base(i.a(7077), ConnectionType.BeyondTrustPasswordSafeConsole, ImageResources.SessionBeyondTrustPasswordSafeSmall, ImageResources.SessionBeyondTrustPasswordSafeLarge)
        {
            SupportEmbedded = true;
            SupportExternal = false;
            SupportBuiltIn = true;
            IsDeprecated = true;
        }

        public override string DefaultOS
        {
            get
            {
                return i.a(6726);
            }
        }

        public override string[] Keywords
        {
            get
            {
                return new string[3]
                {
                    i.a(6747),
                    i.a(6738),
                    i.a(7085)
                };
            }
        }

        /// <summary>
        /// Reads the password from the connection's BeyondTrust console settings. A null connection
        /// gives an empty string, and the resolving flag is never consulted.
        /// </summary>
        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            if (connection == null)
            {
                return string.Empty;
            }
            return connection.BeyondTrustPasswordSafeConsole.Password;
        }
    }
}
