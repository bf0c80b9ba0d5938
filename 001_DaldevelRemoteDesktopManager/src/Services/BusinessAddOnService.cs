/*
 * Looks up add-on names and descriptors. Find asks ConnectionTypeService for an AddOn-type entry
 * and casts it with as, so it returns null whenever the result is not an IAddOnDescriptor.
 */
using Daldevel.RemoteDesktopManager.Business;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class BusinessAddOnService
    {
        public string AddOnName(string addOnID)
        {
            return Kernel.AddOnService.AddOnName(addOnID);
        }

        public IAddOnDescriptor Find(string subConnectionType)
        {
            return Kernel.ConnectionTypeService.Find(ConnectionType.AddOn, subConnectionType) as IAddOnDescriptor;
        }
    }
}
