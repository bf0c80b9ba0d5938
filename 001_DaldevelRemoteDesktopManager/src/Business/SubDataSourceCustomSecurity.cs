/*
 * Adds nothing to BaseCustomSecurity; it only gives those settings their own type.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class SubDataSourceCustomSecurity : BaseCustomSecurity
    {
        public SubDataSourceCustomSecurity() : base()
        {

        }
    }
}
