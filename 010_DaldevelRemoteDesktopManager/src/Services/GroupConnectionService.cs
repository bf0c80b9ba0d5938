/*
 * Offers connection grouping as an instance service: each method hands its arguments unchanged to
 * the static GroupConnectionManager and returns its list or array. The two SplitInGroupConnections
 * overloads differ in their source: one reads from a ConnectionEngine and the other from a list
 * already in memory.
 */
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using Core.Presentation.Eventing;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class GroupConnectionService : IGroupConnectionService
    {
        public string ServiceName
        {
            get { return "GroupConnectionService"; }
        }

        /// <summary>
        /// A call with only the connections passes false for showCredentialGroupOnly and true for
        /// loadCredentialsInSessions, because those are the defaults.
        /// </summary>
        public List<Connection> GetConnectionGroupList(Connection[] connections, bool showCredentialGroupOnly = false, bool loadCredentialsInSessions = true)
        {
            return GroupConnectionManager.GetConnectionGroupList(connections, showCredentialGroupOnly, loadCredentialsInSessions);
        }

        public Connection[] GetAvailableGroups(Connection[] allConnections, Connection includeConnection)
        {
            return GroupConnectionManager.GetAvailableGroups(allConnections, includeConnection);
        }

        public Connection[] SplitInGroupConnections(ConnectionEngine engine, string groupName, bool allowNull, bool isFolder = false)
        {
            return GroupConnectionManager.SplitInGroupConnections(engine, groupName, allowNull, isFolder);
        }

        public Connection[] SplitInGroupConnections(List<Connection> connections, string groupName, bool isFolder)
        {
            return GroupConnectionManager.SplitInGroupConnections(connections, groupName, isFolder);
        }
    }
}
