using Image = Daldevel.Drawing.Image;
using System.Drawing.Imaging;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Registered at start as IImageUtilsService.
    /// </summary>
    public class ImageUtilsService : IImageUtilsService
    {
        public string ServiceName => "ImageUtilsService";

        public string ImageToBase64(Image image, ImageFormat format) => default;

        public Image ResizeImage(Image image, int width, int height) => default;
    }
}
