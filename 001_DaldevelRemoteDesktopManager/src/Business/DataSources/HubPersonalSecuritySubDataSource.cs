/*
 * Security sub-source for the hub data source. It reports allow-shortcut as unsupported.
 */
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class HubPersonalSecuritySubDataSource : SecuritySubDataSource
    {
        public override bool IsAllowShortcutSupported => false;

        protected HubPersonalConnectionDataSource DataSource => Parent as HubPersonalConnectionDataSource;
    }
}
