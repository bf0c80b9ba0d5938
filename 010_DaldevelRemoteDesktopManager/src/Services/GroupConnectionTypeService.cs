/*
 * Supplies group-type connection behavior through the shared BaseConnectionTypeService contract,
 * with GroupConnectionType and GroupConnectionTypeDescriptor as its type arguments. The overrides
 * for descriptors, host, domain, user name and password forward to GroupConnectionTypeManager. The
 * extra members handle group names, such as parents, multi-groups and virtual groups. Two members
 * go elsewhere: SplitGroup calls Connection.SplitGroup, and SplitInGroupConnections calls
 * GroupConnectionManager with the current data source engine.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class GroupConnectionTypeService : BaseConnectionTypeService<GroupConnectionType, GroupConnectionTypeDescriptor>, IGroupConnectionTypeService
    {
        /// <summary>
        /// Expression-bodied, so the manager's descriptor array is read again on every access; the
        /// property type is the interface array, not the descriptor type.
        /// </summary>
        public override IConnectionTypeDescriptor[] Descriptors => GroupConnectionTypeManager.Descriptors;

        public override string ServiceName
        {
            get { return "GroupConnectionTypeService"; }
        }


        public override GroupConnectionTypeDescriptor Find(GroupConnectionType connectionType, string connectionSubType)
        {
            return GroupConnectionTypeManager.Find(connectionType, connectionSubType);
        }

        public override string GetHost(Connection connection)
        {
            return GroupConnectionTypeManager.GetHost(connection);
        }

        public override string GetHostDomain(Connection connection, bool resolving = true)
        {
            return GroupConnectionTypeManager.GetHostDomain(connection);
        }

        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            return GroupConnectionTypeManager.GetHostPassword(connection);
        }
        public override string GetHostUserName(Connection connection, bool resolving = true)
        {
            return GroupConnectionTypeManager.GetHostUserName(connection);
        }

        /// <summary>
        /// Uses a manager call of its own, separate from GetHost, for the host combined with a
        /// port.
        /// </summary>
        public override string GetHostWithPort(Connection connection)
        {
            return GroupConnectionTypeManager.GetHostWithPort(connection);
        }

        public override void SetHost(Connection connection, string host)
        {
            GroupConnectionTypeManager.SetHost(connection, host);
        }

        public override void SetHostDomain(Connection connection, string domain)
        {
            GroupConnectionTypeManager.SetHostDomain(connection, domain);
        }

        /// <summary>
        /// Unlike the other setters, this returns the manager's bool result to the caller.
        /// </summary>
        public override bool SetHostPassword(Connection connection, string password)
        {
            return GroupConnectionTypeManager.SetHostPassword(connection, password);
        }

        public override void SetHostUserName(Connection connection, string userName)
        {
            GroupConnectionTypeManager.SetHostUserName(connection, userName);
        }

        public override void SetHostWithPort(Connection connection, string host)
        {
            GroupConnectionTypeManager.SetHostWithPort(connection, host);
        }

        public void EnsureNonVirtualGroup(Connection connection) => GroupConnectionTypeManager.EnsureNonVirtualGroup(connection);

        public Connection[] GetInheritedGroups(Connection connection, bool includeParent) => GroupConnectionTypeManager.GetInheritedGroups(connection, includeParent);

        public string[] GetMultiGroups(string groupName) => GroupConnectionTypeManager.GetMultiGroups(groupName);

        public string GetParentGroup(string group) => GroupConnectionTypeManager.GetParentGroup(group);

        public string GetTypeID(GroupConnectionType connectionType, string connectionSubType) => GroupConnectionTypeManager.GetTypeID(connectionType, connectionSubType);

        public bool IsCrossDepartment(string groupName) => GroupConnectionTypeManager.IsCrossDepartment(groupName);

        public void SetMultiGroups(Connection currentConnection, string[] groupList) => GroupConnectionTypeManager.SetMultiGroups(currentConnection, groupList);

        /// <summary>
        /// A static helper on Connection rather than the type manager; the string array it returns
        /// is passed straight back.
        /// </summary>
        public string[] SplitGroup(string groupName) => Connection.SplitGroup(groupName);

        /// <summary>
        /// Reads EngineCurrencyManager.DataSourceEngine at call time, so the split runs against
        /// whichever engine is current then, with groupName and allowNull passed on.
        /// </summary>
        public Connection[] SplitInGroupConnections(string groupName, bool allowNull, bool isPrivateConnection = false) => GroupConnectionManager.SplitInGroupConnections(EngineCurrencyManager.DataSourceEngine, groupName, allowNull);
    }
}
