/*
 * Carries a single PublicKey object, which stays null until it is assigned.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entities.RDMO
{
	[AngularModelGenerator]
    public class CloudServerInformation
    {
        public CloudServerInformation()
        {
        }

        public PublicKey PublicKey { get; set; }

    }
}
