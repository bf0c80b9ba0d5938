using Daldevel.Drawing;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the CustomImage service, as the callers reach it through Kernel.
    /// </summary>
    public interface ICustomImageService : IService
    {
        string GetCustomImageColorHex(string imageName);
        Image LoadCustomLargeImage(string imageName);
    }
}
