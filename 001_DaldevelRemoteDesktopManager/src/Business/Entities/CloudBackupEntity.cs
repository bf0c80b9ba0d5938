/*
 * Carries a single backup name and is marked for Angular model generation.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator()]
    public class CloudBackupEntity
    {
        public CloudBackupEntity()
        {
        }

        public string Name { get; set; }
    }
}
