/*
 * Wraps one Connection to expose its group, a qualified name and its security group names. Update
 * swaps the wrapped connection.
 */
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class SecurityGroupEntry
    {
        private Connection _connection;

        public SecurityGroupEntry(Connection connection)
        {
            Connection = connection;
        }

        public Connection Connection
        {
            get { return _connection; }
            private set { _connection = value; }
        }

        public string Group
        {
	        get
            {
                if (Connection == null) return (null);
                return Connection.Group;
            }
        }
		
        public string Name
        {
            get
            {
                if (Connection == null) return null;
                // With a parent, the name is qualified by one level: parent "Servers" and child
                // "Web01" give "Servers\Web01".
                if (Connection.Parent != null) return Connection.Parent.NameFormatted + @"\" + Connection.NameFormatted;
                return Connection.NameFormatted;
            }
        }

        public string SecurityGroups
        {
            // Computed on each read by SecurityService, with no null check here, unlike Group and
            // Name.
            get { return BusinessManager.SecurityService.GetSecurityGroupNames(Connection); }
        }

        public void Update(Connection connection)
        {
            Connection = connection;
        }
    }
}
