namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Texts of the file explorer's log lines.
    /// </summary>
    public static class LocalizedString
    {
        public static string CannotAccessFolder => "Cannot access folder";
    }
}
