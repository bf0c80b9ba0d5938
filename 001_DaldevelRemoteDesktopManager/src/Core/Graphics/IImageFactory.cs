/*
 * A service contract that creates new IImage instances on request.
 */
using Daldevel.RemoteDesktopManager.Services;

namespace Core.Graphics
{
    public interface IImageFactory : IService
    {
        IImage Create();
    }
}
