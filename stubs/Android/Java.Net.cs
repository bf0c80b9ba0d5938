// Stand-in for the Java.Net namespace of the Android runtime for C# (Mono.Android): content-type guessing
// from a file name or from the first bytes of a stream.
namespace Java.Net
{
    public static class URLConnection
    {
        public static string GuessContentTypeFromName(string fname) => Android.Webkit.MimeTypeMap.TypeOf(fname);

        /// <summary>Looks at the stream's first bytes for a known signature; the stream is put back where it was.</summary>
        public static string GuessContentTypeFromStream(System.IO.Stream stream)
        {
            var start = stream.Position;
            var head = new byte[8];
            var read = stream.Read(head, 0, head.Length);
            stream.Position = start;
            bool StartsWith(params byte[] signature)
            {
                if (read < signature.Length)
                    return false;
                for (var i = 0; i < signature.Length; i++)
                    if (head[i] != signature[i])
                        return false;
                return true;
            }
            if (StartsWith(0x89, (byte)'P', (byte)'N', (byte)'G'))
                return "image/png";
            if (StartsWith(0xFF, 0xD8, 0xFF))
                return "image/jpeg";
            if (StartsWith((byte)'G', (byte)'I', (byte)'F', (byte)'8'))
                return "image/gif";
            if (StartsWith((byte)'B', (byte)'M'))
                return "image/bmp";
            if (StartsWith((byte)'<', (byte)'?', (byte)'x', (byte)'m', (byte)'l'))
                return "application/xml";
            if (StartsWith((byte)'<', (byte)'h', (byte)'t', (byte)'m', (byte)'l') || StartsWith((byte)'<', (byte)'H', (byte)'T', (byte)'M', (byte)'L'))
                return "text/html";
            return null;
        }
    }
}
