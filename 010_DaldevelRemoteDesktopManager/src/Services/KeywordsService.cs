using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Registered at start as IKeywordsService.
    /// </summary>
    public class KeywordsService : IKeywordsService
    {
        public string ServiceName => "KeywordsService";

        public Keyword[] GetKeywords(string keywords, Connection[] connections = null) => default;
    }
}
