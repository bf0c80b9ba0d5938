/*
 * Stores one search item type for a search descriptor and exposes it through a read-write property
 * backed by a private field.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class MultiVaultSearchDescriptor
    {
        private Daldevel.RemoteDesktopManager.SearchItemType _searchItemType;

        public Daldevel.RemoteDesktopManager.SearchItemType SearchItemType
        {
            get { return _searchItemType; }
            // Stores the value as given, with no checks.
            set { _searchItemType = value; }
        }
    }
}
