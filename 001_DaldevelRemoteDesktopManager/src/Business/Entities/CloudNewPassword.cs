/*
 * Carries an old and a new password string as a pair, with no checks.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator()]
    public class CloudNewPassword
    {
        public CloudNewPassword()
        {
        }

        public string NewPassword { get; set; }
        public string OldPassword { get; set; }
    }
}
