namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// What to do with the older online backups, as chosen in the clean-up dialog.
    /// </summary>
    public enum BackupCleanUpOptions
    {
        ChangeEncryption,
        MaintainLastBackupOnly
    }
}
