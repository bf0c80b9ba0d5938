/*
 * Parses a Wayk Den user-agent string into its version, OS type and OS version, and leaves all
 * three null when the string does not match.
 */
using System.Text.RegularExpressions;

namespace Daldevel.RemoteDesktopManager.Business.WaykDen
{
    public class UserAgent
    {
        public UserAgent(string userAgent)
        {
            // For example, "Wayk Den/1.2 (Mac/11 x64)" gives WaykVersion "1.2", OSType "Mac" and
            // OSVersion "11 x64". The OS type cannot contain a space or a slash, but the OS
            // version can contain spaces.
            var match = Regex.Match(userAgent, @"^Wayk Den/([^ ]+) \((([^ /]+)/([^)]+))\)$");

            if (match.Success)
            {
                this.WaykVersion = match.Groups[1].Value;
                this.OSType = match.Groups[3].Value;
                this.OSVersion = match.Groups[4].Value;
            }
        }

        public string WaykVersion { get; private set; }

        public string OSType { get; private set; }

        public string OSVersion { get; private set; }
    }
}
