/*
 * Carries an old and a new email string as a pair, with no checks.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator()]
    public class CloudNewEmail
    {
        public CloudNewEmail()
        {
        }

        public string NewEmail { get; set; }
        public string OldEmail { get; set; }
    }
}
