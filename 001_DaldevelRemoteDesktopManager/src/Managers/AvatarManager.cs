using Daldevel.Drawing;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The small pictures that stand for a vault in the lists.
    /// </summary>
    public static class AvatarManager
    {
        private const int MediumSize = 32;

        /// <summary>The picture of the named vault at the medium size.</summary>
        public static Image GetRepositoryMediumImage(string repositoryName)
        {
            return ImageResources.GetImage(SvgNames.Repository, MediumSize);
        }
    }
}
