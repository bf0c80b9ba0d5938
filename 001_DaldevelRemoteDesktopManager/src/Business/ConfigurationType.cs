/*
 * Lists configuration kinds; Brarovan is first, so it is the zero default.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public enum ConfigurationType
    {
        Brarovan,
        Cloud,
        Crm,
        HR,
        Store,
        Hub,
        Dodb,
    }
}
