using System;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    internal static class LinkManager
    {
        /// <summary>
        /// Prefixes that mark jump and command links.
        /// </summary>
        public const string RdmJumpLinkPrefix = "RDMJump";
        public const string RdmCmdLinkPrefix = "RDMCmd";

        private const string PasswordLink = "LINK_KEY_PART_1";
        private const string IvLink = "LINK_KEY_PART_2";
        private const string SaltLink = "LINK_KEY_PART_3";
        private const string PasswordKey = "LINK_KEY_PART_4";

        public static void HandleJump(string pszJump, JumpMessage jumpMessage)
        {
        }

        internal static string Deobfuscate(string playload)
        {
            if (string.IsNullOrEmpty(playload))
            {
                return null;
            }
            return ObfuscationUtils.Deobfuscate(playload, StringUtils.Reverse(PasswordLink) + IvLink + StringUtils.Reverse(SaltLink) + PasswordKey);
        }

        /// <summary>
        /// Unlike the string overload, null or empty input is not short-circuited here.
        /// </summary>
        internal static string Obfuscate(byte[] data)
        {
            return ObfuscationUtils.Obfuscate(data, StringUtils.Reverse(PasswordLink) + IvLink + StringUtils.Reverse(SaltLink) + PasswordKey);
        }

        internal static string Obfuscate(string data)
        {
            if (String.IsNullOrEmpty(data))
            {
                return null;
            }
            return ObfuscationUtils.Obfuscate(data, StringUtils.Reverse(PasswordLink) + IvLink + StringUtils.Reverse(SaltLink) + PasswordKey);
        }
    }
}
