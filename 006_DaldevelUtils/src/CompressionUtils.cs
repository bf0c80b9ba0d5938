using System.IO;
using System.IO.Compression;
using System.Text;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

namespace Daldevel.Utils
{
    /// <summary>
    /// Compresses text and bytes with GZip or with SharpZipLib's deflate. Decompressing data that
    /// carries no header of the mode gives it back unchanged, so stored text that was kept
    /// uncompressed still reads.
    /// </summary>
    public static class CompressionUtils
    {
        public static byte[] CompressBytes(byte[] data, CompressionUtilsMode mode)
        {
            if (data == null || data.Length == 0)
            {
                return data;
            }

            using (var output = new MemoryStream())
            {
                using (Stream stream = mode == CompressionUtilsMode.SharpZip
                    ? new DeflaterOutputStream(output) { IsStreamOwner = false }
                    : new GZipStream(output, CompressionMode.Compress, true))
                {
                    stream.Write(data, 0, data.Length);
                }
                return output.ToArray();
            }
        }

        public static byte[] Decompress(byte[] data, CompressionUtilsMode mode)
        {
            if (data == null || data.Length < 2 || !HasHeader(data, mode))
            {
                return data;
            }

            using (var input = new MemoryStream(data))
            using (Stream stream = mode == CompressionUtilsMode.SharpZip
                ? new InflaterInputStream(input)
                : new GZipStream(input, CompressionMode.Decompress))
            using (var output = new MemoryStream())
            {
                stream.CopyTo(output);
                return output.ToArray();
            }
        }

        public static byte[] CompressString(string value, CompressionUtilsMode mode)
        {
            return CompressBytes(Encoding.UTF8.GetBytes(value ?? string.Empty), mode);
        }

        /// <summary>
        /// Text of at most minimumLength characters is stored as plain UTF-8 and compressed is
        /// false.
        /// </summary>
        public static byte[] CompressString(string value, int minimumLength, CompressionUtilsMode mode, out bool compressed)
        {
            value = value ?? string.Empty;
            compressed = value.Length > minimumLength;
            return compressed ? CompressString(value, mode) : Encoding.UTF8.GetBytes(value);
        }

        public static string DecompressAsString(byte[] data, CompressionUtilsMode mode)
        {
            if (data == null)
            {
                return null;
            }

            return Encoding.UTF8.GetString(Decompress(data, mode));
        }

        public static string CompressStringBase64(string value, CompressionUtilsMode mode)
        {
            return System.Convert.ToBase64String(CompressString(value, mode));
        }

        public static string DecompressBase64AsString(string value, CompressionUtilsMode mode)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            return DecompressAsString(System.Convert.FromBase64String(value), mode);
        }

        private static bool HasHeader(byte[] data, CompressionUtilsMode mode)
        {
            if (mode == CompressionUtilsMode.SharpZip)
            {
                // zlib header: deflate method and a check value that makes the first two bytes a
                // multiple of 31.
                return (data[0] & 0x0F) == 8 && ((data[0] << 8) | data[1]) % 31 == 0;
            }

            return data[0] == 0x1F && data[1] == 0x8B;
        }
    }
}
