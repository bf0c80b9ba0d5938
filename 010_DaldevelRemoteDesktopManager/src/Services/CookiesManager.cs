/*
 * Reads the Android WebView cookies for a URL and returns them either raw or loaded into a new
 * CookieContainer for System.Net requests.
 */
using System;
using System.Linq;
using System.Net;
using Android.Webkit;

namespace Daldevel.RemoteDesktopManager.Services
{
    public static class CookiesManager
    {
        public static CookieContainer GetCookieContainer(string url)
        {
            var cookieContainer = new CookieContainer();

            var cookies = CookieManager.Instance.GetCookie(url);

            // Treats a null result as no cookies, so Split below always has a string to work on.
            if (cookies == null)
            {
                cookies = string.Empty;
            }

            var cookiesOriginal = cookies;
            // Every semicolon becomes a comma, so "a=1; b=2" becomes "a=1, b=2".
            var cookiesFlatten = String.Join(",", cookiesOriginal.Split(new[] { ";" }, StringSplitOptions.None));
            
            // SetCookies parses a comma-separated header, which is why the string is rewritten
            // above. new Uri throws UriFormatException when url is not an absolute URI.
            cookieContainer.SetCookies(new Uri(url), cookiesFlatten);

            return cookieContainer;
        }

        public static string GetCookies(string url)
        {
            return CookieManager.Instance.GetCookie(url);
        }
    }
}
