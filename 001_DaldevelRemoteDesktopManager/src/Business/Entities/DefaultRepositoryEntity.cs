namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    /// <summary>
    /// The default repository (ConnectionDefinitionManager.DefaultRepositoryID) as the security
    /// sub data sources list it, told apart from the repositories users create.
    /// </summary>
    public class DefaultRepositoryEntity : RepositoryEntity
    {
    }
}
