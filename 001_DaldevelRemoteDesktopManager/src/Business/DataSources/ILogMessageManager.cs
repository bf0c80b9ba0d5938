namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// Receives the log messages of opened, closed and edited entries (the log sub data sources).
    /// </summary>
    public interface ILogMessageManager
    {
    }
}
