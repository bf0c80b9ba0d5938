// Stand-in for the Android.Webkit namespace of the Android runtime for C# (Mono.Android): the web view
// (no browser engine here: it only keeps the address it is sent to), its cookie store, and the
// extension-to-MIME-type map.
using System;
using System.Collections.Generic;
using System.Net;

namespace Android.Webkit
{
    /// <summary>The cookies of the app's web views.</summary>
    public class CookieManager : Java.Lang.Object
    {
        private static readonly CookieManager instance = new CookieManager();

        internal readonly CookieContainer Cookies = new CookieContainer();

        public static CookieManager Instance => instance;

        /// <summary>The cookies for the url as "name=value; name2=value2", or null when there are none.</summary>
        public string GetCookie(string url)
        {
            var header = Cookies.GetCookieHeader(new Uri(url));
            return string.IsNullOrEmpty(header) ? null : header;
        }

        public void SetCookie(string url, string value) => Cookies.SetCookies(new Uri(url), value);
    }

    public class WebViewClient : Java.Lang.Object
    {
    }

    public class WebView : Java.Lang.Object
    {
        public WebView(Android.Content.Context context)
        {
        }

        public WebViewClient WebViewClient { get; private set; }

        public void SetWebViewClient(WebViewClient client) => WebViewClient = client;

        public string Url { get; private set; }

        /// <summary>With no browser engine here, the page is not loaded; the address is kept.</summary>
        public void LoadUrl(string url)
        {
            Url = url;
        }
    }

    public class MimeTypeMap : Java.Lang.Object
    {
        private static readonly Dictionary<string, string> types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["txt"] = "text/plain", ["htm"] = "text/html", ["html"] = "text/html", ["xml"] = "text/xml",
            ["csv"] = "text/csv", ["rtf"] = "text/rtf", ["json"] = "application/json", ["pdf"] = "application/pdf",
            ["zip"] = "application/zip", ["doc"] = "application/msword", ["xls"] = "application/vnd.ms-excel",
            ["docx"] = "application/vnd.openxmlformats-officedocument.wordprocessingml.document",
            ["xlsx"] = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet",
            ["png"] = "image/png", ["jpg"] = "image/jpeg", ["jpeg"] = "image/jpeg", ["gif"] = "image/gif",
            ["bmp"] = "image/bmp", ["svg"] = "image/svg+xml", ["mp4"] = "video/mp4", ["mp3"] = "audio/mpeg",
        };

        public static MimeTypeMap Singleton { get; } = new MimeTypeMap();

        public string GetMimeTypeFromExtension(string extension) => extension != null && types.TryGetValue(extension, out var type) ? type : null;

        internal static string TypeOf(string fileName)
        {
            var extension = System.IO.Path.GetExtension(fileName ?? string.Empty).TrimStart('.');
            return Singleton.GetMimeTypeFromExtension(extension);
        }
    }
}
