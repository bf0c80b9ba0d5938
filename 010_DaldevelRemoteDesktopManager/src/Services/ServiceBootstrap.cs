/*
 * Resolves ILucidService from ServiceContainer on every read and caches nothing.
 */
namespace Daldevel.RemoteDesktopManager.Services
{
    internal static class ServiceBootstrap
    {
        public static ILucidService LucidService => ServiceContainer.Resolve<ILucidService>();
    }
}
