using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the Keywords service, as the callers reach it through Kernel.
    /// </summary>
    public interface IKeywordsService : IService
    {
        Keyword[] GetKeywords(string keywords, Connection[] connections = null);
    }
}
