/*
 * Pairs a user id with a password, both plain strings that start null; marked for model generation
 * only for the Desktop device type.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entities.RDMO
{
    [AngularModelGenerator(Includes = new[] { DeviceType.Desktop })]
    public class CloudUserBackupCodeRequest
    {
        public CloudUserBackupCodeRequest()
        { }

        public string Password
        {
            get;
            set;
        }

        public string UserID
        {
            get;
            set;
        }
    }
}
