/*
 * A SubDataSource subtype whose IsSupported returns false unless a subclass overrides it.
 */
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class CustomerSubDataSource : SubDataSource
    {
        public CustomerSubDataSource() : base()
        {
        }

        public virtual bool IsSupported { get { return false; } }
    }
}
