/*
 * Looks up the MIME type string for a file name by handing the name to MimeTypes.GetMimeType.
 */
using Daldevel.RemoteDesktopManager;
using System.Collections.Concurrent;

namespace System.Web
{
    /// <summary>
    /// Provides static MIME info.
    /// </summary>
    public static class MimeMapping
    {
        public static string GetMimeMapping(string fileName)
        {
            // Null or unknown names get whatever GetMimeType returns.
            return MimeTypes.GetMimeType(fileName);
        }
    }
}
