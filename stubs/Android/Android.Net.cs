// Stand-in for the Android.Net namespace of the Android runtime for C# (Mono.Android): the Uri class,
// parsed with System.Uri; a plain path is read as a file Uri.
namespace Android.Net
{
    public class Uri : Java.Lang.Object, Android.OS.IParcelable
    {
        private readonly string text;
        private readonly System.Uri parsed;

        private Uri(string text)
        {
            this.text = text;
            System.Uri.TryCreate(text, System.UriKind.Absolute, out parsed);
        }

        public static Uri Parse(string uriString) => new Uri(uriString);

        public static Uri FromFile(Java.IO.File file) => new Uri(new System.Uri(file.AbsolutePath).AbsoluteUri);

        public string Scheme => parsed?.Scheme;

        public string Authority => parsed?.Authority;

        public string Path => parsed != null ? System.Uri.UnescapeDataString(parsed.AbsolutePath) : text;

        public string LastPathSegment
        {
            get
            {
                var path = Path?.TrimEnd('/');
                return string.IsNullOrEmpty(path) ? null : path.Substring(path.LastIndexOf('/') + 1);
            }
        }

        public override string ToString() => text;

        public override bool Equals(object obj) => obj is Uri other && other.text == text;

        public override int GetHashCode() => text?.GetHashCode() ?? 0;
    }
}
