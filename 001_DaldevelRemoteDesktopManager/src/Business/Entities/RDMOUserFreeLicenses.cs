/*
 * Holds one license for each of two products, both marked EmptyObjectDefaultValue. The constructor
 * creates neither, so both start null.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator()]
    public class RDMOUserFreeLicenses
    {
        public RDMOUserFreeLicenses()
        {
        }


        [EmptyObjectDefaultValue]
        public RDMOUserLicense PasswordVaultManager { get; set; }

        [EmptyObjectDefaultValue]
        public RDMOUserLicense RemoteDesktopManager { get; set; }
    }
}
