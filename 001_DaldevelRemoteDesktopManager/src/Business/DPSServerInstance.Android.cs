/*
 * Declares DPSServerInstance as an empty subclass, so everything comes from DPSServerInstanceBase.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class DPSServerInstance : DPSServerInstanceBase
    {
    }
}
