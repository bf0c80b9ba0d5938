/*
 * Manages repositories: it lists, saves and deletes them, and checks names and emptiness. It also
 * exposes fixed repository IDs and the current repository ID.
 */
using System;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Data;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public interface IRepositoryService : IService
    {
		string DefaultRepositoryIDString { get; }
		Guid GlobalRepositoryID { get; }
		bool IsSupported { get; }
		Guid NoneRepositoryID { get; }
		string RepositoryID { get; }
		/// <summary>
		/// newRepositoryID is nullable, so a delete can be requested without a second repository.
		/// </summary>
		bool DeleteRepository(Guid repositoryID, Guid? newRepositoryID);
		RepositoryEntity[] GetAllRepositories();
		bool IsRepositoryEmpty(Guid repositoryID);
		bool RepositoryNameExists(string name, string repositoryId, ISecurityManager manager);
		SaveDataRowResult SaveRepository(RepositoryEntity repository);
	}
}
