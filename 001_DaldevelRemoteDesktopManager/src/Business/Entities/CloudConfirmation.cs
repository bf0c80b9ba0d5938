/*
 * Carries a single string Id and is marked for Angular model generation.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator()]
    public class CloudConfirmation
    {
        public CloudConfirmation()
        {
        }

        public string Id { get; set; }
    }
}
