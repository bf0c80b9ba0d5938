using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Component to manage Advanced Search Item : Connection Type
    /// </summary>
    public class SearchMultiVaultConnectionTypeDescriptor : MultiVaultSearchDescriptor
    {
        /// <summary>
        /// Each descriptor fixes its SearchItemType once at construction; the base class is
        /// expected to use that value to tell the search fields apart.
        /// </summary>
        public SearchMultiVaultConnectionTypeDescriptor() : base()
        {
            this.SearchItemType = SearchItemType.ConnectionType;
        }

        /// <summary>
        /// The choices come from the shared manager, so every connection-type descriptor offers the
        /// same list.
        /// </summary>
        protected ConnectionType[] GetComboBoxContent()
        {
            return MultiVaultAdvancedSearchManager.GetConnectionTypes();
        }

        /// <summary>
        /// Return Selected Connection Type
        /// </summary>
        /// <param name="connection">Connection</param>
        /// <returns>Selected Connection Type</returns>
        protected ConnectionType GetSelectedConnectionType(Connection connection)
        {
            return connection.ConnectionType;
        }
    }

    /// <summary>
    /// Component to manage Advanced Search Item : Creation Date
    /// </summary>
    public class SearchMultiVaultCreationDateDescriptor : MultiVaultSearchDescriptor
    {
        /// <summary>
        /// Date fields carry only the item type; matching behaviour lives in the base class.
        /// </summary>
        public SearchMultiVaultCreationDateDescriptor() : base()
        {
            this.SearchItemType = SearchItemType.CreationDate;
        }
    }

    /// <summary>
    /// Component to manage Advanced Search Item : Group Name
    /// </summary>
    public class SearchMultiVaultGroupDescriptor : MultiVaultSearchDescriptor
    {
        public SearchMultiVaultGroupDescriptor() : base()
        {
            this.SearchItemType = SearchItemType.Group;
        }
    }

    /// <summary>
    /// Component to manage Advanced Search Item : Last Update Date
    /// </summary>
    public class SearchMultiVaultLastUpdateDateDescriptor : MultiVaultSearchDescriptor
    {
        public SearchMultiVaultLastUpdateDateDescriptor() : base()
        {
            this.SearchItemType = SearchItemType.LastUpdateDate;
        }
    }

    /// <summary>
    /// Component to manage Advanced Search Item : Name
    /// </summary>
    public class SearchMultiVaultNameDescriptor : MultiVaultSearchDescriptor
    {
        /// <summary>
        /// Name search adds nothing beyond setting its item type.
        /// </summary>
        public SearchMultiVaultNameDescriptor() : base()
        {
            this.SearchItemType = SearchItemType.Name;
        }
    }
}
