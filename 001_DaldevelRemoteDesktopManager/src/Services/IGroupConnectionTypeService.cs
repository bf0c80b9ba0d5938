/*
 * Extends the base connection type service for GroupConnectionType. It splits and joins group name
 * paths, finds parent, inherited and cross-department groups, and assigns several groups to one
 * connection.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    public interface IGroupConnectionTypeService : IBaseConnectionTypeService<GroupConnectionType, GroupConnectionTypeDescriptor>
    {
		void EnsureNonVirtualGroup(Connection connection);
		Connection[] GetInheritedGroups(Connection connection, bool includeParent);
        string[] GetMultiGroups(string groupName);
		string GetParentGroup(string group);
        string GetTypeID(GroupConnectionType connectionType, string connectionSubType);
        bool IsCrossDepartment(string groupName);
        void SetMultiGroups(Connection currentConnection, string[] groupList);
        string[] SplitGroup(string groupName);
		/// <summary>
		/// allowNull is required, while isPrivateConnection defaults to false.
		/// </summary>
		Connection[] SplitInGroupConnections(string groupName, bool allowNull, bool isPrivateConnection = false);
    }
}
