/*
 * Finds embedded resources by exact name across the non-dynamic assemblies loaded in the current
 * app domain, and returns the first match as a stream. The image, text and byte helpers all build
 * on that lookup. Each helper returns null when no assembly holds the resource. The constants are
 * full manifest names, meaning the namespace, folder path and file name, and they must match
 * exactly. PrepareCssText wraps bare CSS in a minimal HTML page.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using Daldevel.Drawing;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class ManifestManager
    {
        #region Manifest - HTM
        public const string DiffPlexHtml = "Daldevel.RemoteDesktopManager.Resources.Html.DiffPlex.htm";
        #endregion

        #region Manifest - CSS
        public const string EntryInformationReportHtmlStyle = "Daldevel.RemoteDesktopManager.Resources.CSS.EntryInformationReportHtmlStyle.css";
        public const string ExportDashboardHtmlStyleBlack = "Daldevel.RemoteDesktopManager.Resources.CSS.black.dashboard.min.css";
        public const string ExportDashboardHtmlStyle = "Daldevel.RemoteDesktopManager.Resources.CSS.dashboard.min.css";
        public const string ExportHtmlStyle = "Daldevel.RemoteDesktopManager.Resources.CSS.ExportHtmlStyle.css";
        public const string ExportHtmlStyleBlack = "Daldevel.RemoteDesktopManager.Resources.CSS.black.ExportHtmlStyleBlack.css";
        public const string ExportInventoryReportHtmlStyle = "Daldevel.RemoteDesktopManager.Resources.ExportInventoryReportHtmlStyle_Mobile.css";
        public const string HelpPasswordPattern = "Daldevel.RemoteDesktopManager.Resources.Html.HelpPasswordPattern.htm";
        public const string HelpTerminalScript = "Daldevel.RemoteDesktopManager.Resources.Html.HelpTerminalScript.htm";
        public const string JSEncryption = "Daldevel.RemoteDesktopManager.Resources.Javascript.jsencryption.js";
        public const string MyDataSourceInformationHtmlStyle = "Daldevel.RemoteDesktopManager.Resources.CSS.MyDataSourceInformationHtmlStyle.css";
        public const string PowerCliCommands = "Daldevel.RemoteDesktopManager.Resources.Powershell.PowerCLICommands.ps1";
        public const string WebFillerCredentialQuery = "Daldevel.RemoteDesktopManager.Resources.Html.CredentialsQuery.htm";
        public const string WebFillerCredentialSuccess = "Daldevel.RemoteDesktopManager.Resources.Html.CredentialsSuccess.htm";
        #endregion

        #region Manifest - TTF
        public const string OpenSansRegularFont = "Daldevel.RemoteDesktopManager.Resources.OpenSans-Regular.ttf";

        #endregion

        #region Stream

        /// <summary>
        /// Returns null for a null or empty name, and also when no searched assembly embeds the
        /// resource.
        /// </summary>
        public static Stream GetManifestResource(string manifestName)
        {
            if (string.IsNullOrEmpty(manifestName)) 
                return null;

            Stream fileStream = null;
            Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
            for (var i = 0; i < assemblies.Length; i++)
            {
                Assembly assembly = assemblies[i];
                // Dynamic assemblies are skipped because GetManifestResourceStream throws
                // NotSupportedException on them.
                if (assembly.IsDynamic) { continue; }

                fileStream = assembly.GetManifestResourceStream(manifestName);

                // Stops at the first hit. If two assemblies embed the same name, the one listed
                // earlier by GetAssemblies wins.
                if (fileStream != null) 
                    break;
            }

            return fileStream;
        }
        #endregion Stream

        #region Image

        public static Image GetImage(string manifestName)
        {
            var stream = GetManifestResource(manifestName);
            // A missing resource yields null rather than an exception.
            return stream == null ? null : Image.FromStream(stream);
        }

        #endregion Image

        #region Text

        public static string GetText(string manifestName)
        {
            // A null encoding means the reader detects the encoding from a byte order mark.
            return GetText(manifestName, null);
        }

        public static string GetText(string manifestName, Encoding encoding)
        {
            var stream = GetManifestResource(manifestName);
            if (stream == null)
                return null;

            if (encoding == null)
            {
                // With detection on and no byte order mark, the reader falls back to UTF-8.
                // Disposing the reader also closes the resource stream.
                using (StreamReader reader = new StreamReader(stream, true))
                    return reader.ReadToEnd();
            }
            else
            {
                // This constructor still honours a byte order mark, so a BOM in the resource
                // overrides the given encoding.
                using (StreamReader reader = new StreamReader(stream, encoding))
                    return reader.ReadToEnd();
            }
        }

        #endregion Text

        #region Bytes

        public static byte[] GetBytes(string manifestName)
        {
            var stream = GetManifestResource(manifestName);
            if (stream == null)
                return null;

            return StreamUtils.ToArray(stream);
        }

        #endregion Bytes

        #region Misc


        /// <summary>
        /// Null or empty text is returned as is, and so is text already containing "&lt;style&gt;".
        /// Otherwise, for example, "body{color:red}" becomes a complete HTML document whose head
        /// holds "&lt;style&gt;body{color:red}&lt;/style&gt;".
        /// </summary>
        public static string PrepareCssText(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;

            // The check is literal and case-sensitive, so text holding "<STYLE>" or "<style
            // type=...>" gets wrapped again.
            if (text.Contains("<style>"))
                return text;

            return "<!DOCTYPE html><html><head><meta charset=\"utf-8\"> <meta name=\"viewport\" content=\"width=device-width, initial-scale=1.0\"> <style>" +
                    text +
                    "</style></head></html>";
        }


        #endregion Misc
    }
}
