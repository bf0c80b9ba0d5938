/*
 * Maps entries and image names to images, colours and image-list indexes in small and large sizes,
 * and loads the entry images.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using Core.Graphics;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the Image service, as the callers reach it through Kernel.
    /// </summary>
    public interface IImageService : IService
    {
        /// <summary>
        /// Returns a nullable Color, so callers must handle the null case.
        /// </summary>
        Daldevel.Drawing.Color? GetColorFromImageName(string imageName);
        Daldevel.Drawing.Image GetImage(string fileName, int defaultWidth);
        /// <summary>
        /// selected defaults to false when omitted.
        /// </summary>
        int GetImageIndex(Connection connection, bool selected = false);
        Daldevel.Drawing.Image GetLargeImage(Connection connection);
        /// <summary>
        /// Both GetLargeImage and GetSmallImage accept either the entry or an image index.
        /// </summary>
        Daldevel.Drawing.Image GetLargeImage(int index);
        Daldevel.Drawing.Image GetSmallImage(Connection connection);
        Daldevel.Drawing.Image GetSmallImage(int index);
        bool IsDefaultColoredImage(Connection connection);
        void LoadConnectionImages();
        int RunningImageIndex { get; }
    }
}
