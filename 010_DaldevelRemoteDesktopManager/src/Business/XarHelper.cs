/*
 * Extracts one named member from a xar archive by running the external xar tool twice. The first
 * run lists the member with -tf to learn the path it is stored under. The second unpacks it with
 * -xf into a new GUID-named folder under the temp path. The result is the extracted path only if
 * that file exists afterwards, otherwise null. The out folder is set whenever the archive exists,
 * even if nothing was extracted.
 */
#region Using Directives

using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;

#endregion

namespace Daldevel.RemoteDesktopManager.Business
{
    public static class XarHelper
    {
        public static string ExtractFileFromXarFile(string xarFilename, string internalFilename, out string tempDirectory)
        {
            string filename = null;
            string result = null;
            tempDirectory = null;

            // A missing archive returns null with tempDirectory null, and nothing is created on
            // disk.
            if (File.Exists(xarFilename))
            {
                var tempPath = Path.GetTempPath();
                var uuid = Guid.NewGuid();
                tempDirectory = Path.Combine(tempPath, uuid.ToString());
                Directory.CreateDirectory(tempDirectory);

                // The listed path may differ from the requested name, so it is used to build the
                // final path.
                filename = ExtractPathLocal(xarFilename, internalFilename);

                if (!string.IsNullOrEmpty(filename))
                {
                    // Exit code is not read; success is judged only by whether the expected file
                    // appears in the working folder.
                    Process.Start(new ProcessStartInfo()
                    {
                        FileName = "xar",
                        Arguments = $"-xf \"{EscapeArgument(xarFilename)}\" \"{EscapeArgument(internalFilename)}\"",
                        UseShellExecute = false,
                        WorkingDirectory = tempDirectory
                    }).WaitForExit();

                    var path = Path.Combine(tempDirectory, filename);
                    if (File.Exists(path))
                    {
                        result = path;
                    }
                }
            }

            return result;
        }

        private static string ExtractPathLocal(string xarFilename, string internalFilename)
        {
            var process = Process.Start(new ProcessStartInfo()
            {
                FileName = "xar",
                Arguments = $"-tf \"{EscapeArgument(xarFilename)}\" \"{EscapeArgument(internalFilename)}\"",
                UseShellExecute = false,
                RedirectStandardOutput = true
            });

            process.WaitForExit();
            // Only the first listed line is used; empty output yields null and skips extraction.
            return process.StandardOutput.ReadLine();
        }

        private static string EscapeArgument(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;

            // Backslashes before a quote are doubled and the quote escaped, e.g. a"b becomes a\"b
            // and x\"y becomes x\\\"y.
            var escaped = Regex.Replace(value, @"(\\*)""", @"$1$1\""");
            // Trailing backslashes are doubled so the closing quote added by the caller stays
            // unescaped, e.g. dir\ becomes dir\\.
            return Regex.Replace(escaped, @"(\\+)$", @"$1$1");
        }
    }
}
