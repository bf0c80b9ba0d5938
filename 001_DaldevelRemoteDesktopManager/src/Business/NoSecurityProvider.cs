using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// No Security Provider
    /// </summary>
    public class NoSecurityProvider: BaseSecurityProvider
    {
        public NoSecurityProvider()
            : base()
        { }

        /// <summary>
        /// Static so the name can be read without an instance; Name returns the same value.
        /// </summary>
        public static string ProviderName
        {
            get
            {
                return ".NoSecurityProvider";
            }
        }

        public override string Description
        {
            get
            {
                return UIResources.lblHelp_NoSecurityProvider;
            }
        }

        public override string Name
        {
            get
            {
                return ProviderName;
            }
        }
    }
}
