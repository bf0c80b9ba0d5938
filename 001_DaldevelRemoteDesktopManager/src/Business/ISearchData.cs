namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Marks one criterion of a search (single-vault or multi-vault).
    /// </summary>
    public interface ISearchData
    {
    }
}
