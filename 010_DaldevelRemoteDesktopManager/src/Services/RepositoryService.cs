using System;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Pass-through to the repository manager, registered at start as IRepositoryService.
    /// </summary>
    public class RepositoryService : IRepositoryService
    {
        public string ServiceName => "RepositoryService";

        public string DefaultRepositoryIDString => RepositoryManager.DefaultRepositoryIDString;

        public Guid GlobalRepositoryID => RepositoryManager.GlobalRepositoryID;

        public bool IsSupported => RepositoryManager.IsSupported;

        public Guid NoneRepositoryID => RepositoryManager.NoneRepositoryID;

        public string RepositoryID => RepositoryManager.RepositoryID;

        public bool DeleteRepository(Guid repositoryID, Guid? newRepositoryID) => RepositoryManager.DeleteRepository(repositoryID, newRepositoryID);

        public RepositoryEntity[] GetAllRepositories() => RepositoryManager.GetAllRepositories(true);

        public bool IsRepositoryEmpty(Guid repositoryID) => RepositoryManager.IsRepositoryEmpty(repositoryID);

        public bool RepositoryNameExists(string name, string repositoryId, ISecurityManager manager) => RepositoryManager.RepositoryNameExists(name, repositoryId, manager);

        public SaveDataRowResult SaveRepository(RepositoryEntity repository) => RepositoryManager.SaveRepository(repository);
    }
}
