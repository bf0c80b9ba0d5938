/*
 * A custom application tool whose Execute does nothing.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class ApplicationToolCustom : BaseApplicationTool
    {
        public override void Execute()
        {
        }
    }
}
