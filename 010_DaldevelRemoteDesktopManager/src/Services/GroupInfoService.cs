/*
 * Serves group infos to shared code by forwarding to GroupInfoManager. GetAllGroupInfos copies the
 * manager's entities into a DataTable. The duplicate check, the per-user lookup and the save
 * return default values without reaching the manager.
 */
using Daldevel.RemoteDesktopManager.Business.Data;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using System.Data;
using System;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Pass-through to GroupInfoManager, registered at start as IGroupInfoService.
    /// </summary>
    public class GroupInfoService : IGroupInfoService
    {
        public string ServiceName => "GroupInfoService";

        public System.Data.DataTable CreateGroupInfoDataTable() => GroupInfoManager.CreateGroupInfoDataTable();

        public bool DeleteGroupInfo(System.Guid groupInfoID) => GroupInfoManager.DeleteGroupInfo(groupInfoID);

        /// <summary>
        /// Returns false for any name, ID and manager.
        /// </summary>
        public bool DuplicateExists(string name, string existingID, ISecurityManager manager) => default;

        /// <summary>
        /// The manager's group infos in the table that CreateGroupInfoDataTable lays out.
        /// </summary>
        public DataTable GetAllGroupInfos()
        {
            // Rows.Add below fills columns by position, so it relies on the table's first three
            // columns being ID, Name and Description, in that order.
            var table = GroupInfoManager.CreateGroupInfoDataTable();
            // A null array from the manager gives an empty table instead of a
            // NullReferenceException.
            foreach (var groupInfo in GroupInfoManager.GetAllGroupInfos() ?? Array.Empty<Business.Entities.GroupInfoEntity>())
                table.Rows.Add(groupInfo.ID, groupInfo.Name, groupInfo.Description);
            return table;
        }

        /// <summary>
        /// Returns null for any user ID.
        /// </summary>
        public DataTable GetGroupInfos(System.Guid userInfoID) => default;

        /// <summary>
        /// Returns the default value of SaveDataRowResult, whatever the row.
        /// </summary>
        public SaveDataRowResult SaveGroupInfo(GroupInfoRow groupInfo) => default;
    }
}
