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

        /// <summary>
        /// The image's bytes as they were read, in base64; re-encoding to another format and resizing
        /// are the host's bitmap work, which is not shipped (ResizeImage gives null).
        /// </summary>
        public string ImageToBase64(Image image, ImageFormat format) => System.Convert.ToBase64String(image.ToByteArray());

        public Image ResizeImage(Image image, int width, int height) => default;
    }
}
