/*
 * Adds no members to StatusDescriptor; both constructors pass their arguments straight to the base
 * class.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class LogStatusDescriptor : StatusDescriptor
    {
        public LogStatusDescriptor() : base()
        {
        }

        public LogStatusDescriptor(string id, string name)
            : base(id, name)
        {
        }
    }
}
