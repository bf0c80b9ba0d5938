/*
 * Publishes custom image lookups as the "CustomImage" service. Both methods pass the image name to
 * CustomImageManager and return its hex color string or large Image unchanged.
 */
using Daldevel.Drawing;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class CustomImageService : ICustomImageService
    {
        public string ServiceName => "CustomImage";

        public string GetCustomImageColorHex(string imageName)
        {
            return CustomImageManager.GetCustomImageColorHex(imageName);
        }

        public Image LoadCustomLargeImage(string imageName)
        {
            return CustomImageManager.LoadCustomLargeImage(imageName);
        }
    }
}
