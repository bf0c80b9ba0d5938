using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;

namespace Daldevel.Utils
{
    /// <summary>
    /// String helpers; unless said otherwise a null string is treated like an empty one and no
    /// helper throws for it.
    /// </summary>
    public static class StringUtils
    {
        public const string SEMICOLON = ";";

        /// <summary>
        /// Separates the levels of a group path, as in "Servers\Production".
        /// </summary>
        public const string GroupSeparator = "\\";

        /// <summary>
        /// One shared read-only empty secure string, so callers may compare against it by reference.
        /// </summary>
        public static readonly SecureString EmptySecureString = CreateEmptySecureString();

        private static SecureString CreateEmptySecureString()
        {
            var secureString = new SecureString();
            secureString.MakeReadOnly();
            return secureString;
        }

        public static string NullToEmpty(this string value) => value ?? string.Empty;

        public static bool IsNullOrEmpty(this SecureString value) => value == null || value.Length == 0;

        public static bool IsNullOrEmptyTrim(string value) => value == null || value.Trim().Length == 0;

        public static bool IsNotNullOrEmpty(this string value) => !string.IsNullOrEmpty(value);

        public static bool AreCaseInsensitiveEquals(this string first, string second)
        {
            return string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
        }

        public static SecureString ToSecureString(this string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return EmptySecureString;
            }

            var secureString = new SecureString();
            foreach (char c in value)
            {
                secureString.AppendChar(c);
            }
            secureString.MakeReadOnly();
            return secureString;
        }

        public static string FromSecureString(this SecureString value)
        {
            if (value == null || value.Length == 0)
            {
                return string.Empty;
            }

            IntPtr pointer = IntPtr.Zero;
            try
            {
                pointer = Marshal.SecureStringToGlobalAllocUnicode(value);
                return Marshal.PtrToStringUni(pointer, value.Length);
            }
            finally
            {
                if (pointer != IntPtr.Zero)
                {
                    Marshal.ZeroFreeGlobalAllocUnicode(pointer);
                }
            }
        }

        public static string SecureStringToString(SecureString value) => FromSecureString(value);

        public static string Concat(this string[] values, string separator)
        {
            return values == null ? string.Empty : string.Join(separator, values);
        }

        public static string ToString(IEnumerable<string> values, string separator)
        {
            return values == null ? string.Empty : string.Join(separator, values);
        }

        public static string Reverse(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return NullToEmpty(value);
            }

            var chars = value.ToCharArray();
            Array.Reverse(chars);
            return new string(chars);
        }

        public static string RemoveQuotes(this string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return NullToEmpty(value);
            }

            value = value.Trim();
            if (value.Length >= 2 && value.StartsWith("\"") && value.EndsWith("\""))
            {
                return value.Substring(1, value.Length - 2);
            }

            return value;
        }

        public static string QuoteString(string value) => "\"" + NullToEmpty(value) + "\"";

        /// <summary>
        /// Quotes the value unless it is already quoted.
        /// </summary>
        public static string EnsureQuote(string value)
        {
            value = NullToEmpty(value);
            if (value.Length >= 2 && value.StartsWith("\"") && value.EndsWith("\""))
            {
                return value;
            }

            return QuoteString(value);
        }

        /// <summary>
        /// Appends the group separator unless the value is empty or already ends with it.
        /// </summary>
        public static string EnsureTraillingSlash(this string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return NullToEmpty(value);
            }

            return EnsureTraillingString(value, GroupSeparator);
        }

        public static string RemoveTraillingSlash(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return NullToEmpty(value);
            }

            return value.TrimEnd('\\', '/');
        }

        public static string EnsureTraillingString(this string value, string trailling)
        {
            value = NullToEmpty(value);
            return value.EndsWith(trailling, StringComparison.Ordinal) ? value : value + trailling;
        }

        /// <summary>
        /// Removes the prefix once when the value starts with it, ignoring case.
        /// </summary>
        public static string TrimStart(string value, string prefix)
        {
            if (string.IsNullOrEmpty(value) || string.IsNullOrEmpty(prefix))
            {
                return value;
            }

            return value.StartsWith(prefix, StringComparison.OrdinalIgnoreCase) ? value.Substring(prefix.Length) : value;
        }

        /// <summary>
        /// Removes the suffix once when the value ends with it, ignoring case.
        /// </summary>
        public static string TrimEnd(string value, string suffix)
        {
            if (string.IsNullOrEmpty(value) || string.IsNullOrEmpty(suffix))
            {
                return value;
            }

            return value.EndsWith(suffix, StringComparison.OrdinalIgnoreCase) ? value.Substring(0, value.Length - suffix.Length) : value;
        }

        /// <summary>
        /// Cuts the value to at most maxLength characters; with ellipsis the last three of them are
        /// "...".
        /// </summary>
        /// <summary>
        /// The text before the first separator (with the separator kept unless removeSeparator),
        /// or the whole text when it holds no separator.
        /// </summary>
        public static string TrimAfter(this string value, string separator, bool removeSeparator)
        {
            int index = value == null ? -1 : value.IndexOf(separator, StringComparison.Ordinal);
            return index < 0 ? value : value.Substring(0, removeSeparator ? index : index + separator.Length);
        }

        public static string Trunc(string value, int maxLength, bool ellipsis)
        {
            if (string.IsNullOrEmpty(value) || value.Length <= maxLength)
            {
                return NullToEmpty(value);
            }

            if (ellipsis && maxLength > 3)
            {
                return value.Substring(0, maxLength - 3) + "...";
            }

            return value.Substring(0, maxLength);
        }

        /// <summary>
        /// Like Substring, but a start or length past the end gives what is there.
        /// </summary>
        public static string SubString(string value, int startIndex, int length)
        {
            if (string.IsNullOrEmpty(value) || startIndex >= value.Length)
            {
                return string.Empty;
            }

            startIndex = Math.Max(0, startIndex);
            return value.Substring(startIndex, Math.Min(length, value.Length - startIndex));
        }

        public static string ReplaceFirst(string value, string search, string replacement)
        {
            if (string.IsNullOrEmpty(value) || string.IsNullOrEmpty(search))
            {
                return value;
            }

            int index = value.IndexOf(search, StringComparison.Ordinal);
            return index < 0 ? value : value.Substring(0, index) + replacement + value.Substring(index + search.Length);
        }

        /// <summary>
        /// Gives every line break of the text the platform's form; XML reading turns them all into
        /// "\n".
        /// </summary>
        public static string ReplaceXmlLine(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            return value.Replace("\r\n", "\n").Replace("\r", "\n").Replace("\n", Environment.NewLine);
        }

        public static string[] SplitLines(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return new string[0];
            }

            return value.Split(new[] { "\r\n", "\n", "\r" }, StringSplitOptions.None);
        }

        public static string FirstLine(string value)
        {
            return SplitLines(value).FirstOrDefault() ?? string.Empty;
        }

        public static int[] IndexOfAll(string value, string search)
        {
            var indexes = new List<int>();
            if (!string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(search))
            {
                int index = value.IndexOf(search, StringComparison.Ordinal);
                while (index >= 0)
                {
                    indexes.Add(index);
                    index = value.IndexOf(search, index + search.Length, StringComparison.Ordinal);
                }
            }
            return indexes.ToArray();
        }

        public static int CharCount(string value, char c)
        {
            return string.IsNullOrEmpty(value) ? 0 : value.Count(x => x == c);
        }

        public static bool IsGuid(string value)
        {
            return Guid.TryParse(value, out _);
        }

        /// <summary>
        /// Guid.Empty when the value is null, DBNull or no Guid.
        /// </summary>
        public static Guid ToGuid(object value)
        {
            if (value is Guid guid)
            {
                return guid;
            }

            if (value == null || value is DBNull)
            {
                return Guid.Empty;
            }

            return Guid.TryParse(value.ToString(), out var result) ? result : Guid.Empty;
        }

        public static int ToInt(string value, int defaultValue)
        {
            return int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out var result) ? result : defaultValue;
        }

        /// <summary>
        /// A hash that stays the same from one run to the next (FNV-1a over the UTF-16 code units),
        /// unlike string.GetHashCode.
        /// </summary>
        public static int GetHashCode32(this string value)
        {
            unchecked
            {
                uint hash = 2166136261;
                foreach (char c in NullToEmpty(value))
                {
                    hash = (hash ^ (byte)c) * 16777619;
                    hash = (hash ^ (byte)(c >> 8)) * 16777619;
                }
                return (int)hash;
            }
        }

        public static byte[] ToBytes(string value) => Encoding.UTF8.GetBytes(NullToEmpty(value));

        public static string FromBytes(byte[] bytes) => bytes == null ? string.Empty : RemoveBOM(Encoding.UTF8.GetString(bytes));

        public static string EncodeBase64(this byte[] bytes) => bytes == null ? string.Empty : Convert.ToBase64String(bytes);

        public static byte[] DecodeBase64(this string value) => string.IsNullOrEmpty(value) ? new byte[0] : Convert.FromBase64String(value);

        /// <summary>The UTF-8 text as Base64.</summary>
        public static string Encode64(this string value) => EncodeBase64(ToBytes(value));

        /// <summary>The UTF-8 text a Base64 string holds, or an empty string when it is no Base64.</summary>
        public static string Decode64(this string value)
        {
            try
            {
                return FromBytes(DecodeBase64(value));
            }
            catch (FormatException)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Two upper-case hex digits per byte.
        /// </summary>
        public static string ByteArrayToHexString(this byte[] bytes) => bytes == null ? string.Empty : Convert.ToHexString(bytes);

        public static byte[] HexStringToByteArray(string value) => string.IsNullOrEmpty(value) ? new byte[0] : Convert.FromHexString(value);

        /// <summary>
        /// Drops a leading byte order mark, which a UTF-8 file read as bytes keeps.
        /// </summary>
        public static string RemoveBOM(string value)
        {
            if (!string.IsNullOrEmpty(value) && value[0] == '\uFEFF')
            {
                return value.Substring(1);
            }

            return value;
        }

        public static string RemoveDiacritics(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            var builder = new StringBuilder(value.Length);
            foreach (char c in value.Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                {
                    builder.Append(c);
                }
            }
            return builder.ToString().Normalize(NormalizationForm.FormC);
        }

        public static string XmlEncode(this string value)
        {
            return SecurityElement.Escape(NullToEmpty(value));
        }

        /// <summary>
        /// HTML-encodes the text and turns its line breaks into &lt;br/&gt;.
        /// </summary>
        public static string StringToHtml(string value)
        {
            return WebUtility.HtmlEncode(NullToEmpty(value)).Replace("\r\n", "<br/>").Replace("\n", "<br/>");
        }

        /// <summary>
        /// A size in kilobytes as "12 KB", "1.5 MB" or "2.25 GB".
        /// </summary>
        public static string FormatKiloByteToString(this long kiloBytes)
        {
            if (kiloBytes < 1024)
            {
                return string.Format(CultureInfo.CurrentCulture, "{0} KB", kiloBytes);
            }

            double megaBytes = kiloBytes / 1024d;
            if (megaBytes < 1024)
            {
                return string.Format(CultureInfo.CurrentCulture, "{0:0.##} MB", megaBytes);
            }

            return string.Format(CultureInfo.CurrentCulture, "{0:0.##} GB", megaBytes / 1024d);
        }

        /// <summary>
        /// GZip over the UTF-8 text, as Base64.
        /// </summary>
        public static string CompressString(string value)
        {
            var bytes = ToBytes(value);
            using (var output = new MemoryStream())
            {
                using (var gzip = new GZipStream(output, CompressionMode.Compress))
                {
                    gzip.Write(bytes, 0, bytes.Length);
                }
                return Convert.ToBase64String(output.ToArray());
            }
        }

        public static string DecompressString(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }

            using (var input = new MemoryStream(Convert.FromBase64String(value)))
            using (var gzip = new GZipStream(input, CompressionMode.Decompress))
            using (var reader = new StreamReader(gzip, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
