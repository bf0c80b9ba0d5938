/*
 * Database-backed state sub-data source whose only added logic ties its availability to the
 * Android runtime check.
 */
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class SQLServerStateSubDataSource : DatabaseStateSubDataSource
    {
        public SQLServerStateSubDataSource() : base()
        {

        }

        public override bool IsSupported
        {
            get
            {
                return global::Core.Android.AppInfo.RunningOnAndroid();
            }
        }

        /// <summary>
        /// Uses the same Android check as IsSupported, so marking running entries closed is offered
        /// exactly when the source itself is.
        /// </summary>
        public override bool IsSupportedMarkAsClosedRunnings
        {
            get
            {
                return global::Core.Android.AppInfo.RunningOnAndroid();
            }
        }
    }
}
