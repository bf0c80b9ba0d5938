/*
 * String constants only; all matching against them happens in the import code that reads them.
 */
namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The column tokens and separators that the CSV import reads its mappings with.
    /// </summary>
    public static class CsvImportFields
    {
        /// <summary>
        /// One backslash: the escaped literal holds a single character.
        /// </summary>
        public const string GroupSeparator = "\\";

        public const string PropertySeparator = ".";

        /// <summary>
        /// Ends with the same dot as PropertySeparator.
        /// </summary>
        public const string DataEntryPrefix = "DataEntry.";

        /// <summary>
        /// The braces are part of each token's text.
        /// </summary>
        public const string HostField = "{host}";

        public const string HostFallbackField = "{url}";

        /// <summary>
        /// These three share their suffix numbers with the mapped fields below.
        /// </summary>
        public const string PasswordListField1 = "{Username}";

        public const string PasswordListField2 = "{HostDomain}";

        public const string PasswordListField3 = "{HostPassword}";

        public const string PasswordListMappedField1 = "{User}";

        public const string PasswordListMappedField2 = "{Domain}";

        public const string PasswordListMappedField3 = "{Password}";

        public const string OtherName = "Name";

        public const string OtherValue = "Value";
    }
}
