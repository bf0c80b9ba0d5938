using System;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The vaults (repositories) of the current data source: the one in use, the list the user can
    /// reach, and the fixed ids of the default, global and "none" vaults. The vaults themselves
    /// are read and written through the current data source's security sub data source.
    /// </summary>
    public static class RepositoryManager
    {
        private static RepositoryEntity[] repositories;

        /// <summary>The default vault has the empty id.</summary>
        public static readonly Guid DefaultRepositoryID = Guid.Empty;

        /// <summary>Entries and settings shared by every vault of a data source.</summary>
        public static readonly Guid GlobalRepositoryID = new Guid("00000000-0000-0000-0000-00000000000a");

        /// <summary>Stands for "no vault" when the user can reach none.</summary>
        public static readonly Guid NoneRepositoryID = new Guid("00000000-0000-0000-0000-00000000000b");

        public static string DefaultRepositoryIDString => DefaultRepositoryID.ToString();

        public static BaseConnectionDataSource CurrentRepoInternal => ConnectionManager.DataSource;

        public static BaseConnectionDataSource CurrentRepository => ConnectionManager.DataSource;

        public static BaseConnectionDataSource CurrentLocalRepository => ConnectionManager.DataSource;

        public static string RepositoryID => ConnectionManager.DataSource?.RepositoryID;

        public static RepositoryEntity Repository => ConnectionManager.DataSource?.Repository;

        public static string RepositoryName => Repository?.Name ?? GetRepositoryName(RepositoryID);

        /// <summary>The vaults of the signed-in user, as the security info lists them.</summary>
        public static Repository[] UserRepositoryInfos { get; set; }

        /// <summary>Set while administrative audit entries of other users are not to be logged.</summary>
        public static bool DisableLogOthers { get; set; }

        public static bool IsLocked { get; set; }

        public static bool KeepOfflineMode { get; set; }

        public static bool IsSupported => ConnectionManager.DataSource?.Security?.IsRepositorySupported ?? false;

        public static bool IsGetRepositoryNameSupported => ConnectionManager.DataSource?.Security?.IsGetRepositoryNameSupported ?? false;

        public static bool IsNoneRepositoryCurrent => string.Equals(RepositoryID, NoneRepositoryID.ToString(), StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// The vaults of the current data source, read once and kept until Refresh or ResetCache.
        /// </summary>
        public static RepositoryEntity[] Repositories
        {
            get
            {
                if (repositories == null)
                {
                    Refresh(true);
                }

                return repositories ?? Array.Empty<RepositoryEntity>();
            }
        }

        public static void Refresh(bool force)
        {
            if (repositories != null && !force)
            {
                return;
            }

            repositories = GetAllRepositories(false) ?? Array.Empty<RepositoryEntity>();
        }

        public static void ResetCache()
        {
            repositories = null;
        }

        public static RepositoryEntity[] GetAllRepositories(bool includeDefault)
        {
            return ConnectionManager.DataSource?.Security?.GetRepositories(includeDefault);
        }

        public static bool HasOnlyNoneRepository()
        {
            return Repositories.Length == 1 && Repositories[0].ID == NoneRepositoryID;
        }

        public static bool HasAccessToRepository(string repositoryID)
        {
            var id = repositoryID.ToGuid();
            return id == DefaultRepositoryID || Repositories.Any(r => r.ID == id);
        }

        /// <summary>
        /// Whether the vault of that data source is the one in use; an empty vault id is the
        /// default vault.
        /// </summary>
        public static bool IsCurrentRepository(string dataSourceID, string repositoryID)
        {
            var dataSource = ConnectionManager.DataSource;
            if (dataSource == null || !string.Equals(dataSource.ID.ToString(), dataSourceID, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            return IsCurrentRepository(dataSource, repositoryID);
        }

        public static bool IsCurrentRepository(BaseConnectionDataSource dataSource, string repositoryID)
        {
            return repositoryID.ToGuid() == dataSource.RepositoryID.ToGuid();
        }

        public static void ChangeRepository(string repositoryID)
        {
            var dataSource = ConnectionManager.DataSource;
            if (dataSource == null)
            {
                return;
            }

            dataSource.RepositoryID = repositoryID;
            dataSource.Repository = Repositories.FirstOrDefault(r => r.ID == repositoryID.ToGuid()) ?? dataSource.Security.GetRepository(repositoryID);
        }

        public static RepositoryEntity GetNoneRepository()
        {
            return new RepositoryEntity { ID = NoneRepositoryID, Name = string.Empty };
        }

        public static string GetRepositoryName(string repositoryID)
        {
            return GetRepositoryName(repositoryID.ToGuidNullable());
        }

        public static string GetRepositoryName(Guid? repositoryID)
        {
            var id = repositoryID ?? DefaultRepositoryID;
            var repository = repositories?.FirstOrDefault(r => r.ID == id);
            return repository != null ? repository.Name : ConnectionManager.DataSource?.Security?.GetRepositoryName(id);
        }

        public static bool RepositoryExists(string repositoryID, ISecurityManager manager)
        {
            return manager.GetAllRepositories().Any(r => r.ID == repositoryID.ToGuid());
        }

        /// <summary>The repository id lets a rename skip the repository's own name.</summary>
        public static bool RepositoryNameExists(string name, string repositoryID, ISecurityManager manager)
        {
            return manager.GetAllRepositories().Any(r => r.ID != repositoryID.ToGuid() && string.Equals(r.Name, name, StringComparison.CurrentCultureIgnoreCase));
        }

        public static bool DeleteRepository(Guid repositoryID, Guid? newRepositoryID)
        {
            var deleted = ConnectionManager.DataSource.Security.DeleteRepository(repositoryID, newRepositoryID);
            ResetCache();
            return deleted;
        }

        public static bool IsRepositoryEmpty(Guid repositoryID)
        {
            return ConnectionManager.DataSource.Security.IsRepositoryEmpty(repositoryID);
        }

        public static SaveDataRowResult SaveRepository(RepositoryEntity repository, Connection template = null)
        {
            var result = ConnectionManager.DataSource.Security.SaveRepository(repository, template);
            ResetCache();
            return result;
        }

        /// <summary>The ids of the data sources that hold an offline cache.</summary>
        public static string[] GetOfflineDataSourceIDs()
        {
            return DataSourceManager.DataSources
                .Where(d => d.OfflineEngine != null && OfflineManager.OfflineFileExists(d.OfflineEngine))
                .Select(d => d.ID.ToString())
                .ToArray();
        }
    }
}
