/*
 * Gives callers image lists, default icons, connection images and image colors through an instance
 * service over the static ImageManager. Almost every member forwards its arguments unchanged;
 * GetColorFromImageName alone converts the manager's result to Daldevel.Drawing.Color. Each of the
 * GetDefaultLargeImage and GetDefaultSmallImage overloads takes a different enum as the connection
 * type. C# picks the overload from the argument's compile-time type, so each enum reaches the
 * matching manager overload.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using Core.Graphics;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Image service passing image and icon requests on to the shared image manager.
    /// </summary>
    public class ImageService : IImageService
    {
        /// <summary>
        /// Both image lists are read from the manager on every access and nothing is cached in this
        /// service, so the returned list is whatever the manager holds at that moment.
        /// </summary>
        public ImageList LargeImageList => ImageManager.LargeImageList;
        public int RunningImageIndex => ImageManager.RunningImageIndex;
        public ImageList SmallImageList => ImageManager.SmallImageList;

        public string ServiceName
        {
            get { return "ImageService"; }
        }

        /// <summary>
        /// Converts the manager's color to Daldevel.Drawing.Color when it returns one; with no
        /// match it gives null.
        /// </summary>
        public Daldevel.Drawing.Color? GetColorFromImageName(string imageName)
        {
            // The { } pattern matches only a non-null result and binds it to color, so the manager
            // is called once and a null from it falls through to return null. The explicit cast
            // then converts the matched value.
            if (ImageManager.GetColorFromImageName(imageName) is { } color)
            {
                return (Daldevel.Drawing.Color)color;
            }

            return null;
        }

        /// <summary>
        /// The eight large-image overloads below mirror the eight small-image ones further down,
        /// one per connection-type enum, and each passes the sub-type string on unchanged.
        /// </summary>
        public Daldevel.Drawing.Image GetDefaultLargeImage(ConnectionType connectionType, string connectionSubType)
        {
            return ImageManager.GetDefaultLargeImage(connectionType, connectionSubType);
        }

        public Daldevel.Drawing.Image GetDefaultLargeImage(ContactConnectionType connectionType, string connectionSubType)
        {
            return ImageManager.GetDefaultLargeImage(connectionType, connectionSubType);
        }

        public Daldevel.Drawing.Image GetDefaultLargeImage(DataEntryConnectionType connectionType, string connectionSubType)
        {
            return ImageManager.GetDefaultLargeImage(connectionType, connectionSubType);
        }

        public Daldevel.Drawing.Image GetDefaultLargeImage(DocumentConnectionType connectionType, string connectionSubType)
        {
            return ImageManager.GetDefaultLargeImage(connectionType, connectionSubType);
        }

        public Daldevel.Drawing.Image GetDefaultLargeImage(GroupConnectionType connectionType, string connectionSubType)
        {
            return ImageManager.GetDefaultLargeImage(connectionType, connectionSubType);
        }

        public Daldevel.Drawing.Image GetDefaultLargeImage(CredentialResolverConnectionType connectionType, string connectionSubType)
        {
            return ImageManager.GetDefaultLargeImage(connectionType, connectionSubType);
        }

        public Daldevel.Drawing.Image GetDefaultLargeImage(SessionToolConnectionType connectionType, string connectionSubType)
        {
            return ImageManager.GetDefaultLargeImage(connectionType, connectionSubType);
        }

        /// <summary>
        /// VPNApplication is a separate enum from ConnectionType, so a VPN value resolves here and
        /// not to the ConnectionType overload.
        /// </summary>
        public Daldevel.Drawing.Image GetDefaultLargeImage(VPNApplication connectionType, string connectionSubType)
        {
            return ImageManager.GetDefaultLargeImage(connectionType, connectionSubType);
        }

        public Daldevel.Drawing.Image GetDefaultSmallImage(ConnectionType connectionType, string connectionSubType)
        {
            return ImageManager.GetDefaultSmallImage(connectionType, connectionSubType);
        }

        public Daldevel.Drawing.Image GetDefaultSmallImage(ContactConnectionType connectionType, string connectionSubType)
        {
            return ImageManager.GetDefaultSmallImage(connectionType, connectionSubType);
        }

        public Daldevel.Drawing.Image GetDefaultSmallImage(DataEntryConnectionType connectionType, string connectionSubType)
        {
            return ImageManager.GetDefaultSmallImage(connectionType, connectionSubType);
        }

        public Daldevel.Drawing.Image GetDefaultSmallImage(DocumentConnectionType connectionType, string connectionSubType)
        {
            return ImageManager.GetDefaultSmallImage(connectionType, connectionSubType);
        }

        public Daldevel.Drawing.Image GetDefaultSmallImage(GroupConnectionType connectionType, string connectionSubType)
        {
            return ImageManager.GetDefaultSmallImage(connectionType, connectionSubType);
        }

        public Daldevel.Drawing.Image GetDefaultSmallImage(CredentialResolverConnectionType connectionType, string connectionSubType)
        {
            return ImageManager.GetDefaultSmallImage(connectionType, connectionSubType);
        }

        public Daldevel.Drawing.Image GetDefaultSmallImage(SessionToolConnectionType connectionType, string connectionSubType)
        {
            return ImageManager.GetDefaultSmallImage(connectionType, connectionSubType);
        }

        public Daldevel.Drawing.Image GetDefaultSmallImage(VPNApplication connectionType, string connectionSubType)
        {
            return ImageManager.GetDefaultSmallImage(connectionType, connectionSubType);
        }

        /// <summary>
        /// The timeout defaults to 2000 when omitted, and defaultImage is handed to the manager
        /// along with it.
        /// </summary>
        public Daldevel.Drawing.Image GetFavicon(string website, Daldevel.Drawing.Image defaultImage, int timeout = 2000)
        {
            return ImageManager.GetFavicon(website, defaultImage, timeout);
        }

        public Daldevel.Drawing.Image GetImage(string fileName, int defaultWidth)
        {
            return ImageManager.GetImage(fileName, defaultWidth);
        }

        /// <summary>
        /// Looks up the image by the connection's ID string rather than by a Connection object, for
        /// callers that hold only the ID.
        /// </summary>
        public Daldevel.Drawing.Image GetImageByConnectionID(string connectionID)
        {
            return ImageManager.GetImageByConnectionID(connectionID);
        }

        public byte[] GetImageBytes(Daldevel.Drawing.Image image)
        {
            return ImageManager.GetImageBytes(image);
        }

        /// <summary>
        /// A plain call passes false for selected.
        /// </summary>
        public int GetImageIndex(Connection connection, bool selected = false)
        {
            return ImageManager.GetImageIndex(connection, selected);
        }

        /// <summary>
        /// GetLargeImage and GetSmallImage are split by argument, either a Connection or an int
        /// index, and each is forwarded to the manager overload of the same shape.
        /// </summary>
        public Daldevel.Drawing.Image GetLargeImage(Connection connection)
        {
            return ImageManager.GetLargeImage(connection);
        }

        public Daldevel.Drawing.Image GetLargeImage(int index)
        {
            return ImageManager.GetLargeImage(index);
        }

        public Daldevel.Drawing.Image GetSmallImage(Connection connection)
        {
            return ImageManager.GetSmallImage(connection);
        }

        public Daldevel.Drawing.Image GetSmallImage(int index)
        {
            return ImageManager.GetSmallImage(index);
        }

        public bool IsDefaultColoredImage(Connection connection)
        {
            return ImageManager.IsDefaultColoredImage(connection);
        }

        /// <summary>
        /// Takes no arguments and returns nothing, so any effect is on ImageManager's own state.
        /// </summary>
        public void LoadConnectionImages()
        {
            ImageManager.LoadConnectionImages();
        }
    }
}
