using System.Drawing.Imaging;
using Image = Daldevel.Drawing.Image;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the ImageUtils service, as the callers reach it through Kernel.
    /// </summary>
    public interface IImageUtilsService : IService
    {
        string ImageToBase64(Image image, ImageFormat format);
        Image ResizeImage(Image image, int width, int height);
    }
}
