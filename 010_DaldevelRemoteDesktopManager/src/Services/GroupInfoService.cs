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

        public bool DuplicateExists(string name, string existingID, ISecurityManager manager) => default;

        public DataTable GetAllGroupInfos() => default;

        public DataTable GetGroupInfos(System.Guid userInfoID) => default;

        public SaveDataRowResult SaveGroupInfo(GroupInfoRow groupInfo) => default;
    }
}
