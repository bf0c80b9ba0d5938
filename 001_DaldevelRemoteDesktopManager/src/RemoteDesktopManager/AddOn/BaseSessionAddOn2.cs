/*
 * Abstract base giving ISessionAddOn2 defaults: connection category Other, no pre-connect support,
 * and an AfterClose that does nothing; subclasses override as needed.
 */
namespace RemoteDesktopManager.AddOn
{
    public abstract class BaseSessionAddOn2 : BaseSessionAddOn, ISessionAddOn2
    {
        protected BaseSessionAddOn2()
        {
        }

        public virtual SessionAddOnConnectionCategory ConnectionCategory
        {
            get { return SessionAddOnConnectionCategory.Other; }
        }

        public virtual bool SupportPreConnect
        {
            get { return false; }
        }

        public virtual void AfterClose(string parameters)
        {
        }
    }
}
