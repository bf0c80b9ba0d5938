namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// The engine that holds a data source's loaded entries and settings, as the data source
    /// exposes it.
    /// </summary>
    public interface IConnectionEngine
    {
    }
}
