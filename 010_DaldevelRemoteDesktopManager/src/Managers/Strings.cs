/*
 * Fixed message texts as compile-time constants, plus a lookup by number that passes straight
 * through to another class, so this class keeps no state of its own.
 */
namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Texts of the support, registration and diagnostic messages (Constant), and the hidden texts
    /// read by number (Get), which the hidden-string routine gives.
    /// </summary>
    public static class Strings
    {
        /// <summary>
        /// The number is handed on unchanged and the result returned as is; no range check or
        /// caching happens here.
        /// </summary>
        public static string Get(int number) => A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(number);

        /// <summary>
        /// Constants are compiled into the calling code, so a change here reaches other assemblies
        /// only once they are rebuilt.
        /// </summary>
        public static class Constant
        {
            public const string Space = " ";
            /// <summary>
            /// Dash carries a space on each side, so joining parts needs no extra Space.
            /// </summary>
            public const string Dash = " - ";
            public const string VersionLabel = "Version: ";
            public const string DataSourceStdOutput = "Data source: ";
            public const string Architecture = "Architecture: ";
            public const string CurrentCulture = "Current culture: ";
            public const string OS = "OS: ";
            public const string DataSourceAttachmentName = "DataSource.txt";
            public const string DiagnosticAttachmentName = "Diagnostic.txt";
            public const string RDMOLoginFailed = "Online service login failed";
            /// <summary>
            /// The leading space lets this be appended straight after another text, as TrialLabel
            /// is.
            /// </summary>
            public const string UnknownArchitecture = " (unknown architecture)";
            public const string TrialLabel = " (Trial)";
            /// <summary>
            /// A .NET custom format giving eight digits, year then month then day, with no
            /// separators.
            /// </summary>
            public const string HardwareDateFormat = "yyyyMMdd";
            public const string EnterpriseSiteName = "RDM";
            public const string EnterpriseEdition = "Enterprise";
            /// <summary>
            /// These include the scheme's two slashes, so a host can be joined straight after them.
            /// </summary>
            public const string HttpProtocol2 = "http://";
            public const string HttpsProtocol2 = "https://";
            public const string RegistrationExpired = "expired";
            public const string TrialSchemaMarker = "<Trial>true</Trial>";
            public const string SchemaSubjectSuffix = " - Schema";
        }
    }
}
