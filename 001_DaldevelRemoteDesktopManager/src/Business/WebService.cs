namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The server versions from which the password server offers a feature. The first commit
    /// names no version for these features, so each is empty: a server is not taken to offer them.
    /// </summary>
    public static class WebService
    {
        public const string EntryExpiringNotificationSupportedVersion = "";

        public const string NewEncryptionFileFormatSupportedVersion = "";

        public const string SchedulerServiceSupportedVersion = "";
    }
}
