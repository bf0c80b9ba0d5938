using System.Threading.Tasks;
using Daldevel.RemoteDesktopManager.Services;
using TeamPassManagement;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the TeamPass service, as the callers reach it through Kernel.
    /// </summary>
    public interface ITeamPassService : IService
    {
        string[,] GetItem(string host, string apikey, string id);
    }
}
