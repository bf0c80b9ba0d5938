namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// How the CSV import builds the entry of each row.
    /// </summary>
    public enum GenericCsvImportMode
    {
        Template,
        KeeperSecurity,
        Link,
        Polling
    }
}
