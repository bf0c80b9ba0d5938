using System;

namespace Daldevel.Utils
{
    public static class VersionUtils
    {
        /// <summary>
        /// True for a version text such as "2024.1.5.0".
        /// </summary>
        public static bool IsValid(string version) => Version.TryParse(version, out _);
    }
}
