/*
 * Downloads a Gravatar avatar for an email address as an Android Drawable, with a generated
 * fallback image. GetGravatar builds its address through GetGravatarUrl, which hashes the
 * lowercased email and embeds a ui-avatars.com URL, coloured from the display name, as Gravatar's
 * default image. The size starts at DefaultSize (80) when none is given and is then scaled by
 * DpiManager. Network or decode failures are logged and give null.
 */
using System;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class GravatarManager
    {
        private static int _defaultSize;

        /// <summary>
        /// Entries are picked by the display name's character-code sum modulo the array length
        /// (18).
        /// </summary>
        public static readonly string[] AvatarBackgroundColors =
        {
            "#db4437", "#e91e63", "#ab47bc", "#7e57c2", "#5c6bc0", "#42a5f5", "#29b5f6", "#26c6da", "#26a69a",
            "#66bb6a", "#9ccc65", "#d4e157", "#ffca28", "#ffa726", "#ff7043", "#bf360c", "#3e2723", "#263238"
        };

        static GravatarManager()
        {
            DefaultSize = 80;
        }

        public static Drawable GetGravatar(string email, string displayName = null)
        {
            // An empty email gives null without any network request.
            if (string.IsNullOrEmpty(email)) return null;

            var url = GetGravatarUrl(email, displayName, 0);

            try
            {
                using (WebClient webClient = new WebClient())
                using (var stream = webClient.OpenRead(url))
                {
                    Drawable gravatar = null;

                    if (stream != null)
                    {
                        gravatar = Drawable.CreateFromStream(stream, displayName);
                        stream.Flush();
                    }

                    return gravatar;
                } 
            }
            catch (Exception exception)
            {
                // Failures in download or decoding are logged and fall through to return null.
                LogManager.LogDebug(exception, false, true);
            }

            return null;
        }

        public static int DefaultSize
        {
            get => _defaultSize;
            private set => _defaultSize = value;
        }

        public static string GetGravatarUrl(string email, string displayName = null, int size = 0)
        {
            if (string.IsNullOrEmpty(email)) return null;

            if (string.IsNullOrEmpty(displayName))
            {
                displayName = email;
            }

            if (size <= 0)
            {
                size = DefaultSize;
            }

            // Scaling happens after the default is applied, so DefaultSize is in unscaled units.
            size = DpiManager.ScaleSize(size, null);

            // Lowercasing first makes addresses differing only in case produce the same hash.
            var emailHash = CreateMd5Hash(email.ToLowerInvariant());

            return string.Format("https://www.gravatar.com/avatar/{0}?s={1}&d={2}", emailHash, size, Uri.EscapeDataString(RenderDefaultAvatar(displayName, size)));
        }

        private static string CreateMd5Hash(string input)
        {
            var md5 = new MD5CryptoServiceProvider();
            var bytes = Encoding.ASCII.GetBytes(input);
            // BitConverter yields "9E-10-..." style hex; lowering and removing dashes gives the
            // 32-character lowercase form.
            return BitConverter.ToString(md5.ComputeHash(bytes)).ToLower().Replace("-", string.Empty);
        }

        private static string RenderDefaultAvatar(string displayName, int size)
        {
            string escaped = Uri.EscapeDataString(displayName);
            // For example, "Ab" sums to 65 + 98 = 163, and 163 % 18 = 1 selects "#e91e63".
            string color = AvatarBackgroundColors[displayName.Sum(c => c) % AvatarBackgroundColors.Length];
            // The colour is passed without '#', with white text; the caller escapes this whole URL
            // again as a query value.
            return string.Format("https://ui-avatars.com/api/{0}/{1}/{2}/{3}/2/0/true/true", escaped, size, color.TrimStart('#'), "ffffff");
        }
    }
}
