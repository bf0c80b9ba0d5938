namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    /// <summary>
    /// Names the backup entry whose data is replaced.
    /// </summary>
    public class RDMOUpdateBackupInfo
    {
        public string DataSourceName { get; set; }

        public int ID { get; set; }
    }
}
