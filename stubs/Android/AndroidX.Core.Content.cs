// Stand-in for the AndroidX.Core.Content namespace of the AndroidX library for C#: drawables from the
// app's packed resources (none here) and content Uris for the app's own files.
namespace AndroidX.Core.Content
{
    public static class ContextCompat
    {
        /// <summary>The app has no packed drawables on this machine.</summary>
        public static Android.Graphics.Drawables.Drawable GetDrawable(Android.Content.Context context, int id) => null;
    }

    public static class FileProvider
    {
        /// <summary>A content Uri under the authority that names the file; the content resolver finds it again.</summary>
        public static Android.Net.Uri GetUriForFile(Android.Content.Context context, string authority, Java.IO.File file)
        {
            return Android.Net.Uri.Parse($"content://{authority}/root{new System.Uri(file.AbsolutePath).AbsolutePath}");
        }
    }
}
