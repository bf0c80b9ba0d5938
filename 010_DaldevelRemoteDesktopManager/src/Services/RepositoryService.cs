/*
 * Exposes repository facts and operations to callers of IRepositoryService by reading and calling
 * the static RepositoryManager. Nothing is cached, so each property read reflects the manager's
 * current values. The identifiers of the default, global and none repositories come straight from
 * the manager.
 */
using Daldevel.RemoteDesktopManager.Business.Data;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using System;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Pass-through to RepositoryManager, registered at start as IRepositoryService.
    /// </summary>
    public class RepositoryService : IRepositoryService
    {
        public string ServiceName => "RepositoryService";

        public string DefaultRepositoryIDString { get => RepositoryManager.DefaultRepositoryIDString; }

        public Guid GlobalRepositoryID => RepositoryManager.GlobalRepositoryID;

        public bool IsSupported { get => RepositoryManager.IsSupported; }

        public Guid NoneRepositoryID => RepositoryManager.NoneRepositoryID;

        public string RepositoryID { get => RepositoryManager.RepositoryID; }

        /// <summary>
        /// A null newRepositoryID reaches the manager as null.
        /// </summary>
        public bool DeleteRepository(Guid repositoryID, Guid? newRepositoryID) => RepositoryManager.DeleteRepository(repositoryID, newRepositoryID);

        /// <summary>
        /// GetAllRepositories always passes true to RepositoryManager.GetAllRepositories, so
        /// callers of this service cannot ask for the other variant.
        /// </summary>
        public RepositoryEntity[] GetAllRepositories() => RepositoryManager.GetAllRepositories(true);

        public bool IsRepositoryEmpty(Guid repositoryID) => RepositoryManager.IsRepositoryEmpty(repositoryID);

        public bool RepositoryNameExists(string name, string repositoryId, ISecurityManager manager) => RepositoryManager.RepositoryNameExists(name, repositoryId, manager);

        public SaveDataRowResult SaveRepository(RepositoryEntity repository) => RepositoryManager.SaveRepository(repository);
    }
}
