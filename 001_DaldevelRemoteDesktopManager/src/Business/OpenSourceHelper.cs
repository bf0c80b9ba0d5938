/*
 * Reports the assembly version of each bundled third-party library, with one method per library.
 * Each method takes a public type from that library, finds the assembly the type is loaded from
 * and returns that assembly's version as a dotted string. The methods keep no state.
 */
using System;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static class OpenSourceHelper
    {
        public static string BouncyCastleVersion()
        {
            // The type only anchors the assembly lookup, so any other type from the same assembly
            // would give the same result.
            return typeof(Org.BouncyCastle.Crypto.AsymmetricCipherKeyPair).Assembly.GetName().Version.ToString();
        }

        public static string DiffPlexVersion()
        {
            return typeof(DiffPlex.Differ).Assembly.GetName().Version.ToString();
        }

        public static string GoogleProtobuffVersion()
        {
            return typeof(Google.Protobuf.ByteString).Assembly.GetName().Version.ToString();
        }

        public static string KeeperSdkVersion()
        {
            return typeof(KeeperSecurity.Vault.AttachmentFile).Assembly.GetName().Version.ToString();
        }

        public static string OpenMCDFVersion()
        {
            return typeof(OpenMcdf.CFItem).Assembly.GetName().Version.ToString();
        }

        public static string OTPSharpVersion()
        {
            return typeof(OtpSharp.Hotp).Assembly.GetName().Version.ToString();
        }

        public static string QRCoderVersion()
        {
            return typeof(QRCoder.AbstractQRCode).Assembly.GetName().Version.ToString();
        }

        public static string RestSharpVersion()
        {
            return typeof(RestSharp.Http).Assembly.GetName().Version.ToString();
        }

        public static string ZxcvbnVersion()
        {
            // The global:: prefix starts name lookup at the root namespace, so the name cannot
            // bind to a closer Zxcvbn in scope.
            return typeof(global::Zxcvbn.Zxcvbn).Assembly.GetName().Version.ToString();
        }
    }
}
