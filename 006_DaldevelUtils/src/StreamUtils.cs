using System.IO;
using System.IO.Compression;
using System.Net.Http;

namespace Daldevel.Utils
{
    public static class StreamUtils
    {
        public static void Copy(Stream source, Stream destination)
        {
            // Streams that cannot seek are copied from their current position.
            if (source.CanSeek)
            {
                // Rewinds so the whole stream is copied, whatever was read before.
                source.Position = 0;
            }
            source.CopyTo(destination);
        }

        public static byte[] ToArray(Stream stream)
        {
            if (stream == null)
            {
                return null;
            }

            // MemoryStream.ToArray returns the whole content regardless of Position. Other streams
            // are copied from their current position on.
            if (stream is MemoryStream memoryStream)
            {
                return memoryStream.ToArray();
            }

            using (var buffer = new MemoryStream())
            {
                stream.CopyTo(buffer);
                return buffer.ToArray();
            }
        }

        /// <summary>
        /// The stream's content GZip-compressed into a new stream, positioned at its start.
        /// </summary>
        public static Stream GetCompressedGZipStream(Stream stream)
        {
            var output = new MemoryStream();
            // leaveOpen keeps output usable. Disposing the GZipStream writes the GZip trailer, so
            // the rewind must come after it.
            using (var gzip = new GZipStream(output, CompressionMode.Compress, true))
            {
                // Compresses from the source's current position; the source is neither rewound nor
                // disposed.
                stream.CopyTo(gzip);
            }
            output.Position = 0;
            return output;
        }

        public static Stream GetUncompressedGZipStream(Stream stream)
        {
            var output = new MemoryStream();
            // leaveOpen leaves the source stream to the caller to dispose.
            using (var gzip = new GZipStream(stream, CompressionMode.Decompress, true))
            {
                gzip.CopyTo(output);
            }
            output.Position = 0;
            return output;
        }

        public static Stream ReadFileStreamFromWeb(string url, bool throwOnError)
        {
            try
            {
                // The whole body is held in memory, and GetResult blocks the calling thread until
                // it arrives.
                using (var client = new HttpClient())
                {
                    return new MemoryStream(client.GetByteArrayAsync(url).GetAwaiter().GetResult());
                }
            }
            catch when (!throwOnError)
            {
                return null;
            }
        }

        public static string ReadFileContentFromWeb(string url, bool throwOnError)
        {
            using (var stream = ReadFileStreamFromWeb(url, throwOnError))
            {
                if (stream == null)
                {
                    return null;
                }

                // The encoding comes from a byte-order mark when one is present, else UTF-8.
                using (var reader = new StreamReader(stream))
                {
                    return reader.ReadToEnd();
                }
            }
        }
    }
}
