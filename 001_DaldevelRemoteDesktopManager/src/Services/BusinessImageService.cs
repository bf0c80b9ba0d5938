/*
 * Hands out image indexes and images for connections, mostly through Kernel.ImageService. The
 * private vault image instead comes from ImageResources by its SVG name.
 */
using Core.Graphics;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class BusinessImageService
    {
        public int RunningImageIndex
        {
            get
            {
                return Kernel.ImageService.RunningImageIndex;
            }
        }

        /// <summary>
        /// Always passes false as GetImageIndex's second argument.
        /// </summary>
        public int GetImageIndex(Connection connection)
        {
            return Kernel.ImageService.GetImageIndex(connection, false);
        }

        /// <summary>
        /// The private vault's image, drawn at the size given in pixels.
        /// </summary>
        public Daldevel.Drawing.Image GetRepositoryPrivateVaultImage(int size)
        {
            // Skips Kernel and returns a Daldevel.Drawing.Image rather than an IImage; size is
            // forwarded with the fixed SvgNames.PrivateVault key.
            return Daldevel.RemoteDesktopManager.Managers.ImageResources.GetImage(Daldevel.RemoteDesktopManager.Managers.SvgNames.PrivateVault, size);
        }

        public IImage GetLargeImage(Connection connection)

        {
            return Kernel.ImageService.GetLargeImage(connection);
        }

        /// <summary>
        /// The int overloads pass an index straight to ImageService; it is the same int type that
        /// GetImageIndex and RunningImageIndex return.
        /// </summary>
        public IImage GetLargeImage(int index)
        {
            return Kernel.ImageService.GetLargeImage(index);
        }

        public IImage GetSmallImage(Connection connection)
        {
            return Kernel.ImageService.GetSmallImage(connection);
        }

        public IImage GetSmallImage(int index)
        {
            return Kernel.ImageService.GetSmallImage(index);
        }
    }
}
