namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Marks in the text of an export file.
    /// </summary>
    public static class FileTokens
    {
        /// <summary>Stands between the export version and the protected text.</summary>
        public const string Separator = "|";
    }
}
