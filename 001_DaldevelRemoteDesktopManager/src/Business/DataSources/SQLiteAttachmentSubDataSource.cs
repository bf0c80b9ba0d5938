/*
 * Database-backed attachment sub-data source that allows private attachments on any platform, but
 * is available only when the Android runtime check passes.
 */
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class SQLiteAttachmentSubDataSource : DatabaseAttachmentSubDataSource
    {
        public SQLiteAttachmentSubDataSource() : base()
        {

        }

        /// <summary>
        /// Returns true even where IsSupported is false.
        /// </summary>
        public override bool IsPrivateAttachmentSupported
        {
            get
            {
                return true;
            }
        }

        public override bool IsSupported
        {
            get
            {
                return global::Core.Android.AppInfo.RunningOnAndroid();
            }
        }
    }
}
