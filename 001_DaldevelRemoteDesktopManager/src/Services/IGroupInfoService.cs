/*
 * Reads, saves and deletes group info records, exchanged as ADO.NET DataTables and GroupInfoRow
 * values.
 */
using System;
using System.Data;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Data;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public interface IGroupInfoService : IService
    {
        System.Data.DataTable CreateGroupInfoDataTable();
        bool DeleteGroupInfo(System.Guid groupInfoID);
        /// <summary>
        /// Takes the name to check, an existing ID and an ISecurityManager.
        /// </summary>
        bool DuplicateExists(string name, string existingID, ISecurityManager manager);
        DataTable GetAllGroupInfos();
        DataTable GetGroupInfos(System.Guid userInfoID);
		SaveDataRowResult SaveGroupInfo(GroupInfoRow groupInfo);
	}
}
