using System;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
	/// <summary>
	/// Contract for a Security group service.
	/// </summary>
	public interface ISecurityGroupService : IService
	{
		/// <summary>
		/// Each permission check is made for one security group id.
		/// </summary>
		bool CanAdd(Guid securityGroupId);
		bool CanDelete(Guid securityGroupId);
		CanSaveResult CanDeleteInGroup(string group);
		bool CanEdit(Guid securityGroupId);
	}
}
