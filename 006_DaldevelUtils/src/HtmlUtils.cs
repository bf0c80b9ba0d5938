using System.Net;

namespace Daldevel.Utils
{
    public static class HtmlUtils
    {
        public static string HtmlEncode(string value) => WebUtility.HtmlEncode(value);

        /// <summary>
        /// Spaces become '+', which UrlDecode turns back into spaces.
        /// </summary>
        public static string UrlEncode(string value) => WebUtility.UrlEncode(value);

        public static string UrlDecode(string value) => WebUtility.UrlDecode(value);
    }
}
