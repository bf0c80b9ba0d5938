/*
 * Abstract add-on base whose GetDomain, GetPassword and GetUserName ignore the parameters string
 * and return null until a subclass overrides them.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager;
using Daldevel.Software.ProtocolBase;

namespace RemoteDesktopManager.AddOn
{
    public abstract class BaseSessionAddOn4 : BaseSessionAddOn3, ISessionAddOn4
    {
        protected BaseSessionAddOn4() : base()
        {
        }

        public virtual string GetDomain(string parameters)
        {
            return null;
        }

        public virtual string GetPassword(string parameters)
        {
            return null;
        }

        public virtual string GetUserName(string parameters)
        {
            return null;
        }

    }
}
