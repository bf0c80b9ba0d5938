using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// One vault of a multi-vault export file (.rdx): the vault's id, name and settings with the
    /// export of its entries.
    /// </summary>
    [Serializable]
    public class RDMVaultExport
    {
        public string DatabaseID { get; set; }

        public string VaultID { get; set; }

        public string VaultName { get; set; }

        public string VaultDescription { get; set; }

        public bool VaultAllowOffline { get; set; }

        public RDMExport RDMExport { get; set; }
    }
}
