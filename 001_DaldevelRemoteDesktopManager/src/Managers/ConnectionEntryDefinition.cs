/*
 * Binds a computed NameID to up to four lookup delegates, each of which pulls one value (host,
 * domain, password or user name) from a Connection. The four constructors differ only in which
 * connection-type enum is handed to Kernel.NameIDService, and all of them store the delegates the
 * same way. Each Get method runs its stored delegate on the connection it is given, or returns
 * string.Empty when that delegate was never supplied. A definition can therefore cover just the
 * fields its type has.
 */
using Core.Linq;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public class ConnectionEntryDefinition
    {
        // property
        public string NameID { get; private set; }

        // delegate
        public delegate string GetValueAction(Connection connection);

        // private
        private GetValueAction HostAction { get; set; }
        /// <summary>
        /// A delegate that was not supplied stays null, and its Get method then answers
        /// string.Empty instead of invoking it.
        /// </summary>
        private GetValueAction HostDomainAction { get; set; }
        private GetValueAction HostPasswordAction { get; set; }
        private GetValueAction HostUserNameAction { get; set; }

        /// <summary>
        /// The user name and password delegates are positional, while domain and host default to
        /// null so a type without them can leave them out. Null is accepted for any delegate.
        /// </summary>
        public ConnectionEntryDefinition(ConnectionType connectionType, string subConnectionType, GetValueAction usernameAction, GetValueAction passwordAction, GetValueAction domainAction = null, GetValueAction hostAction = null)
        {
            // NameID is set only here, from the type and subtype, and no other member of the class
            // changes it.
            NameID = Kernel.NameIDService.GetNameID(connectionType, subConnectionType);
            HostUserNameAction = usernameAction;
            HostPasswordAction = passwordAction;
            HostDomainAction = domainAction;
            HostAction = hostAction;
        }

        public ConnectionEntryDefinition(DataEntryConnectionType connectionType, string subConnectionType, GetValueAction usernameAction, GetValueAction passwordAction, GetValueAction domainAction = null, GetValueAction hostAction = null)
        {
            NameID = Kernel.NameIDService.GetNameID(connectionType, subConnectionType);
            HostUserNameAction = usernameAction;
            HostPasswordAction = passwordAction;
            HostDomainAction = domainAction;
            HostAction = hostAction;
        }

        public ConnectionEntryDefinition(GroupConnectionType connectionType, string subConnectionType, GetValueAction usernameAction, GetValueAction passwordAction, GetValueAction domainAction = null, GetValueAction hostAction = null)
        {
            NameID = Kernel.NameIDService.GetNameID(connectionType, subConnectionType);
            HostUserNameAction = usernameAction;
            HostPasswordAction = passwordAction;
            HostDomainAction = domainAction;
            HostAction = hostAction;
        }

        public ConnectionEntryDefinition(CredentialResolverConnectionType connectionType, string subConnectionType, GetValueAction usernameAction, GetValueAction passwordAction, GetValueAction domainAction = null, GetValueAction hostAction = null)
        {
            NameID = Kernel.NameIDService.GetNameID(connectionType, subConnectionType);
            HostUserNameAction = usernameAction;
            HostPasswordAction = passwordAction;
            HostDomainAction = domainAction;
            HostAction = hostAction;
        }

        public string GetHost(Connection connection)
        {
            // For example, a definition built without a host delegate returns "" for every
            // connection. With one, the delegate's result is returned as is, null included.
            if (HostAction == null)
                return string.Empty;
            return HostAction(connection);
        }

        public string GetHostDomain(Connection connection)
        {
            if (HostDomainAction == null)
                return string.Empty;
            return HostDomainAction(connection);
        }

        public string GetHostPassword(Connection connection)
        {
            if (HostPasswordAction == null)
                return string.Empty;
            return HostPasswordAction(connection);
        }

        public string GetHostUserName(Connection connection)
        {
            if (HostUserNameAction == null)
                return string.Empty;
            return HostUserNameAction(connection);
        }
    }
}
