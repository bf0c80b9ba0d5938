using Daldevel.Drawing;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public abstract partial class BaseConnectionDataSource
    {
        /// <summary>The picture of the data source kind on the dashboard; each kind gives its own.</summary>
        public virtual Image DashboardImageLarge => null;

        public virtual Image ImageLarge => null;

        public virtual Image ImageSmall => null;
    }
}
