namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// The pages of the server's web interface that user and role management opens, relative to
    /// the server's address.
    /// </summary>
    internal static class WebUrl
    {
        public const string MenuUsers = "#Users";
        public const string MenuRoles = "#UserGroups";
        public const string sAdd = "/Add";
        public const string RolesRepositories = "#UserGroups/Repositories";
        public const string RepositoriesRoles = "#Repositories/UserGroups";
    }
}
