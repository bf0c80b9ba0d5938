/*
 * Describes an external tool that a connection type depends on: where it is expected to be
 * installed, which files show it is present, how it is displayed and where to get it. All data is
 * fixed at construction except three flags. The second constructor splits ';'-separated strings,
 * turning "a.exe;b.exe" into two names and null or empty into an empty array, and loads both
 * images from one vector image name. Path and PathValue are not stored; each read asks
 * Kernel.InstallationPathService, passing this object.
 */
using Core.Graphics;
using Daldevel.RemoteDesktopManager.Business;
using static Daldevel.RemoteDesktopManager.Kernel;
using System.IO;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class InstallationPathInfo
    {
        /// <summary>
        /// Stores the arrays as given, without copying them, so later changes to the caller's
        /// arrays show through.
        /// </summary>
        public InstallationPathInfo(string description, string name, ConnectionType connectionType, string optionPropertyName, string[] defaultPaths, string[] checkFileNames,
            string title, string groupName, string downloadUrl, IImage smallImage, IImage largeImage, bool disableWow64 = false, bool supportExecutableOverride = false, bool supportMultiplePaths = false, string chocolateyName = null)
        {
            this.Description = description;
            this.Name = name;
            this.ConnectionType = connectionType;
            this.DefaultPaths = defaultPaths;
            this.OptionPropertyName = optionPropertyName;
            this.Title = title;
            this.Group = groupName;
            this.LargeImage = largeImage;
            this.SmallImage = smallImage;
            this.DownloadUrl = downloadUrl;
            this.DisableWow64 = disableWow64;
            this.SupportExecutableOverride = supportExecutableOverride;
            this.SupportMultiplePaths = supportMultiplePaths;
            this.CheckFileNames = checkFileNames;
            this.ChocolateyName = chocolateyName;
        }

        /// <summary>
        /// The form the descriptors use: one default folder and one file list (';' between names),
        /// and the vector image the tool is drawn with.
        /// </summary>
        public InstallationPathInfo(string description, string name, ConnectionType connectionType, string optionPropertyName, string defaultPath, string checkFileNames,
            string title, string groupName, string downloadUrl, string svgName, bool disableWow64 = false, bool supportExecutableOverride = false, bool supportMultiplePaths = false, string chocolateyName = null)
            : this(description, name, connectionType, optionPropertyName, string.IsNullOrEmpty(defaultPath) ? new string[0] : defaultPath.Split(';'), string.IsNullOrEmpty(checkFileNames) ? new string[0] : checkFileNames.Split(';'),
                title, groupName, downloadUrl, Managers.ImageResources.GetSvgSmallImage(svgName), Managers.ImageResources.GetSvgLargeImage(svgName), disableWow64, supportExecutableOverride, supportMultiplePaths, chocolateyName)
        {
        }

        public string[] CheckFileNames { get; private set; }
        public string ChocolateyName { get; private set; }
        public ConnectionType ConnectionType { get; private set; }
        public string[] DefaultPaths { get; private set; }
        public string Description { get; private set; }
        public bool DisableWow64 { get; private set; } = false;
        public string DownloadUrl { get; private set; }
        /// <summary>Whether the tool's executables are also looked for on the PATH.</summary>
        public bool EnableWhere { get; set; } = false;
        public string Group { get; private set; }
        public IImage LargeImage { get; private set; }
        public string Name { get; private set; }
        public string OptionPropertyName { get; private set; }
        /// <summary>
        /// Recomputed on every access. Path and PathValue differ only in the last flag passed to
        /// GetPaths.
        /// </summary>
        public string[] Path { get => Kernel.InstallationPathService.GetPaths(this, false, true); }
        /// <summary>
        /// Return the definitive assigned path
        /// </summary>
        public string[] PathValue { get => Kernel.InstallationPathService.GetPaths(this, false, false); }

        public IImage SmallImage { get; private set; }
        /// <summary>
        /// Unlike most members, these flags can be changed after construction.
        /// </summary>
        public bool SupportExecutableOverride { get; set; } = false;
        public bool SupportMultiplePaths { get; set; } = false;
        public string Title { get; private set; }
    }
}
