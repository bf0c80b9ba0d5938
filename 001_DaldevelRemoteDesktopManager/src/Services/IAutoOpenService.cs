/*
 * Service contract with a single Process operation that takes no arguments and returns nothing.
 */
namespace Daldevel.RemoteDesktopManager.Services
{
    public interface IAutoOpenService : IService
    {
        void Process();
    }
}
