using Core.Graphics;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// What every kind of VPN shows in the lists: its name, its vector image and colour set, and
    /// its small and large images (either may be null).
    /// </summary>
    public abstract class BaseDescriptor
    {
        private IImage defaultLargeImage;
        private IImage defaultSmallImage;

        public virtual IImage DefaultLargeImage
        {
            get { return this.defaultLargeImage; }
        }

        public virtual IImage DefaultSmallImage
        {
            get { return this.defaultSmallImage; }
        }

        public virtual Daldevel.RemoteDesktopManager.Managers.ImagePaletteType ImagePaletteType
        {
            get { return Daldevel.RemoteDesktopManager.Managers.ImagePaletteType.Session; }
        }

        public string Name { get; protected set; }

        /// <summary>
        /// The key the kind is known by in the name registry.
        /// </summary>
        public abstract string NameID { get; }

        /// <summary>
        /// The kind's type value as text, as the connection type descriptors give it; empty when
        /// there is none.
        /// </summary>
        public virtual string ConnectionTypeName
        {
            get { return (this as ITypeDescriptor)?.TypeValue?.ToString() ?? string.Empty; }
        }

        public string SvgName { get; protected set; }

        /// <summary>
        /// The vector image of the kind; a sub-type may pick another one.
        /// </summary>
        public virtual string GetSvgName(string connectionSubType)
        {
            return this.SvgName;
        }

        protected void SetImages(IImage smallImage, IImage largeImage)
        {
            this.defaultSmallImage = smallImage;
            this.defaultLargeImage = largeImage;
        }
    }
}
