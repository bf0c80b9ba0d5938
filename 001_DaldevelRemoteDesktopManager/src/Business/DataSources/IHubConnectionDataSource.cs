/*
 * Contract for a connection data source that exposes the signed-in user's name.
 */
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public interface IHubConnectionDataSource
    {
        string UserName { get; }
    }
}
