namespace Daldevel.RemoteDesktopManager.Business.Helpers
{
    using System;
    using System.Text;

    /// <summary>
    /// Helper class for selecting text encoding of text in data files that are being imported.
    /// </summary>
    public class EncodingElementHelper
    {
        /// <summary>
        /// The encoding names supported.
        /// </summary>
        public static readonly string[] EncodingNames;

        /// <summary>
        /// The default encoding.
        /// </summary>
        public const string DefaultEncoding = "IBM437";

        static EncodingElementHelper()
        {
            // The order of these names defines the indexes returned by GetEncodingIndex, so
            // inserting or reordering entries shifts every stored index; the default sits at index
            // 17.
            EncodingNames = new string[]
            {
                "Encoding01",
                "Encoding02",
                "Encoding03",
                "Encoding04",
                "Encoding05",
                "Encoding06",
                "Encoding07",
                "Encoding08",
                "Encoding09",
                "Encoding10",
                "Encoding11",
                "Encoding12",
                "Encoding13",
                "Encoding14",
                "Encoding15",
                "Encoding16",
                "Encoding17",
                DefaultEncoding,
                "Encoding19"
            };
        }

        /// <summary>
        /// Constructs a new instance based on then specified encoding name.
        /// </summary>
        /// <param name="encodingName">
        /// Name of the encoding to be used.
        /// </param>
        public EncodingElementHelper(string encodingName)
        {
            try
            {
                // An unknown or unsupported name never throws here; it falls back to the default
                // encoding.
                Encoding = Encoding.GetEncoding(encodingName);
            }
            catch (Exception)
            {
                // If the default itself is unavailable on the platform, this call throws out of
                // the constructor.
                Encoding = Encoding.GetEncoding(DefaultEncoding);
            }
        }

        /// <summary>
        /// Gets the encoding code page.
        /// </summary>
        /// <value>
        /// The code page.
        /// </value>
        public int CodePage
        {
            get
            {
                return Encoding.CodePage;
            }
        }

        /// <summary>
        /// Gets the encoding.
        /// </summary>
        /// <value>
        /// The encoding.
        /// </value>
        public System.Text.Encoding Encoding { get; private set; }

        /// <summary>
        /// Gets the encoding index.
        /// </summary>
        /// <param name="encodingName">Name of the encoding.</param>
        public static int GetEncodingIndex(string encodingName)
        {
            for (int index = 0; index < EncodingNames.Length; index++)
            {
                // Matching is exact and case-sensitive, and the first match wins.
                if (EncodingNames[index] == encodingName)
                {
                    return index;
                }
            }

            // A name not in the list gives -1, which callers must handle before indexing.
            return -1;
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Combines the header name and the display name, for example for a selection list.
            return string.Format("{0} - {1}", this.Encoding.HeaderName, this.Encoding.EncodingName);
        }
    }
}
