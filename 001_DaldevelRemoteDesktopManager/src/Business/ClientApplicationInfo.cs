/*
 * Describes a client application by source, platform and version, and turns the two enums into
 * display names. The parameterless constructor starts Version as an empty string instead of null.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class ClientApplicationInfo
    {
        public ClientApplicationInfo()
        {
            this.Version = string.Empty;
        }

        public ClientApplicationInfo(ApplicationSource application, string version, ApplicationPlatform platform)
        {
            this.ApplicationPlatform = platform;
            this.ApplicationSource = application;
            this.Version = version;
        }

        /// <summary>
        /// ApplicationSource.None maps to an empty string. Any other value yields the enum member's
        /// name through ToString. PlatformName below follows the same rule.
        /// </summary>
        public string ApplicationName => this.ApplicationSource == ApplicationSource.None ? string.Empty : this.ApplicationSource.ToString();

        public ApplicationPlatform ApplicationPlatform { get; set; }

        public ApplicationSource ApplicationSource { get; set; }

        public string PlatformName => this.ApplicationPlatform == ApplicationPlatform.None ? string.Empty : this.ApplicationPlatform.ToString();

        public string Version { get; set; }
    }
}
