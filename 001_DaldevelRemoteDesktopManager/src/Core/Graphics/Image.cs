/*
 * Turns a name into an image: the factory is resolved once when the class initializes, and each
 * call creates an image and sets its name.
 */
using Android.Graphics;
using Android.Content.Res;
using Daldevel.RemoteDesktopManager;

namespace Core.Graphics
{
    public static class Image
    {
        private static readonly IImageFactory Factory = ServiceContainer.Resolve<IImageFactory>();

        public static IImage ImageNamed(this string imageName)
        {
            IImage image = Factory.Create();
            image.ImageName = imageName;
            return image;
        }
    }
}
