using System;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The program's version as the links it writes carry it.
    /// </summary>
    public static class ProductVersion
    {
        /// <summary>
        /// The major and minor numbers, such as "2024.3"; the version as it stands when it is not
        /// a dotted number.
        /// </summary>
        public static string MajMin()
        {
            return Version.TryParse(ApplicationManager.Version, out Version version) ? $"{version.Major}.{version.Minor}" : ApplicationManager.Version;
        }
    }
}
